/*
 * Reads and writes single bits of integer values. The object overloads test the boxed type against
 * short, byte, int, uint and ulong and dispatch to a typed overload. For any other boxed type, the
 * getter returns false and the setter leaves the object unchanged. The typed setters rebuild the
 * value from the bits below the position, the new bit, and the bits above it shifted back into
 * place.
 */
namespace GlobalReference.HelperClasses
{
    public static class BitOperations
    {
        #region GetBitAtPosition

        /// <summary>
        /// The type tests need the exact boxed type, so a boxed ushort or long returns false even
        /// though a typed ushort overload exists; a uint is widened to ulong without changing its
        /// bits.
        /// </summary>
        public static bool GetBitAtPosition(object a_DataType, int a_iPosition)
        {
            bool bBitValue = false;
            if (a_DataType is short)
            {
                bBitValue = BitOperations.GetBitAtPosition((short)a_DataType, a_iPosition);
            }
            else if (a_DataType is byte)
            {
                bBitValue = BitOperations.GetBitAtPosition((byte)a_DataType, a_iPosition);
            }
            else if (a_DataType is int)
            {
                bBitValue = BitOperations.GetBitAtPosition((int)a_DataType, a_iPosition);
            }
            else if (a_DataType is uint)
            {
                bBitValue = BitOperations.GetBitAtPosition((ulong)(uint)a_DataType, a_iPosition);
            }
            else if (a_DataType is ulong)
            {
                bBitValue = BitOperations.GetBitAtPosition((ulong)a_DataType, a_iPosition);
            }
            return bBitValue;
        }
        #endregion

        #region SetBitAtPosition

        /// <summary>
        /// A boxed value cannot change in place, so each branch unboxes into a local, sets the bit
        /// and reboxes into a_Data, which the caller must read back.
        /// </summary>
        public static void SetBitAtPosition(ref object a_Data, int a_iPosition, bool a_bSettingValue)
        {
            if (a_Data is short)
            {
                short value = (short)a_Data;
                BitOperations.SetBitAtPosition(ref value, a_iPosition, a_bSettingValue);
                a_Data = value;
            }
            else if (a_Data is byte)
            {
                byte value = (byte)a_Data;
                BitOperations.SetBitAtPosition(ref value, a_iPosition, a_bSettingValue);
                a_Data = value;
            }
            else if (a_Data is int)
            {
                int value = (int)a_Data;
                BitOperations.SetBitAtPosition(ref value, a_iPosition, a_bSettingValue);
                a_Data = value;
            }
            else if (a_Data is uint)
            {
                uint value = (uint)a_Data;
                BitOperations.SetBitAtPosition(ref value, a_iPosition, a_bSettingValue);
                a_Data = value;
            }
            else if (a_Data is ulong)
            {
                ulong value = (ulong)a_Data;
                BitOperations.SetBitAtPosition(ref value, a_iPosition, a_bSettingValue);
                a_Data = value;
            }

        }
        #endregion

        #region private GetBitAtPosition

        private static bool GetBitAtPosition(int a_DataType, int a_iPosition)
        {
            bool bBitvalue = false;
            // C# masks an int shift count to its low five bits, so position 32 tests bit 0.
            int checkvalue = a_DataType & (1 << a_iPosition);
            if (checkvalue != 0)
            {
                bBitvalue = true;
            }
            else
            {
                bBitvalue = false;
            }
            return bBitvalue;
        }

        #endregion

        #region SetBitAtPosition

        public static void SetBitAtPosition(ref int a_Data, int a_iPosition, bool a_bSettingValue)
        {
            int remainPreviousValue = 0;
            // Example with a_Data 0b1011, position 1 and value false: the low part is 0b1011 & 0b1
            // = 1. Shifting right by 2 then left by 1 gives 0b100, and OR 0 keeps it. Shifting
            // left by 1 gives 0b1000, and OR 1 yields 0b1001, with bit 1 cleared.
            remainPreviousValue = a_Data & ~(-1 << a_iPosition);
            // >> on an int is arithmetic, so a negative value keeps its upper bits through the
            // shift down and back up.
            a_Data = (a_Data >> (a_iPosition + 1)) << 1;
            a_Data = a_Data | (a_bSettingValue ? 1 : 0);
            a_Data = (a_Data << a_iPosition) | remainPreviousValue;
        }

        #endregion

        #region private GetBitAtPosition

        private static bool GetBitAtPosition(byte a_DataType, int a_iPosition)
        {
            bool bBitvalue = false;
            int checkvalue = a_DataType & (1 << a_iPosition);
            if (checkvalue != 0)
            {
                bBitvalue = true;
            }
            else
            {
                bBitvalue = false;
            }
            return bBitvalue;
        }

        #endregion

        #region SetBitAtPosition

