using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;


namespace IPChgangeInformer
{
    /// <summary>
    /// Key and IV are static, so every instance shares them; text from Encrypt can only be
    /// decrypted with the same Key and IV.
    /// </summary>
    class Encriptacio
    {
        // Clau de desa per a la codificació i decodificació de la password
        public static byte[] Key
        {
            // Setting Key affects all instances, and setting it to null makes the next Encrypt
            // generate a new 256-bit key.
            set { savedKey = value; }
            get { return savedKey; }
        }

        // vector d'incialització desat
        public static byte[] IV
        {
            set { savedIV = value; }
            get { return savedIV; }
        }

        /// <summary>
        /// Rijndael accepts keys of 16, 24 or 32 bytes, and the IV must be 16 bytes to match the
        /// default 128-bit block size.
        /// </summary>
        private static byte[] savedKey = System.Text.Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_32_BYTES_LONG___");

        private static byte[] savedIV = System.Text.Encoding.ASCII.GetBytes("IV_PLACEHOLDER16");

        /// <summary>
        /// Generate Secret Key
        /// </summary>
        private static void RdGenerateSecretKey(RijndaelManaged rdProvider)
        {
            if (savedKey == null)
            {
                // A KeySize of 256 bits gives a 32-byte key.
                rdProvider.KeySize = 256;
                rdProvider.GenerateKey();
                savedKey = rdProvider.Key;
            }
        }

        /// <summary>
        /// Generate Secret Initialization Vector
        /// </summary>
        private static void RdGenerateSecretInitVector(RijndaelManaged rdProvider)
        {
            if (savedIV == null)
            {
                // The generated IV length follows BlockSize, which is 16 bytes by default.
                rdProvider.GenerateIV();
                savedIV = rdProvider.IV;
            }
        }

        #region Encrypt & Decrypt

        /// <summary>
        /// Encrypt 
        /// </summary>
        /// <param name="originalStr"></param>
        /// <returns></returns>
        public string Encrypt(string originalStr)
        {
            // Convert the original string to a byte array
            byte[] originalStrAsBytes = Encoding.UTF8.GetBytes(originalStr);
            // Create array which will hold the encrypted bytes
            byte[] encryptedBytes = new byte[0];

            // First, let's write the encrypted text to a memory stream
            MemoryStream encryptedStream = new MemoryStream(originalStrAsBytes.Length);

            // Create the managed provider
            RijndaelManaged rdProvider = new RijndaelManaged();

            // Generate the secret key and init vector
            RdGenerateSecretKey(rdProvider);
            // Both values are set at this point, so the check below sees a key and an IV.
            RdGenerateSecretInitVector(rdProvider);

            // Verify that a key and init vector was generated and encode using these values.
            if (savedKey != null && savedIV != null)
            {
                // Create an Encryptor from the Provider Service Provider (CSP) and save the secret key and init vector for later.
                ICryptoTransform rdTransform = rdProvider.CreateEncryptor((byte[])savedKey.Clone(), (byte[])savedIV.Clone());

                // Create the stream that will write to the memory stream and will encrypt the stream
                CryptoStream cryptStream = new CryptoStream(encryptedStream, rdTransform, CryptoStreamMode.Write);

                // Write the unencrytped bytes to the cryptStream. Data magically 
                // gets encrypted on the way to the underlying memory stream
                cryptStream.Write(originalStrAsBytes, 0, originalStrAsBytes.Length);
                // This writes the last block with PKCS7 padding, so the output is rounded up to a
                // multiple of 16 bytes. For example, a 5-byte password gives 16 bytes, which is 24
                // Base64 characters. An empty string still gives 16 bytes.
                cryptStream.FlushFinalBlock();

                // After encrypting, we'll close the streams which will flush their contents into the encryptedStream
                encryptedBytes = encryptedStream.ToArray();
                encryptedStream.Close();
                // FlushFinalBlock has already run, so closing cryptStream after the memory stream
                // does not write the final block again.
                cryptStream.Close();
                rdTransform.Dispose();
                // Clear releases the provider's resources. The static key and IV are not affected.
                rdProvider.Clear();
            }
            else
            {
                throw new System.NullReferenceException("savedKey and savedIV must be non-null.");
            }

            // Encode the bytes to Base64
            string encryptedStr = Convert.ToBase64String(encryptedBytes);

            // Return the Base64 encoded string.
            return encryptedStr;
        }


        /// <summary>
        /// Decrypt
        /// </summary>
        /// <param name="encryptedStr"></param>
        /// <returns></returns>
        public string Decrypt(string encryptedStr)
        {
            // First, convert the encrypted string into an array of bytes
            byte[] encryptedBytes = Convert.FromBase64String(encryptedStr);

            // Create a byte array into which we'll write the decrypted string bytes.
            byte[] decryptedBytes = new byte[encryptedBytes.Length];
            // The buffer is as long as the ciphertext because the plaintext is always shorter once
            // padding is removed. bytesRead marks how much of it holds plaintext, for example 5 of
            // 16.
            int bytesRead = 0;

            // Create a provider Server Provider (CSP)
            RijndaelManaged rdProvider = new RijndaelManaged();

            // Create a memory stream of the encrypted bytes
            MemoryStream encryptedStream = new MemoryStream(encryptedBytes);

            // Verify that a key and init vector was generated and decode using these values.
            if (savedKey != null && savedIV != null)
            {
                // Create an Decryptor from the Provider Service Provider (CSP)
                ICryptoTransform rdTransform = rdProvider.CreateDecryptor((byte[])savedKey.Clone(), (byte[])savedIV.Clone());

                // Create the stream that will read the encrypted memory stream and decrypt the stream on-the-fly
                CryptoStream cryptStream = new CryptoStream(encryptedStream, rdTransform, CryptoStreamMode.Read);

                // Read from the decrypted stream (the stream gets decrypted automagically as we're reading)
                bytesRead = cryptStream.Read(decryptedBytes, 0, decryptedBytes.Length);

                // After decrypting, we'll close the streams
                encryptedStream.Close();
                cryptStream.Close();
                rdTransform.Dispose();
                rdProvider.Clear();
            }
            else
            {
                // Decrypt never generates a key or IV, so a null Key or IV throws here.
                throw new System.NullReferenceException("savedKey and savedIV must be non-null.");
            }

            // Convert the UTF-8 bytes back into a native string
            string decryptedStr = Encoding.UTF8.GetString(decryptedBytes, 0, bytesRead);

            // Return the string
            return decryptedStr;
        }

        #endregion

    }
}
