/*
 * Plain holder of four public string fields, with no behaviour.
 */
namespace BraraTra.melteRia.comm
{
    public class updateInf
    {
        public string latestversion;
        public string downloadurl;
        public string changelog;
        public string mandatory;
    }
}
