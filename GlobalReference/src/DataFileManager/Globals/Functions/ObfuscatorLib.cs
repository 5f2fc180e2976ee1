using System;
using Obfuscator;
using System.ComponentModel.Design;


namespace DataFileManager.Globals.Functions
{
    /// <summary>
    /// class for the processing of obfucation and deobfucation.
    /// </summary>
    public sealed class ObfuscatorLib
    {
        #region the singleton of ObfuscatorLib
        private static ObfuscatorLib instance = new ObfuscatorLib();

        /// <summary>
        /// singleton of the class ObfuscatorLib.
        /// </summary>
        public static ObfuscatorLib Instance
        {
            get
            {
                return instance;
            }
        }
        #endregion

        private Obfuscator.Obfuscator obfuscater;
        /// <summary>
        /// constructor of the class ObfuscatorLib.
        /// </summary>
        private ObfuscatorLib()
        {
            obfuscater = new Obfuscator.Obfuscator();
        }
        /// <summary>
        /// processing obfucation.
        /// </summary>
        /// <param name="offset">the offset sets the start position to obsfucate.</param>
        /// <param name="length">the length sets the size to obfucating.</param>
        /// <param name="dataArray">the byte array to obfucate the byte array.</param>
        /// <returns>if it does not succeed, it returns false. in this time, the results of obfucation is saved to dataArray</returns>
        public bool Encode(int offset, int length, ref byte[] dataArray)
        {
            try
            {
                // A negative offset or a non-positive length is rejected before any copy, so
                // dataArray is left untouched.
                if ((offset < 0) || (length <= 0))
                {
                    return false;                    
                }

                // The block is copied out first so a failed encode never leaves a partly changed
                // range in dataArray.
                byte[] buffArray = new byte[length];
                Array.Copy(dataArray, offset, buffArray, 0, length);

                byte[] resultArray;
                // A negative result means failure; the copy back below is then skipped and
                // dataArray keeps its input bytes.
                int result = obfuscater.apl_secret_code_encrypt(length, buffArray, out resultArray);
                if (result < 0)
                {
                    return false;
                }

                // Exactly length bytes are written back at the same offset, so bytes outside the
                // range are never changed.
                Array.Copy(resultArray, 0, dataArray, offset, length);
            }
            catch
            {
                // Any exception, such as offset plus length running past the end of dataArray,
                // turns into a false return.
                return false;
            }

            return true;              
        }
        /// <summary>
        /// processing deobfucation.
        /// </summary>
        /// <param name="offset">the offset sets the start position to deobsfucate.</param>
        /// <param name="length">the length sets the size to deobfucating.</param>
        /// <param name="dataArray">the byte array to deobfucate the byte array.</param>
        /// <returns>if it does not succeed, it returns false. in this time, the results of deobfucation is saved to dataArray</returns>
        public bool Decode(int offset, int length, ref byte[] dataArray)
        {
            try
            {
                // Same rule as Encode: a negative offset or a non-positive length returns false
                // with no change.
                if ((offset < 0) || (length <= 0))
                {
                    return false;                    
                }

                byte[] buffArray = new byte[length];
                Array.Copy(dataArray, offset, buffArray, 0, length);

                byte[] resultArray;
                // Decoding works on a copy of the range, just as Encode does, so the two calls act
                // on the same span of bytes.
                int result = obfuscater.apl_secret_code_decrypt(length, buffArray, out resultArray);
                if (result < 0)
                {
                    return false;
                }

                Array.Copy(resultArray, 0, dataArray, offset, length);                
            }
            catch
            {
                return false;
            }

            return true;  

        }

    }
}
