// Stand-in for the outside obfuscation library that ObfuscatorLib (GlobalReference) calls for the .mrsf
// settings file. The library itself is not available; this is a plain keyed transform of the
// same length: each byte is XORed with a key stream from a fixed seed, so decrypt undoes encrypt.
// Files written by other builds of the program cannot be read with it.
namespace Obfuscator
{
    public class Obfuscator
    {
        private const uint Seed = 0x2545F491;

        /// <summary>Returns len, or -1 when len does not fit inData.</summary>
        public int apl_secret_code_encrypt(int len, byte[] inData, out byte[] outData)
        {
            return Transform(len, inData, out outData);
        }

        public int apl_secret_code_decrypt(int len, byte[] inData, out byte[] outData)
        {
            return Transform(len, inData, out outData);
        }

        private static int Transform(int len, byte[] inData, out byte[] outData)
        {
            outData = null;
            if (inData == null || len < 0 || len > inData.Length)
            {
                return -1;
            }

            outData = new byte[len];
            uint state = Seed;
            for (int i = 0; i < len; i++)
            {
                // xorshift32 key stream
                state ^= state << 13;
                state ^= state >> 17;
                state ^= state << 5;
                outData[i] = (byte)(inData[i] ^ (byte)state);
            }
            return len;
        }
    }
}
