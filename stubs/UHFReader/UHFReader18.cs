// Stand-in for the UHF RFID reader (UHFReader18 family on a COM port; its vendor library is not in the tree):
// no serial port is opened. It keeps the tags of its field in memory (EPC, TID, kill and access password,
// lock state, kill state, EAS, user memory) and answers the nine calls the RFID dialogs make with the
// reader's return codes. PlaceTag puts a tag into the field.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UHF
{
    public class UHFReader18
    {
        private const int OK = 0x00;
        private const int InventoryDone = 0x01;
        private const int CommError = 0x30;
        private const int PortOpened = 0x35;
        private const int NoTag = 0xFB;
        private const int TagError = 0xFC;
        private const int MemoryOverrun = 0x03;
        private const int MemoryLocked = 0x04;
        private const int NonSpecific = 0x0F;

        private class Tag
        {
            // Memory banks in 16-bit words: 0 reserved (kill, access password), 1 EPC (CRC, PC, EPC), 2 TID, 3 user.
            public byte[][] Banks = { new byte[8], new byte[64], new byte[0], new byte[64] };
            // Lock action per area: 0 kill password, 1 access password, 2 EPC, 3 TID, 4 user.
            public byte[] Locks = new byte[5];
            public bool Killed;
            public bool Eas;

            public byte[] Epc
            {
                get { return Banks[1].Skip(4).Take(2 * (Banks[1][2] >> 3)).ToArray(); }
                set
                {
                    Array.Copy(value, 0, Banks[1], 4, value.Length);
                    Banks[1][2] = (byte)((value.Length / 2) << 3);
                    Banks[1][3] = 0;
                }
            }

            public uint Password(int offset)
            {
                return (uint)(Banks[0][offset] << 24 | Banks[0][offset + 1] << 16 | Banks[0][offset + 2] << 8 | Banks[0][offset + 3]);
            }
        }

        private readonly List<Tag> field = new List<Tag>();
        private bool opened;

        /// <summary>
        /// Puts a tag into the reader's field, with zero passwords, nothing locked and empty user memory.
        /// </summary>
        public void PlaceTag(string epcHex, string tidHex)
        {
            field.Add(new Tag { Epc = Hex(epcHex), Banks = { [2] = Hex(tidHex) } });
        }

        public int OpenByCom(int port, ref byte comAdr, byte baud)
        {
            if (opened)
                return PortOpened;
            opened = true;
            if (comAdr == 0xFF)
                comAdr = 0x00;
            return OK;
        }

        public int CloseByCom()
        {
            if (!opened)
                return CommError;
            opened = false;
            return OK;
        }

        public int GetReaderInformation(ref byte comAdr, byte[] versionInfo, ref byte readerType, ref byte trType,
            ref byte dmaxfre, ref byte dminfre, ref byte powerdBm, ref byte scanTime)
        {
            if (!opened)
                return CommError;
            versionInfo[0] = 1;
            versionInfo[1] = 0;
            readerType = 0x09;
            trType = 0x02;
            dmaxfre = 0x3E;
            dminfre = 0x00;
            powerdBm = 30;
            scanTime = 10;
            return OK;
        }

        /// <summary>
        /// tidFlag 1 reads lenTID words of the TID from word adrTID; otherwise the EPCs. Each tag gives one hex string.
        /// </summary>
        public int Inventory_G2(ref byte comAdr, byte adrTID, byte lenTID, byte tidFlag, List<string> epcList,
            ref int totalLen, ref int cardNum)
        {
            totalLen = 0;
            cardNum = 0;
            if (!opened)
                return CommError;
            foreach (Tag tag in field.Where(t => !t.Killed))
            {
                byte[] data = tidFlag == 1 ? tag.Banks[2].Skip(2 * adrTID).Take(2 * lenTID).ToArray() : tag.Epc;
                epcList.Add(BitConverter.ToString(data).Replace("-", ""));
                totalLen += data.Length;
                cardNum++;
            }
            return cardNum == 0 ? NoTag : InventoryDone;
        }

        /// <summary>
        /// Writes epcLen bytes of epc as the EPC of the first tag in the field.
        /// </summary>
        public int WriteEPC_G2(ref byte comAdr, byte[] password, byte[] epc, byte epcLen, ref int errorCode)
        {
            Tag tag;
            int ret = Select(null, 0, password, 2, false, out tag, ref errorCode);
            if (ret != OK)
                return ret;
            tag.Epc = epc.Take(epcLen).ToArray();
            return OK;
        }

        public int KillTag_G2(ref byte comAdr, byte[] epc, byte epcWords, byte[] killPassword, byte maskAdr, byte maskLen,
            ref int errorCode)
        {
            Tag tag;
            int ret = Select(epc, epcWords, null, -1, false, out tag, ref errorCode);
            if (ret != OK)
                return ret;
            if (tag.Password(0) == 0 || tag.Password(0) != ToUInt(killPassword))
                return Fail(NonSpecific, ref errorCode);
            tag.Killed = true;
            return OK;
        }

        /// <summary>
        /// select: 0 kill password, 1 access password, 2 EPC, 3 TID, 4 user; setProtect: 0 writable,
        /// 1 permanently writable, 2 writable with the access password, 3 never writable.
        /// </summary>
        public int Lock_G2(ref byte comAdr, byte[] epc, byte epcWords, byte select, byte setProtect, byte[] password,
            byte maskAdr, byte maskLen, ref int errorCode)
        {
            Tag tag;
            int ret = Select(epc, epcWords, password, -1, true, out tag, ref errorCode);
            if (ret != OK)
                return ret;
            if (select > 4 || setProtect > 3 || tag.Locks[select] == 1 || tag.Locks[select] == 3)
                return Fail(MemoryLocked, ref errorCode);
            tag.Locks[select] = setProtect;
            return OK;
        }

        public int EAS_G2(ref byte comAdr, byte[] epc, byte epcWords, byte eas, byte[] password, byte maskAdr,
            byte maskLen, ref int errorCode)
        {
            Tag tag;
            int ret = Select(epc, epcWords, password, -1, true, out tag, ref errorCode);
            if (ret != OK)
                return ret;
            tag.Eas = eas != 0;
            return OK;
        }

        /// <summary>
        /// Writes wordCount words of data into bank mem (0 reserved, 1 EPC, 2 TID, 3 user) from word wordPtr.
        /// </summary>
        public int WriteData_G2(ref byte comAdr, byte[] epc, byte wordCount, byte epcWords, byte mem, byte wordPtr,
            byte[] data, byte[] password, byte maskAdr, byte maskLen, ref int errorCode)
        {
            Tag tag;
            int area = mem == 0 ? (wordPtr < 2 ? 0 : 1) : mem + 1;
            int ret = Select(epc, epcWords, password, mem > 3 ? -1 : area, false, out tag, ref errorCode);
            if (ret != OK)
                return ret;
            if (mem > 3 || 2 * (wordPtr + wordCount) > tag.Banks[mem].Length || data.Length < 2 * wordCount)
                return Fail(MemoryOverrun, ref errorCode);
            Array.Copy(data, 0, tag.Banks[mem], 2 * wordPtr, 2 * wordCount);
            return OK;
        }

        /// <summary>
        /// Finds the live tag whose EPC is the first epcWords words of epc (the first tag when epc is null).
        /// A non-zero password must be the tag's access password; the tag is then secured, as it is when its
        /// access password is zero. A write to lock area 0-4 is checked against that area's lock state.
        /// </summary>
        private int Select(byte[] epc, byte epcWords, byte[] password, int area, bool needSecured, out Tag tag,
            ref int errorCode)
        {
            tag = null;
            if (!opened)
                return CommError;
            byte[] wanted = epc == null ? null : epc.Take(2 * epcWords).ToArray();
            tag = field.FirstOrDefault(t => !t.Killed && (wanted == null || t.Epc.SequenceEqual(wanted)));
            if (tag == null)
                return NoTag;
            uint given = password == null ? 0 : ToUInt(password);
            if (given != 0 && given != tag.Password(4))
                return Fail(NonSpecific, ref errorCode);
            bool secured = tag.Password(4) == 0 || given != 0;
            if (needSecured && !secured)
                return Fail(NonSpecific, ref errorCode);
            if (area == 3 || (area >= 0 && (tag.Locks[area] == 3 || (tag.Locks[area] == 2 && !secured))))
                return Fail(MemoryLocked, ref errorCode);
            return OK;
        }

        private static int Fail(int code, ref int errorCode)
        {
            errorCode = code;
            return TagError;
        }

        private static uint ToUInt(byte[] b)
        {
            return b.Length < 4 ? 0 : (uint)(b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3]);
        }

        private static byte[] Hex(string hex)
        {
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
        }
    }
}
