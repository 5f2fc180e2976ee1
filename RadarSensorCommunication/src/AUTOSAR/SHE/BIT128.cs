/*
 * Holds a fixed 16-byte value and converts between it and 16-, 32- and 64-bit unsigned integers in
 * either byte order. Constructors either repeat one scalar across every slot of its width or copy
 * an array into the leading slots, leaving the remaining bytes zero. The indexed getters and
 * setters then read or write one slot at a time, where slot i of width w covers bytes i*w to
 * i*w+w-1. The backing array itself is exposed through U8Array, so CSEc works on the live bytes
 * rather than a copy.
 */
using System;

namespace AUTOSAR.SHE
{
    public class BIT128
    {
        #region データメンバ
        /// <summary>
        /// Always 16 bytes, since no member of this class replaces the array. The slot index checks
        /// below are fixed to this length: 8 ushort, 4 uint and 2 ulong slots.
        /// </summary>
        protected byte[] mByteArray = new byte[16];
        #endregion
        #region コンストラクタ
        /// <summary>
        /// Fills all 16 bytes with the same value; 0xAB gives AB repeated sixteen times.
        /// </summary>
        public BIT128(byte aValue)
        {
            for (int i = 0, iMax = mByteArray.Length; i < iMax; i++)
            {
                mByteArray[i] = aValue;
            }
        }
        /// <summary>
        /// Repeats the 16-bit value in each of the 8 two-byte slots. For 0x1234, little-endian
        /// gives 34 12 34 12 ... and big-endian gives 12 34 12 34 ....
        /// </summary>
        public BIT128(ushort aValue, bool aLittleEndian = true)
        {
            // Number of 2-byte slots: 16 / 2 = 8.
            var length = mByteArray.Length / 2;
            if (aLittleEndian == true)
            {
                for (int i = 0; i < length; i++)
                {
                    mByteArray[i * 2] = (byte)((aValue >> 0) & 0xFF);
                    mByteArray[i * 2 + 1] = (byte)((aValue >> 8) & 0xFF);
                }
            }
            else
            {
                for (int i = 0; i < length; i++)
                {
                    mByteArray[i * 2] = (byte)((aValue >> 8) & 0xFF);
                    mByteArray[i * 2 + 1] = (byte)((aValue >> 0) & 0xFF);
                }
            }
        }
        /// <summary>
        /// Repeats the 32-bit value in each of the 4 four-byte slots. In little-endian, 0x11223344
        /// becomes 44 33 22 11 repeated four times.
        /// </summary>
        public BIT128(UInt32 aValue, bool aLittleEndian = true)
        {
            var length = mByteArray.Length / 4;
            if (aLittleEndian == true)
            {
                for (int i = 0; i < length; i++)
                {
                    mByteArray[i * 4] = (byte)((aValue >> 0) & 0xFF);
                    mByteArray[i * 4 + 1] = (byte)((aValue >> 8) & 0xFF);
                    mByteArray[i * 4 + 2] = (byte)((aValue >> 16) & 0xFF);
                    mByteArray[i * 4 + 3] = (byte)((aValue >> 24) & 0xFF);
                }
            }
            else
            {
                for (int i = 0; i < length; i++)
                {
                    mByteArray[i * 4] = (byte)((aValue >> 24) & 0xFF);
                    mByteArray[i * 4 + 1] = (byte)((aValue >> 16) & 0xFF);
                    mByteArray[i * 4 + 2] = (byte)((aValue >> 8) & 0xFF);
                    mByteArray[i * 4 + 3] = (byte)((aValue >> 0) & 0xFF);
                }
            }
        }
        /// <summary>
        /// Repeats the 64-bit value in both 8-byte halves. The lowest byte goes first when
        /// aLittleEndian is true, and the highest byte goes first otherwise.
        /// </summary>
        public BIT128(UInt64 aValue, bool aLittleEndian = true)
        {
            var length = mByteArray.Length / 8;
            if (aLittleEndian == true)
            {
                for (int i = 0; i < length; i++)
                {
                    mByteArray[i * 8] = (byte)((aValue >> 0) & 0xFF);
                    mByteArray[i * 8 + 1] = (byte)((aValue >> 8) & 0xFF);
                    mByteArray[i * 8 + 2] = (byte)((aValue >> 16) & 0xFF);
                    mByteArray[i * 8 + 3] = (byte)((aValue >> 24) & 0xFF);
                    mByteArray[i * 8 + 4] = (byte)((aValue >> 32) & 0xFF);
                    mByteArray[i * 8 + 5] = (byte)((aValue >> 40) & 0xFF);
                    mByteArray[i * 8 + 6] = (byte)((aValue >> 48) & 0xFF);
                    mByteArray[i * 8 + 7] = (byte)((aValue >> 56) & 0xFF);
                }
            }
            else
            {
                for (int i = 0; i < length; i++)
                {
                    mByteArray[i * 8] = (byte)((aValue >> 56) & 0xFF);
                    mByteArray[i * 8 + 1] = (byte)((aValue >> 48) & 0xFF);
                    mByteArray[i * 8 + 2] = (byte)((aValue >> 40) & 0xFF);
                    mByteArray[i * 8 + 3] = (byte)((aValue >> 32) & 0xFF);
                    mByteArray[i * 8 + 4] = (byte)((aValue >> 24) & 0xFF);
                    mByteArray[i * 8 + 5] = (byte)((aValue >> 16) & 0xFF);
                    mByteArray[i * 8 + 6] = (byte)((aValue >> 8) & 0xFF);
                    mByteArray[i * 8 + 7] = (byte)((aValue >> 0) & 0xFF);
                }
            }
        }
        /// <summary>
        /// Copies at most 16 bytes from the array. A shorter array leaves the trailing bytes zero,
        /// a longer one is cut at 16, and a null array fails on its Length. Because the bytes are
        /// copied, later changes to the caller's array do not reach this instance.
        /// </summary>
        public BIT128(byte[] aValueArray)
        {
            int iMax = mByteArray.Length;
            if (aValueArray.Length < iMax)
            {
                iMax = aValueArray.Length;
            }
            Array.Copy(aValueArray, mByteArray, iMax);
        }
        /// <summary>
        /// Writes one array element per 2-byte slot in order, up to 8 elements. Extra elements are
        /// ignored and slots past the array's end stay zero, so {0x0102} in little-endian yields 02
        /// 01 followed by 14 zero bytes.
        /// </summary>
        public BIT128(ushort[] aValueArray, bool aLittleEndian = true)
        {
            int iMax = mByteArray.Length / 2;
            if (aValueArray.Length < iMax)
            {
                iMax = aValueArray.Length;
            }
            if (aLittleEndian == true)
            {
                for (int i = 0; i < iMax; i++)
                {
                    mByteArray[i * 2] = (byte)((aValueArray[i] >> 0) & 0xFF);
                    mByteArray[i * 2 + 1] = (byte)((aValueArray[i] >> 8) & 0xFF);
                }
            }
            else
            {
                for (int i = 0; i < iMax; i++)
                {
                    mByteArray[i * 2] = (byte)((aValueArray[i] >> 8) & 0xFF);
                    mByteArray[i * 2 + 1] = (byte)((aValueArray[i] >> 0) & 0xFF);
                }
            }
        }
        /// <summary>
        /// Same scheme with 4-byte slots: at most 4 elements are written, any surplus is dropped
        /// and missing slots stay zero.
        /// </summary>
        public BIT128(UInt32[] aValueArray, bool aLittleEndian = true)
        {
            int iMax = mByteArray.Length / 4;
            if (aValueArray.Length < iMax)
            {
                iMax = aValueArray.Length;
            }
            if (aLittleEndian == true)
            {
                for (int i = 0; i < iMax; i++)
                {
                    mByteArray[i * 4] = (byte)((aValueArray[i] >> 0) & 0xFF);
                    mByteArray[i * 4 + 1] = (byte)((aValueArray[i] >> 8) & 0xFF);
                    mByteArray[i * 4 + 2] = (byte)((aValueArray[i] >> 16) & 0xFF);
                    mByteArray[i * 4 + 3] = (byte)((aValueArray[i] >> 24) & 0xFF);
                }
            }
            else
            {
                for (int i = 0; i < iMax; i++)
                {
                    mByteArray[i * 4] = (byte)((aValueArray[i] >> 24) & 0xFF);
                    mByteArray[i * 4 + 1] = (byte)((aValueArray[i] >> 16) & 0xFF);
                    mByteArray[i * 4 + 2] = (byte)((aValueArray[i] >> 8) & 0xFF);
                    mByteArray[i * 4 + 3] = (byte)((aValueArray[i] >> 0) & 0xFF);
                }
            }
        }
        /// <summary>
        /// Same scheme with 8-byte slots: only the first two elements are used, and a one-element
        /// array leaves bytes 8 to 15 zero.
        /// </summary>
        public BIT128(UInt64[] aValueArray, bool aLittleEndian = true)
        {
            int iMax = mByteArray.Length / 8;
            if (aValueArray.Length < iMax)
            {
                iMax = aValueArray.Length;
            }
            if (aLittleEndian == true)
            {
                for (int i = 0; i < iMax; i++)
                {
                    mByteArray[i * 8] = (byte)((aValueArray[i] >> 0) & 0xFF);
                    mByteArray[i * 8 + 1] = (byte)((aValueArray[i] >> 8) & 0xFF);
                    mByteArray[i * 8 + 2] = (byte)((aValueArray[i] >> 16) & 0xFF);
                    mByteArray[i * 8 + 3] = (byte)((aValueArray[i] >> 24) & 0xFF);
                    mByteArray[i * 8 + 4] = (byte)((aValueArray[i] >> 32) & 0xFF);
                    mByteArray[i * 8 + 5] = (byte)((aValueArray[i] >> 40) & 0xFF);
                    mByteArray[i * 8 + 6] = (byte)((aValueArray[i] >> 48) & 0xFF);
                    mByteArray[i * 8 + 7] = (byte)((aValueArray[i] >> 56) & 0xFF);
                }
            }
            else
            {
                for (int i = 0; i < iMax; i++)
                {
                    mByteArray[i * 8] = (byte)((aValueArray[i] >> 56) & 0xFF);
                    mByteArray[i * 8 + 1] = (byte)((aValueArray[i] >> 48) & 0xFF);
                    mByteArray[i * 8 + 2] = (byte)((aValueArray[i] >> 40) & 0xFF);
                    mByteArray[i * 8 + 3] = (byte)((aValueArray[i] >> 32) & 0xFF);
                    mByteArray[i * 8 + 4] = (byte)((aValueArray[i] >> 24) & 0xFF);
                    mByteArray[i * 8 + 5] = (byte)((aValueArray[i] >> 16) & 0xFF);
                    mByteArray[i * 8 + 6] = (byte)((aValueArray[i] >> 8) & 0xFF);
                    mByteArray[i * 8 + 7] = (byte)((aValueArray[i] >> 0) & 0xFF);
                }
            }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// Returns the backing array itself, not a copy, so writes through it change this value and
        /// anything else holding the same BIT128.
        /// </summary>
        public byte[] U8Array
        {
            get { return mByteArray; }
        }

        /// <summary>
        /// Reads 2-byte slot anIndex (0 to 7) as little-endian; with bytes 34 12 at offsets 0 and
        /// 1, index 0 returns 0x1234. Any index outside 0 to 7 throws ArgumentOutOfRangeException
        /// before the array is touched.
        /// </summary>
        public ushort U16LE_Get(int anIndex)
        {
            if ((anIndex < 0) || (8 <= anIndex))
            {
                throw new ArgumentOutOfRangeException("anIndex", "Must be non-negative and less than size of the collection.");
            }
            return (ushort)(mByteArray[anIndex * 2] + (mByteArray[anIndex * 2 + 1] << 8));
        }
        /// <summary>
        /// Writes the low byte at offset anIndex*2 and the high byte after it; only those two bytes
        /// change.
        /// </summary>
        public void U16LE_Set(int anIndex, ushort aValue)
        {
            if ((anIndex < 0) || (8 <= anIndex))
            {
                throw new ArgumentOutOfRangeException("anIndex", "Must be non-negative and less than size of the collection.");
            }
            mByteArray[anIndex * 2] = (byte)((aValue >> 0) & 0xFF);
            mByteArray[anIndex * 2 + 1] = (byte)((aValue >> 8) & 0xFF);
        }

        /// <summary>
        /// Big-endian read of the same slot, with the first byte high, so bytes 34 12 give 0x3412.
        /// Reading a slot written by U16LE_Set therefore returns the value with its bytes swapped.
        /// </summary>
        public ushort U16BE_Get(int anIndex)
        {
            if ((anIndex < 0) || (8 <= anIndex))
            {
                throw new ArgumentOutOfRangeException("anIndex", "Must be non-negative and less than size of the collection.");
            }
            return (ushort)((mByteArray[anIndex * 2] << 8) + mByteArray[anIndex * 2 + 1]);
        }
        /// <summary>
        /// Writes the high byte first at offset anIndex*2, so U16BE_Get on the same index returns
        /// aValue unchanged.
        /// </summary>
        public void U16BE_Set(int anIndex, ushort aValue)
        {
            if ((anIndex < 0) || (8 <= anIndex))
            {
                throw new ArgumentOutOfRangeException("anIndex", "Must be non-negative and less than size of the collection.");
            }
            mByteArray[anIndex * 2] = (byte)((aValue >> 8) & 0xFF);
            mByteArray[anIndex * 2 + 1] = (byte)((aValue >> 0) & 0xFF);
        }

        /// <summary>
        /// Reads 4-byte slot anIndex (0 to 3) with the first byte lowest; bytes 44 33 22 11 at
        /// offsets 4 to 7 give U32LE_Get(1) = 0x11223344.
        /// </summary>
        public UInt32 U32LE_Get(int anIndex)
        {
            if ((anIndex < 0) || (4 <= anIndex))
            {
                throw new ArgumentOutOfRangeException("anIndex", "Must be non-negative and less than size of the collection.");
            }
            return (UInt32)((mByteArray[anIndex * 4 + 0] << 0) + (mByteArray[anIndex * 4 + 1] << 8) + (mByteArray[anIndex * 4 + 2] << 16) + (mByteArray[anIndex * 4 + 3] << 24));
        }
        /// <summary>
        /// Inverse of U32LE_Get; it touches only bytes anIndex*4 to anIndex*4+3.
        /// </summary>
        public void U32LE_Set(int anIndex, UInt32 aValue)
        {
            if ((anIndex < 0) || (4 <= anIndex))
            {
                throw new ArgumentOutOfRangeException("anIndex", "Must be non-negative and less than size of the collection.");
            }
            mByteArray[anIndex * 4 + 0] = (byte)((aValue >> 0) & 0xFF);
            mByteArray[anIndex * 4 + 1] = (byte)((aValue >> 8) & 0xFF);
            mByteArray[anIndex * 4 + 2] = (byte)((aValue >> 16) & 0xFF);
            mByteArray[anIndex * 4 + 3] = (byte)((aValue >> 24) & 0xFF);
        }

        /// <summary>
        /// Big-endian read with the first byte highest; the same bytes 44 33 22 11 give 0x44332211.
        /// </summary>
        public UInt32 U32BE_Get(int anIndex)
        {
            if ((anIndex < 0) || (4 <= anIndex))
            {
                throw new ArgumentOutOfRangeException("anIndex", "Must be non-negative and less than size of the collection.");
            }
            return (UInt32)((mByteArray[anIndex * 4 + 0] << 24) + (mByteArray[anIndex * 4 + 1] << 16) + (mByteArray[anIndex * 4 + 2] << 8) + (mByteArray[anIndex * 4 + 3] << 0));
        }
        /// <summary>
        /// Inverse of U32BE_Get, writing the most significant byte at the slot's lowest offset.
        /// </summary>
        public void U32BE_Set(int anIndex, UInt32 aValue)
        {
            if ((anIndex < 0) || (4 <= anIndex))
            {
                throw new ArgumentOutOfRangeException("anIndex", "Must be non-negative and less than size of the collection.");
            }
            mByteArray[anIndex * 4 + 0] = (byte)((aValue >> 24) & 0xFF);
            mByteArray[anIndex * 4 + 1] = (byte)((aValue >> 16) & 0xFF);
            mByteArray[anIndex * 4 + 2] = (byte)((aValue >> 8) & 0xFF);
            mByteArray[anIndex * 4 + 3] = (byte)((aValue >> 0) & 0xFF);
        }

        /// <summary>
        /// Reads 8-byte slot 0 (bytes 0 to 7) or slot 1 (bytes 8 to 15). Each byte is widened to
        /// UInt64 before shifting, because a shift of 32 or more on an int has its count masked to
        /// five bits and would lose the high bytes.
        /// </summary>
        public UInt64 U64LE_Get(int anIndex)
        {
            if ((anIndex < 0) || (2 <= anIndex))
            {
                throw new ArgumentOutOfRangeException("anIndex", "Must be non-negative and less than size of the collection.");
            }
            return (UInt64)(((UInt64)mByteArray[anIndex * 8 + 0] << 0)
                + ((UInt64)mByteArray[anIndex * 8 + 1] << 8)
                + ((UInt64)mByteArray[anIndex * 8 + 2] << 16)
                + ((UInt64)mByteArray[anIndex * 8 + 3] << 24)
                + ((UInt64)mByteArray[anIndex * 8 + 4] << 32)
                + ((UInt64)mByteArray[anIndex * 8 + 5] << 40)
                + ((UInt64)mByteArray[anIndex * 8 + 6] << 48)
                + ((UInt64)mByteArray[anIndex * 8 + 7] << 56));
        }
        /// <summary>
        /// Inverse of U64LE_Get; the other 8-byte half is left as it was.
        /// </summary>
        public void U64LE_Set(int anIndex, UInt64 aValue)
        {
            if ((anIndex < 0) || (2 <= anIndex))
            {
                throw new ArgumentOutOfRangeException("anIndex", "Must be non-negative and less than size of the collection.");
            }
            mByteArray[anIndex * 8 + 0] = (byte)((aValue >> 0) & 0xFF);
            mByteArray[anIndex * 8 + 1] = (byte)((aValue >> 8) & 0xFF);
            mByteArray[anIndex * 8 + 2] = (byte)((aValue >> 16) & 0xFF);
            mByteArray[anIndex * 8 + 3] = (byte)((aValue >> 24) & 0xFF);
            mByteArray[anIndex * 8 + 4] = (byte)((aValue >> 32) & 0xFF);
            mByteArray[anIndex * 8 + 5] = (byte)((aValue >> 40) & 0xFF);
            mByteArray[anIndex * 8 + 6] = (byte)((aValue >> 48) & 0xFF);
            mByteArray[anIndex * 8 + 7] = (byte)((aValue >> 56) & 0xFF);
        }

        /// <summary>
        /// Big-endian read of the 8-byte slot, with byte anIndex*8 the most significant. It widens
        /// each byte to UInt64 before shifting, for the same reason as U64LE_Get.
        /// </summary>
        public UInt64 U64BE_Get(int anIndex)
        {
            if ((anIndex < 0) || (2 <= anIndex))
            {
                throw new ArgumentOutOfRangeException("anIndex", "Must be non-negative and less than size of the collection.");
            }
            return (UInt64)(((UInt64)mByteArray[anIndex * 8 + 0] << 56)
                + ((UInt64)mByteArray[anIndex * 8 + 1] << 48)
                + ((UInt64)mByteArray[anIndex * 8 + 2] << 40)
                + ((UInt64)mByteArray[anIndex * 8 + 3] << 32)
                + ((UInt64)mByteArray[anIndex * 8 + 4] << 24)
                + ((UInt64)mByteArray[anIndex * 8 + 5] << 16)
                + ((UInt64)mByteArray[anIndex * 8 + 6] << 8)
                + ((UInt64)mByteArray[anIndex * 8 + 7] << 0));
        }
        /// <summary>
        /// Inverse of U64BE_Get, placing the most significant byte at the lowest offset.
        /// </summary>
        public void U64BE_Set(int anIndex, UInt64 aValue)
        {
            if ((anIndex < 0) || (2 <= anIndex))
            {
                throw new ArgumentOutOfRangeException("anIndex", "Must be non-negative and less than size of the collection.");
            }
            mByteArray[anIndex * 8 + 0] = (byte)((aValue >> 56) & 0xFF);
            mByteArray[anIndex * 8 + 1] = (byte)((aValue >> 48) & 0xFF);
            mByteArray[anIndex * 8 + 2] = (byte)((aValue >> 40) & 0xFF);
            mByteArray[anIndex * 8 + 3] = (byte)((aValue >> 32) & 0xFF);
            mByteArray[anIndex * 8 + 4] = (byte)((aValue >> 24) & 0xFF);
            mByteArray[anIndex * 8 + 5] = (byte)((aValue >> 16) & 0xFF);
            mByteArray[anIndex * 8 + 6] = (byte)((aValue >> 8) & 0xFF);
            mByteArray[anIndex * 8 + 7] = (byte)((aValue >> 0) & 0xFF);
        }

        #endregion
    }
}