        public static void SetBitAtPosition(ref byte a_Data, int a_iPosition, bool a_bSettingValue)
        {
            int nTempData = (int)a_Data;
            int remainPreviousValue = 0;
            remainPreviousValue = nTempData & ~(-1 << a_iPosition);
            // The byte is widened to int for the shifts, and the final cast keeps the low eight
            // bits, so any position from 8 to 31 leaves the byte unchanged.
            nTempData = (nTempData >> (a_iPosition + 1)) << 1;
            nTempData = nTempData | (a_bSettingValue ? 1 : 0);
            nTempData = (nTempData << a_iPosition) | remainPreviousValue;
            a_Data = (byte)nTempData;
        }
        #endregion

        #region private GetBitAtPosition

        private static bool GetBitAtPosition(short a_DataType, int a_iPosition)
        {
            bool bBitvalue = false;
            // A negative short is sign-extended to int, so positions 16 to 31 read as 1.
            int checkvalue = a_DataType & (1 << a_iPosition);
            if (checkvalue != 0)
            {
                bBitvalue = true;
            }
            else
            {
                bBitvalue = false;
            }
            return bBitvalue;
        }

        #endregion

        #region SetBitAtPosition

        public static void SetBitAtPosition(ref short a_Data, int a_iPosition, bool a_bSettingValue)
        {
            int nTempData = (int)a_Data;
            int remainPreviousValue = 0;
            remainPreviousValue = nTempData & ~(-1 << a_iPosition);
            // The cast back keeps the low 16 bits, so setting bit 15 makes a short negative: 0
            // becomes -32768.
            nTempData = (nTempData >> (a_iPosition + 1)) << 1;
            nTempData = nTempData | (a_bSettingValue ? 1 : 0);
            nTempData = (nTempData << a_iPosition) | remainPreviousValue;
            a_Data = (short)nTempData;
        }

        #endregion

        /// <summary>
        /// GetBitAtPosition
        /// </summary>
        public static bool GetBitAtPosition(ushort data, int position)
        {
            ushort k = 1;
            // The operands are promoted to int, so positions 16 to 31 test bits a ushort never has
            // and return false.
            return ((data & (k << position)) > 0);
        }

        /// <summary>
        /// SetBitAtPosition
        /// </summary>
        public static void SetBitAtPosition(ref ushort data, int position, bool value)
        {
            ushort k = 1;
            // Sets with OR and clears with AND of 0xffff minus the bit: for position 3, 0xffff - 8
            // = 0xfff7 clears only bit 3.
            data = value ? (ushort)(data | (k << position)) : (ushort)(data & (0xffff - (k << position)));
        }

        #region SetBitAtPosition

        public static void SetBitAtPosition(ref ulong a_Data, int a_iPosition, bool a_bSettingValue)
        {
            ulong nTempData = a_Data;
            ulong remainPreviousValue = 0;
            // Shift counts on ulong are masked to six bits. For position 63, the right shift by 64
            // acts as a shift by 0, yet the final shift by 63 still leaves only the new bit above
            // the kept low part.
            remainPreviousValue = nTempData & ~(ulong.MaxValue << a_iPosition);
            nTempData = (nTempData >> (a_iPosition + 1)) << 1;
            if (true == a_bSettingValue)
            {
                nTempData = nTempData | 1;
            }
            else
            {
                nTempData = nTempData | 0;
            }
            nTempData = (nTempData << a_iPosition) | remainPreviousValue;
            a_Data = nTempData;
        }

        #endregion

        #region private GetBitAtPosition

        private static bool GetBitAtPosition(ulong a_DataType, int a_iPosition)
        {
            bool bBitvalue = false;
            // 1UL keeps the mask 64 bits wide, so positions 32 to 63 test real bits instead of
            // wrapping as an int shift would.
            ulong checkvalue = a_DataType & (1UL << a_iPosition);
            if (checkvalue != 0)
            {
                bBitvalue = true;
            }
            else
            {
                bBitvalue = false;
            }
            return bBitvalue;
        }

        #endregion

        #region SetBitAtPosition

        public static void SetBitAtPosition(ref uint a_Data, int a_iPosition, bool a_bSettingValue)
        {
            uint nTempData = a_Data;
            uint remainPreviousValue = 0;
            // Same steps as the ulong setter with 32-bit masks, where shift counts are taken
            // modulo 32.
            remainPreviousValue = nTempData & ~(uint.MaxValue << a_iPosition);
            nTempData = (nTempData >> (a_iPosition + 1)) << 1;
            if (true == a_bSettingValue)
            {
                nTempData = nTempData | 1;
            }
            else
            {
                nTempData = nTempData | 0;
            }
            nTempData = (nTempData << a_iPosition) | remainPreviousValue;
            a_Data = nTempData;
        }
        #endregion
    }
}
