/*
 * Collects printer command bytes for printing a QR code into one growing list that the caller
 * reads with getCommand. Each add method appends a fixed eight-byte header, patching in its
 * parameter or a length. The store-data step also appends the content's GB2312 bytes. Nothing
 * enforces an order, so bytes reach the printer in exactly the order the add methods were called.
 */
using System;
using System.Text;
using System.Collections;
using System.Net.Sockets;

namespace BarCode.drivers.RensaRelPrinterDrivers.esc
{
    public class EscCommand
    {
        /// <summary>
        /// Holds boxed bytes in append order; getCommand hands out this same list, so later add
        /// calls still change what an earlier caller received.
        /// </summary>
        private ArrayList Command;

        public EscCommand()
        {
            Command = new ArrayList();
        }

        public ArrayList getCommand()
        {
            return Command;
        }

        private void addArrayToCommand(byte[] array)
        {
            for (int i = 0; i < array.Length; i++)
            {
                Command.Add(array[i]);
            }
        }

        public void addSelectErrorCorrectionLevelForQRCode(Byte n)
        {
            byte[] SelectErrorCorrectionLevelForQRCodeComm = new byte[] { 0x1d, 0x28, 0x6b, 0x03, 0x00, 0x31, 0x45, 0x03 };
            // Only the last header byte varies; n overwrites the default 0x03 there.
            SelectErrorCorrectionLevelForQRCodeComm[7] = n;
            addArrayToCommand(SelectErrorCorrectionLevelForQRCodeComm);
        }

        public void addSelectSizeOfModuleForQRCode(Byte n)
        {
            byte[] SelectSizeOfModuleForQRCodeComm = new byte[] { 0x1d, 0x28, 0x6b, 0x03,
                0x00, 0x31, 0x43, 0x03 };
            SelectSizeOfModuleForQRCodeComm[7] = n;
            addArrayToCommand(SelectSizeOfModuleForQRCodeComm);
        }

        public void addStoreQRCodeData(string content)
        {
            byte[] StoreQRCodeDataCommHead = new byte[] { 0x1d, 0x28, 0x6b, 0x00, 0x00, 0x31, 0x50, 0x30 };
            // The length is counted in GB2312 bytes, not characters, so a Chinese character counts
            // as two.
            int dataLength = Encoding.GetEncoding("GB2312").GetBytes(content).Length;
            // Bytes 3 and 4 carry dataLength + 3 low byte first, e.g. 300 data bytes give 303,
            // stored as 47 then 1; past 65532 bytes the high byte is cut by the cast.
            StoreQRCodeDataCommHead[3] = (byte)((dataLength + 3) % 256);
            StoreQRCodeDataCommHead[4] = (byte)((dataLength + 3) / 256);
            addArrayToCommand(StoreQRCodeDataCommHead);
            // Passing the counted length makes exactly the bytes announced in the header follow
            // it.
            addStrToCommand(content, dataLength);
        }

        /// <summary>
        /// An empty string appends nothing; otherwise length is capped at the encoded size, so a
        /// larger value cannot index past the array.
        /// </summary>
        private void addStrToCommand(String str, int length)
        {
            byte[] tmp = null;
            if (!str.Equals(""))
            {
                try
                {
                    tmp = Encoding.GetEncoding("GB2312").GetBytes(str);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                if (length > tmp.Length)
                {
                    length = tmp.Length;
                }
                for (int i = 0; i < length; i++)
                {
                    Command.Add(tmp[i]);
                }
            }
        }

        public void addPrintQRCode()
        {
            byte[] PrintQRCodeComm = new byte[] { 0x1d, 0x28, 0x6b, 0x03,
                0x00, 0x31, 0x51, 0x30 };
            addArrayToCommand(PrintQRCodeComm);
        }

        /// <summary>
        /// Returns null for null and a new empty array for an empty one; otherwise it returns a new
        /// array filled element by element.
        /// </summary>
        public static byte[] toPrimitive(byte[] array)
        {
            if (array == null)
            {
                return null;
            }
            else if (array.Length == 0)
            {
                return new byte[0];
            }
            byte[] result = new byte[array.Length];
            for (int i = 0; i < array.Length; i++)
            {
                result[i] = array[i];
            }
            return result;
        }
    }
}
