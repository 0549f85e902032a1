/*
 * Encrypts strings to AES-256-CBC bytes with PKCS7 padding and decrypts them back. Callers create
 * the 32-byte key and the 16-byte IV with GenerateKey and GenerateIV. They must keep that pair,
 * because decryption only works with the same key and IV.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace AesEncryption
{
    /// <summary>
    /// AES-256-CBC 암호화 함수 (ClassConfigData 에서 사용)
    /// </summary>
    public class AesFunc {
        private const int N_IV_SIZE = 16;
        private const int N_KEY_SIZE = 32;

        public static byte[] GenerateIV() {
            return RandomBytes(N_IV_SIZE);
        }

        public static byte[] GenerateKey() {
            return RandomBytes(N_KEY_SIZE);
        }

        private static byte[] RandomBytes(int nSize) {
            byte[] byteData = new byte[nSize];
            // Fills the buffer with cryptographic random bytes, then disposes the provider.
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider()) {
                rng.GetBytes(byteData);
            }
            return byteData;
        }

        private static Aes CreateAes(byte[] key, byte[] iv) {
            Aes aes = Aes.Create();
            // 256 bits, which matches the 32-byte keys from GenerateKey.
            aes.KeySize = N_KEY_SIZE * 8;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = key;
            aes.IV = iv;
            return aes;
        }

        public static byte[] EnCrypted(string strPlain, byte[] key, byte[] iv) {
            using (Aes aes = CreateAes(key, iv))
            using (ICryptoTransform encryptor = aes.CreateEncryptor()) {
                byte[] bytePlain = Encoding.UTF8.GetBytes(strPlain);
                // PKCS7 always adds padding, so the output length rounds up to the next 16-byte
                // block: 5 UTF-8 bytes give 16, and 16 bytes give 32.
                return encryptor.TransformFinalBlock(bytePlain, 0, bytePlain.Length);
            }
        }

        public static string DeCrypted(byte[] byteCipher, byte[] key, byte[] iv) {
            using (Aes aes = CreateAes(key, iv))
            using (ICryptoTransform decryptor = aes.CreateDecryptor()) {
                // A wrong key or IV usually fails the padding check here and throws
                // CryptographicException.
                byte[] bytePlain = decryptor.TransformFinalBlock(byteCipher, 0, byteCipher.Length);
                return Encoding.UTF8.GetString(bytePlain);
            }
        }
    }
}
