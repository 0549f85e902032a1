using System;

namespace scr_Net_Lib.scrMsgUtil
{
    public class scrMsgUtil
    {
        /// <summary>
        /// The size and ID counts are byte counts for Buffer.BlockCopy, so each header field takes
        /// one 2-byte short.
        /// </summary>
        private const int DATASIZECOUNT = 2;
        private const int DATAIDCOUNT = 2;

        private const int DATAHEADER = 4;
        private const int MAXDATASIZE = 8196;

        public scrMsgUtil()
        {
        }

        /// <summary>
        /// Builds a 2-byte size, 2-byte ID, the payload, then one zero trailer byte; with 3 payload
        /// bytes the size field is 8 and the packet is 8 bytes long.
        /// </summary>
        public static byte[] sendMsgPack_obroRel(int dataSize, int dataID, byte[] data)  // 암호화 X
        {
            short[] dSize = new short[DATASIZECOUNT];
            short[] dataId = new short[DATAIDCOUNT];
            byte[] hexEcryptionCount = new byte[1];
            byte[] mData = new byte[data.Length + DATAHEADER + 1];

            if (dataSize > 0)
            {
                dSize[0] = (short)(dataSize + DATAHEADER + 1);
                dataId[0] = (short)dataID;
            }
            else
            {
                // An empty payload gets a size of 4 that leaves out the trailer, so the unpacker
                // returns null for it.
                dSize[0] = (short)(dataSize + DATAHEADER);
                dataId[0] = (short)dataID;
            }

            hexEcryptionCount[0] = 0x00;

            // Only the first element of each short array is copied, in machine byte order.
            Buffer.BlockCopy(dSize, 0, mData, 0, DATASIZECOUNT);
            Buffer.BlockCopy(dataId, 0, mData, DATASIZECOUNT, DATAIDCOUNT);

            if (dataSize > 0)
                Buffer.BlockCopy(data, 0, mData, DATAHEADER, data.Length);

            // The trailer is placed using dataSize, not data.Length.
            Buffer.BlockCopy(hexEcryptionCount, 0, mData, DATAHEADER + dataSize, 1);

            return mData;
        }

        public static char[] receiveMsgUnPack_obrorel(byte[] data, ref int dataSize, ref int dataID)
        {
            short[] dSize = new short[DATASIZECOUNT];
            short[] dId = new short[DATAIDCOUNT];

            Buffer.BlockCopy(data, 0, dSize, 0, DATASIZECOUNT);
            Buffer.BlockCopy(data, DATASIZECOUNT, dId, 0, DATAIDCOUNT);
            dataSize = dSize[0];
            dataID = dId[0];

            // Sizes below 4 or larger than the buffer also yield null.
            if (dataSize == DATAHEADER)
                return null;
            else if (dataSize < DATAHEADER || dataSize > data.Length)
                return null;
            else
            {
                // Drops the header and trailer byte, widening each payload byte to one char; size
                // 8 gives 3 chars.
                char[] mData = new char[dataSize - DATAHEADER - 1];

                Array.Copy(data, DATAHEADER, mData, 0, dataSize - DATAHEADER - 1);
                return mData;
            }

        }


    }
}
