/*
 * Extends BinaryReader for a layout where strings are zero-terminated and padded to four-byte
 * boundaries, and adds peek methods that read a value and restore the position. The string readers
 * collect bytes up to a zero, decode them, then skip padding so the next read starts on the
 * boundary. The peeks and Seek set BaseStream.Position, so they need a seekable stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GlobalReference.HelperClasses
{
    public class BinaryReaderEx : BinaryReader
    {
        public BinaryReaderEx(Stream filestream)
            : base(filestream)
        {
        }
        public ushort ReadUShort()
        {
            return this.ReadUInt16();
        }
        public short ReadShort()
        {
            // The cast reinterprets the bits, so 0xFFFF in the stream becomes -1.
            return (short)this.ReadUInt16();
        }
        public uint ReadUInt()
        {
            return this.ReadUInt32();
        }
        public override string ReadString()
        {
            var strValue = string.Empty;
            var byteList = new List<byte>();
            // Reads byte by byte until a zero; a stream that ends first makes ReadByte throw
            // EndOfStreamException.
            var charValue = this.ReadByte();
            while (charValue != 0)
            {
                byteList.Add(charValue);
                charValue = this.ReadByte();
            }
            strValue =Helper.ConvertByteArrayToString(byteList.ToArray());
            // Passes the byte count without the terminator, which ReadPaddedBytes accounts for
            // itself.
            this.ReadPaddedBytes(byteList.Count);
            return strValue;
        }

        public string ReadString(Encoding enc)
        {
            var strValue = string.Empty;
            var byteList = new List<byte>();
            var charValue = this.ReadByte();
            while (charValue != 0)
            {
                byteList.Add(charValue);
                charValue = this.ReadByte();
            }
            strValue = enc.GetString(byteList.ToArray());
            this.ReadPaddedBytes(byteList.Count);
            return strValue;
        }

        /// <summary>
        /// Skips padding so that string, terminator and padding total a multiple of four. A length
        /// of 5 skips 4 - 1 - 1 = 2 bytes, giving 8; a length of 3 skips 0, and 4 skips 3.
        /// </summary>
        public virtual void ReadPaddedBytes(int StringLength)
        {
            int boundary = 4;
            int stringterminator_size = 1;
            var numpaddedbytes = (boundary - stringterminator_size - (StringLength % boundary));
            for (var i = 0; i < numpaddedbytes; i++)
                this.ReadByte();
        }
        public virtual int PeekInt()
        {
            // The position is restored only after a successful read; if ReadInt32 throws, the
            // position stays advanced.
            long lOldPos = this.BaseStream.Position;
            Int32 rValue = this.ReadInt32();
            this.BaseStream.Position = lOldPos;
            return rValue;
        }

        public virtual int PeekInt(uint offset)
        {
            long lOldPos = this.BaseStream.Position;
            // The offset is relative to the current position, not to the start of the stream.
            this.BaseStream.Position += offset;
            Int32 rValue = this.ReadInt32();
            this.BaseStream.Position = lOldPos;
            return rValue;
        }
        public virtual uint PeekUInt()
        {
            long lOldPos = this.BaseStream.Position;
            uint rValue = this.ReadUInt();
            this.BaseStream.Position = lOldPos;
            return rValue;
        }
        public virtual uint PeekUInt(uint offset)
        {
            long lOldPos = this.BaseStream.Position;
            this.BaseStream.Position += offset;
            uint rValue = this.ReadUInt();
            this.BaseStream.Position = lOldPos;
            return rValue;
        }
        public virtual byte PeekByte()
        {
            long lOldPos = this.BaseStream.Position;
            byte rValue = this.ReadByte();
            this.BaseStream.Position = lOldPos;
            return rValue;
        }
        public virtual byte PeekByte(uint offset)
        {
            long lOldPos = this.BaseStream.Position;
            this.BaseStream.Position += offset;
            byte rValue = this.ReadByte();
            this.BaseStream.Position = lOldPos;
            return rValue;
        }
        public virtual String PeekString(uint offset)
        {
            long lOldPos = this.BaseStream.Position;
            this.BaseStream.Position += offset;
            // Uses the overridden ReadString, so the peek expects the terminated, padded form.
            String rValue = this.ReadString();
            this.BaseStream.Position = lOldPos;
            return rValue;
        }
        /// <summary>
        /// Resets Position to 0 first, so the offset is absolute; the method returns 0 whatever the
        /// offset.
        /// </summary>
        public long Seek(int offset)
        {
            BaseStream.Position = 0x0000;
            BaseStream.Position += offset;

            return 0;
        }

        /// <summary>
        /// Pads counting offset bytes already read before the string. With offset 2 and 5 text
        /// bytes, 3 - (7 % 4) = 0 bytes are skipped, so offset, text and terminator total 8.
        /// </summary>
        public string Read4nAlignmentString(int offset)
        {
            var strValue=string.Empty;
            var byteList = new List<byte>();
            var charValue = this.ReadByte();
            while (charValue != 0)
            {
                byteList.Add(charValue);
                charValue = this.ReadByte();
            }
            strValue = Helper.ConvertByteArrayToString(byteList.ToArray());
             
            var numpaddedbytes = (3 - ((byteList.Count + offset) % 4));
            for (var i = 0; i < numpaddedbytes; i++)
                this.ReadByte();
            return strValue;
        }
    }

}
