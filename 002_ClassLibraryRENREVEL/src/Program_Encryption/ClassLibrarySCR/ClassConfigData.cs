/*
 * Saves a list of strings to a file and loads them back, encrypting each entry with AES through
 * the AesEncryption helper. dataEncryptioinToFile writes a fresh key and IV, then the entry count,
 * then each encrypted entry with its length in front. fileDecryptionToData reads the same layout
 * in the same order. Both methods share the Key and IV fields, and a static property hands out one
 * shared instance.
 */
using System;
using System.IO;
using System.Collections;
using System.Security.Cryptography;

namespace ClassLibrarySCR.Utility
{
    /// <summary>
    /// ClassConfigData에 대한 요약 설명입니다.
    /// </summary>
    public class ClassConfigData {
        private const int N_IV_SIZE = 16;
        private const int N_KEY_SIZE = 32;
        private static ClassConfigData InstanceClassConfigData;
        private static int nClassConfigDataInvoke;
        private byte[] Key;
        private byte[] IV;

        /// <summary>
        /// Each construction replaces the shared instance that INSTANCE returns.
        /// </summary>
        public ClassConfigData() {
            InstanceClassConfigData = this;
            nClassConfigDataInvoke = 0;
            Key = new byte[N_KEY_SIZE];
            IV = new byte[N_IV_SIZE];
        }
        /// <summary>
        /// Creates an instance only when none exists yet, so later calls return the same object.
        /// </summary>
        public static ClassConfigData INSTANCE {
            get {
                if (InstanceClassConfigData == null) {
                    InstanceClassConfigData = new ClassConfigData();
                    nClassConfigDataInvoke++;
                }
                return InstanceClassConfigData;
            }
        }

        /// <summary>
        /// Runs on every write, so each saved file gets its own key and IV.
        /// </summary>
        private void initKey() {
            //random 개념 적용
            IV = AesEncryption.AesFunc.GenerateIV();
            Key = AesEncryption.AesFunc.GenerateKey();
        }

        private byte[] stringEnc(string str) {
            return AesEncryption.AesFunc.EnCrypted(str, Key, IV);
        }

        private string stringDec(byte[] byteData) {
            return AesEncryption.AesFunc.DeCrypted(byteData, Key, IV);
        }

        //255 보다 작으면 1 byte, 아니면 255 뒤에 4 byte 로 기록
        private void writeSize(FileStream fsFile, int nSize) {
            if (nSize < byte.MaxValue) {
                fsFile.WriteByte((byte)nSize);
                return;
            }
            fsFile.WriteByte(byte.MaxValue);
            fsFile.Write(BitConverter.GetBytes(nSize), 0, 4);
        }

        /// <summary>
        /// Any first byte other than 255 is the size itself.
        /// </summary>
        private int readSize(FileStream fs) {
            int nSize = fs.ReadByte();
            if (nSize != byte.MaxValue)
                return nSize;
            byte[] byteSize = new byte[4];
            fs.Read(byteSize, 0, 4);
            return BitConverter.ToInt32(byteSize, 0);
        }

        public bool dataEncryptioinToFile(string strFileName, ref ArrayList arList) {
            FileStream fsFile = new FileStream(strFileName, FileMode.Create, FileAccess.Write);
            byte[] byteData;
            try {
                initKey();
                // The key and IV come first, so the reader can load them before it decrypts any
                // entry.
                fsFile.Write(Key, 0, N_KEY_SIZE);
                fsFile.Write(IV, 0, N_IV_SIZE);
                writeSize(fsFile, arList.Count);
                for (int i = 0; i < arList.Count; i++) {
                    byteData = stringEnc(arList[i].ToString());
                    writeSize(fsFile, byteData.Length);
                    fsFile.Write(byteData, 0, byteData.Length);
                }
            }
            catch {
                fsFile.Close();
                return false;
            }
            fsFile.Close();
            return true;
        }

        public bool fileDecryptionToData(string strFileName, ref ArrayList arList) {
            FileStream fs = null;
            try {
                fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
            }
            catch {
                return false;
            }
            int iCnt;
            int itmpCnt;
            byte[] byteData;
            string strData;
            try {
                // This overwrites the fields, so stringDec uses the key and IV stored in this
                // file.
                fs.Read(Key, 0, N_KEY_SIZE);
                fs.Read(IV, 0, N_IV_SIZE);
                iCnt = readSize(fs);

                for (int i = 0; i < iCnt; i++) {
                    itmpCnt = readSize(fs);
                    byteData = new byte[itmpCnt];
                    fs.Read(byteData, 0, itmpCnt);
                    strData = stringDec(byteData);
                    // Entries are appended, and anything the caller's list already held is kept.
                    arList.Add(strData);
                    byteData = null;
                }
            }
            catch {
                fs.Close();
                return false;
            }
            fs.Close();
            return true;
        }

    }
}
