/*
 * Writes the layouts BinaryReaderEx reads: strings as Helper bytes, then a zero terminator and
 * zero padding, and numbers as BitConverter bytes in the machine's byte order. Most write methods
 * clear the shared byteList, fill it, and write it out.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GlobalReference.HelperClasses
{
    public class BinaryWriterEx : BinaryWriter
    {
        /// <summary>
        /// Public scratch buffer reused by the write methods; after a call it holds that call's
        /// bytes.
        /// </summary>
        public List<byte> byteList = new List<byte>();

        public BinaryWriterEx(Stream filestream)
            : base(filestream)
        {
        }

        public virtual void WritePaddedBytes(int StringLength)
        {
            // Helper.CalculateBytesToPadd is called again on every loop test, not once.
            for (var i = 0; i < Helper.CalculateBytesToPadd(StringLength); i++)
            {
                this.Write((byte)0);
            }
        }


        public virtual void WriteString(string str)
        {
            var _bytes = Helper.ConvertStringToByteArray(str);
            byteList.Clear();
            byteList.AddRange(_bytes);
            this.Write(byteList.ToArray());
            // The terminator goes out before the padding, and WritePaddedBytes gets the length
            // without it, as ReadPaddedBytes does when reading.
            this.Write((byte) '\0');
            this.WritePaddedBytes(_bytes.Length);
        }

        /// <summary>
        /// Same layout as WriteString, but the bytes come from the Helper overload that takes
        /// fontIndex.
        /// </summary>
        public void WrigeStringforMultiLanguage(string str, int fontIndex)
        {
            byteList.Clear();
            byteList.AddRange(Helper.ConvertStringToByteArray(str, fontIndex));
            this.Write(byteList.ToArray());
            this.Write((byte)'\0');
            this.WritePaddedBytes(byteList.Count);
        }

        /// <summary>
        /// Writes no terminator or padding, so a ReadString on these bytes would run on into
        /// whatever follows.
        /// </summary>
        public virtual void WriteRawString(string str)
        {
            byteList.Clear();
            byteList.AddRange(Helper.ConvertStringToByteArray(str));
            this.Write(byteList.ToArray());
        }

        public virtual void WriteInt(int no)
        {

            byteList.Clear();
            byteList.AddRange(BitConverter.GetBytes(no));
            this.Write(byteList.ToArray());
        }

        /// <summary>
        /// BitConverter.GetBytes(char) always gives two bytes, unlike BinaryWriter.Write(char),
        /// which encodes the character with the writer's encoding.
        /// </summary>
        public virtual void WriteChar(char ch)
        {
            byteList.Clear();
            byteList.AddRange(BitConverter.GetBytes(ch));
            this.Write(byteList.ToArray());
        }

        public virtual void WriteBool(bool bVal)
        {

            byteList.Clear();
            byteList.AddRange(BitConverter.GetBytes(bVal));
            this.Write(byteList.ToArray());

        }
        public virtual void WriteDouble(double lVal)
        {

            byteList.Clear();
            byteList.AddRange(BitConverter.GetBytes(lVal));
            this.Write(byteList.ToArray());

        }
        public virtual void WriteFloat(float fVal)
        {

            byteList.Clear();
            byteList.AddRange(BitConverter.GetBytes(fVal));
            this.Write(byteList.ToArray());

        }
        public virtual void WriteLong(long lVal)
        {

            byteList.Clear();
            byteList.AddRange(BitConverter.GetBytes(lVal));
            this.Write(byteList.ToArray());

        }
        public virtual void WriteShort(short sVal)
        {

            byteList.Clear();
            byteList.AddRange(BitConverter.GetBytes(sVal));
            this.Write(byteList.ToArray());

        }
        public virtual void WriteShort(ushort sVal)
        {

            byteList.Clear();
            byteList.AddRange(BitConverter.GetBytes(sVal));
            this.Write(byteList.ToArray());

        }
        public virtual void WriteUInt(uint uiVal)
        {

            byteList.Clear();
            byteList.AddRange(BitConverter.GetBytes(uiVal));
            this.Write(byteList.ToArray());

        }

        public virtual void WriteULong(ulong ulVal)
        {
            byteList.Clear();
            byteList.AddRange(BitConverter.GetBytes(ulVal));
            this.Write(byteList.ToArray());
        }

        public virtual void WriteUShort(ushort usVal)
        {

            byteList.Clear();
            byteList.AddRange(BitConverter.GetBytes(usVal));
            this.Write(byteList.ToArray());
        }
        public virtual void WriteByte(byte byVal)
        {
            this.Write(byVal);
        }
        public virtual void WriteSByte(sbyte byVal)
        {
            this.Write(byVal);
        }


        public virtual void WriteInt64(Int64 byVal)
        {
            byteList.Clear();
            byteList.AddRange(BitConverter.GetBytes(byVal));
            this.Write(byteList.ToArray());

        }

        /// <summary>
        /// Pads text plus offset to a multiple of four and writes no separate terminator. The first
        /// zero serves as the one Read4nAlignmentString stops at: 5 bytes with offset 2 get 4 - 3 =
        /// 1 zero, and 6 bytes with offset 2 get 4 zeros. In each case the reader consumes the same
        /// total.
        /// </summary>
        public virtual void Write4nAlignmentString(string text, int offset)
        {
            var byteArray = Helper.ConvertStringToByteArray(text);
            int totalLength = 0;
            int numbOfBytes = 0;
            totalLength = byteArray.Length + offset;
            numbOfBytes = 4 - (totalLength % 4);
            byteList.Clear();
            byteList.AddRange(byteArray);
            this.Write(byteList.ToArray());
            for (var i = 0; i < numbOfBytes; i++)
            {
                this.Write((byte)0);
            }
        }
    }

}
