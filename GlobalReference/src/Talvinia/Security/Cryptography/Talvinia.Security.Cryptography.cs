/*
 * Builds 256-entry CRC-32 lookup tables and computes a CRC-32 through the HashAlgorithm pipeline.
 * Crc32Common builds a table for either a left-shifting or a right-shifting register. Crc32Base
 * stores that table along with the initial value and final XOR, and Crc32Msb and Crc32Lsb fold
 * each input byte through their table in HashCore. HashFinal XORs the running value and returns
 * its four bytes.
 */
using System;
using System.Security.Cryptography;

namespace Talvinia.Security.Cryptography
{
	public static class Crc32Common
	{
		public static uint[] TableMakeMSB(uint polynomial)
		{
			uint i;
			uint j;
			uint nData;
			uint[] crc_table = new uint[256];

			for (i = 0; i < 256; i++)
			{
                // Byte i starts in the top 8 bits. Each of the eight steps shifts left and XORs in
                // the polynomial when the bit shifted out was set, and entry 0 always stays 0.
                nData = i << 24;
				for (j = 0; j < 8; j++)
				{
					if ((nData & 0x80000000) != 0)
					{
						nData = (nData << 1) ^ polynomial;
					}
					else
					{
						nData = (nData << 1);
					}
				}
                crc_table[i] = nData & 0xFFFFFFFF;
			}
			return crc_table;
		}

		public static uint[] TableMakeLSB(uint polynomial)
		{
			uint i;
			uint j;
			uint nData;
            // The right-shifting loop uses the polynomial as passed through Helper.ReverseBits32,
            // because bits leave from the low end.
            uint reversePolynomial = GlobalReference.Helper.ReverseBits32(polynomial);
			uint[] crc_table = new uint[256];

			for (i = 0; i < 256; i++)
			{
                nData = i;
				for (j = 0; j < 8; j++)
				{
					if ((nData & 0x00000001) != 0)
					{
                        nData = (nData >> 1) ^ reversePolynomial;
					}
					else
					{
						nData = (nData >> 1);
					}
				}
                crc_table[i] = nData;
            }
			return crc_table;
		}
	}
	
    public abstract class Crc32Base : HashAlgorithm
    {
		protected uint mCrcValue;
        protected uint[] mTable;
        protected uint mInitialValue;
        protected uint mFinalXor;

        public Crc32Base(Crc32TableMakeDelegate tableMakeDelegate, uint polynomial, uint initialValue, uint finalXor)
        {
            mTable = tableMakeDelegate(polynomial);
            mInitialValue = initialValue;
            mFinalXor = finalXor;

			this.Initialize();
		}

		public override void Initialize()
		{
            mCrcValue = mInitialValue;
		}

        protected override byte[] HashFinal()
		{
            // The four bytes come out in BitConverter's platform byte order.
            return BitConverter.GetBytes(mCrcValue ^ mFinalXor);
		}
    }

    public class Crc32Msb : Crc32Base
    {
		public Crc32Msb(uint polynomial, uint initialValue = 0, uint finalXor = 0) : base(Crc32Common.TableMakeMSB, polynomial, initialValue, finalXor)
		{
        	
        }

        protected override void HashCore(byte[] array, int ibStart, int cbSize)
		{
			while (--cbSize >= 0)
			{
				// For example, a value of 0x12345678 and a byte of 0xAB give index 0x12^0xAB =
				// 0xB9, so the result is 0x34567800 XOR table[0xB9]. A cbSize of 0 reads no bytes.
				mCrcValue = (mCrcValue << 8) ^ mTable[((mCrcValue >> 24) ^ array[ibStart++]) & 0xff];
			}
		}
    }

    public class Crc32Lsb : Crc32Base
    {
		public Crc32Lsb(uint polynomial, uint initialValue = 0, uint finalXor = 0) : base(Crc32Common.TableMakeLSB, polynomial, initialValue, finalXor)
		{

        }

        protected override void HashCore(byte[] array, int ibStart, int cbSize)
		{
			while (--cbSize >= 0)
			{
                // This is the same fold from the low end: 0x12345678 with byte 0xAB gives index
                // 0xD3 and a result of 0x00123456 XOR table[0xD3].
                mCrcValue = (mCrcValue >> 8) ^ mTable[(mCrcValue ^ array[ibStart++]) & 0xff];
			}
		}
    }
}
