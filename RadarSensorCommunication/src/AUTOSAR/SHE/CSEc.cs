/*
 * Runs AES commands with keys held in a slot table, using one shared AesCryptoServiceProvider with
 * 128-bit keys and blocks passed as BIT128 values. Keys live in a dictionary keyed by EKEY_ID, and
 * here only CMD_LOAD_PLAIN_KEY adds one, under RAM_KEY. That call must therefore come before any
 * encrypt or decrypt, which otherwise throw CryptographicException. Each command sets the
 * provider's mode, key and, for CBC, IV right before creating its transform, so its result does
 * not depend on which command ran before.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace AUTOSAR.SHE
{
    /// <summary>
    /// Key slot numbers: MASTER_ECU_KEY through KEY_10 count up from 0x01 to 0x0D, KEY_11 to KEY_17
    /// take 0x14 to 0x1A, and RAM_KEY is 0x0F.
    /// </summary>
    public enum EKEY_ID
    {
        MASTER_ECU_KEY = 0x01,
        BOOT_MAC_KEY,
        BOOT_MAC,
        KEY_01,
        KEY_02,
        KEY_03,
        KEY_04,
        KEY_05,
        KEY_06,
        KEY_07,
        KEY_08,
        KEY_09,
        KEY_10,
        KEY_11 = 0x14,
        KEY_12 = 0x15,
        KEY_13 = 0x16,
        KEY_14 = 0x17,
        KEY_15 = 0x18,
        KEY_16 = 0x19,
        KEY_17 = 0x1A,
        RAM_KEY = 0x0F,
    };

    public class CSEc
    {
        #region データメンバ
        protected AesCryptoServiceProvider mAesCSP;
        /// <summary>
        /// Holds the caller's BIT128 by reference, so later writes through that object's U8Array
        /// change the key used by the next command.
        /// </summary>
        protected Dictionary<EKEY_ID, BIT128> mKeyDictionary = new Dictionary<EKEY_ID, BIT128>();
        protected bool mPlainKeyStatus = true;
        #endregion
        #region コンストラクタ
        public CSEc()
        {
            mAesCSP = new AesCryptoServiceProvider();
            mAesCSP.BlockSize = 128;
            mAesCSP.KeySize = 128;
            // With exactly 16-byte inputs, zero padding adds no bytes, so one block in gives one
            // block out.
            mAesCSP.IV = new byte[16];
            mAesCSP.Mode = CipherMode.ECB;
            mAesCSP.Padding = PaddingMode.Zeros;
        }
        #endregion

        #region CSExコマンド処理
        /// <summary>
        /// Encrypts exactly one 16-byte block in ECB mode with the key stored under aKEY_ID. An
        /// unknown key ID throws before the provider is touched.
        /// </summary>
        public void CMD_ENC_ECB(EKEY_ID aKEY_ID, BIT128 aPLAINTEXT, out BIT128 CIPHERTEXT)
        {
            if (mKeyDictionary.ContainsKey(aKEY_ID) == false)
            {
                throw new CryptographicException();
            }

            mAesCSP.Mode = System.Security.Cryptography.CipherMode.ECB;//データブロック1つ1つをそのまま暗号化
            mAesCSP.Key = mKeyDictionary[aKEY_ID].U8Array;
            using (var tEncryptor = mAesCSP.CreateEncryptor())
            {
                CIPHERTEXT = new BIT128(tEncryptor.TransformFinalBlock(aPLAINTEXT.U8Array, 0, aPLAINTEXT.U8Array.Length));
            }
        }
        /// <summary>
        /// CBC over an array of blocks. All but the last block go through TransformBlock, which
        /// carries the chaining state inside tEncryptor, and the last goes through
        /// TransformFinalBlock, giving one ciphertext block per input block.
        /// </summary>
        public void CMD_ENC_CBC(EKEY_ID aKEY_ID, BIT128 anIV, BIT128[] aPLAINTEXT, out BIT128[] aCIPHERTEXT)
        {
            var tResult = new List<BIT128>();
            var tBlock = new byte[16];

            if (mKeyDictionary.ContainsKey(aKEY_ID) == false)
            {
                throw new CryptographicException();
            }

            mAesCSP.Mode = System.Security.Cryptography.CipherMode.CBC;
            mAesCSP.IV = anIV.U8Array;
            mAesCSP.Key = mKeyDictionary[aKEY_ID].U8Array;
            using (var tEncryptor = mAesCSP.CreateEncryptor())
            {
                var tLast = aPLAINTEXT.Length - 1;
                int i;
                for (i = 0; i < tLast; i++)
                {
                    tEncryptor.TransformBlock(aPLAINTEXT[i].U8Array, 0, aPLAINTEXT[i].U8Array.Length, tBlock, 0);
                    // BIT128 copies tBlock, so reusing the same buffer for the next block does not
                    // alter blocks already added.
                    tResult.Add(new BIT128(tBlock));
                }
                tBlock = tEncryptor.TransformFinalBlock(aPLAINTEXT[i].U8Array, 0, aPLAINTEXT[i].U8Array.Length);
                tResult.Add(new BIT128(tBlock));
            }
            aCIPHERTEXT = tResult.ToArray();
        }
        /// <summary>
        /// Single-block ECB decryption, the inverse of CMD_ENC_ECB under the same key.
        /// </summary>
        public void CMD_DEC_ECB(EKEY_ID aKEY_ID, BIT128 aCIPHERTEXT, out BIT128 aPLAINTEXT)
        {
            if (mKeyDictionary.ContainsKey(aKEY_ID) == false)
            {
                throw new CryptographicException();
            }

            mAesCSP.Mode = System.Security.Cryptography.CipherMode.ECB;
            mAesCSP.Key = mKeyDictionary[aKEY_ID].U8Array;
            using (var tDecryptor = mAesCSP.CreateDecryptor())
            {
                aPLAINTEXT = new BIT128(tDecryptor.TransformFinalBlock(aCIPHERTEXT.U8Array, 0, aCIPHERTEXT.U8Array.Length));
            }
        }
        /// <summary>
        /// Mirrors CMD_ENC_CBC: with the same IV and key, it turns that output back into the
        /// original blocks, keeping the same count.
        /// </summary>
        public void CMD_DEC_CBC(EKEY_ID aKEY_ID, BIT128 anIV, BIT128[] aCIPHERTEXT, out BIT128[] aPLAINTEXT)
        {
            var tResult = new List<BIT128>();
            var tPlain = new byte[16];

            if (mKeyDictionary.ContainsKey(aKEY_ID) == false)
            {
                throw new CryptographicException();
            }

            mAesCSP.Mode = System.Security.Cryptography.CipherMode.CBC;
            mAesCSP.IV = anIV.U8Array;
            mAesCSP.Key = mKeyDictionary[aKEY_ID].U8Array;
            using (var tDecryptor = mAesCSP.CreateDecryptor())
            {
                var tLast = aCIPHERTEXT.Length - 1;
                int i;
                for (i = 0; i < tLast; i++)
                {
                    tDecryptor.TransformBlock(aCIPHERTEXT[i].U8Array, 0, aCIPHERTEXT[i].U8Array.Length, tPlain, 0);
                    tResult.Add(new BIT128(tPlain));
                }
                tPlain = tDecryptor.TransformFinalBlock(aCIPHERTEXT[i].U8Array, 0, aCIPHERTEXT[i].U8Array.Length);
                tResult.Add(new BIT128(tPlain));
            }
            aPLAINTEXT = tResult.ToArray();
        }
        /// <summary>
        /// Puts aKEY in the RAM_KEY slot, replacing any earlier key there. Only the reference is
        /// stored, not a copy.
        /// </summary>
        public void CMD_LOAD_PLAIN_KEY(BIT128 aKEY)
        {
            if (mKeyDictionary.ContainsKey(EKEY_ID.RAM_KEY))
            {
                mKeyDictionary[EKEY_ID.RAM_KEY] = aKEY;
            }
            else
            {
                mKeyDictionary.Add(EKEY_ID.RAM_KEY, aKEY);
            }
            mPlainKeyStatus = true;
        }
        #endregion
    }
}
