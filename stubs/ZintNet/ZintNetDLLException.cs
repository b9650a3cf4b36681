// Stand-in for the ZintNet library (not served by NuGet): the exception thrown when libzint refuses the data or options.
using System;

namespace ZintNet
{
    public class ZintNetDLLException : Exception
    {
        public ZintNetDLLException(string message) : base(message)
        {
        }

        public ZintNetDLLException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
