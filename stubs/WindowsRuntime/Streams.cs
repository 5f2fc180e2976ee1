// Stand-in for the Windows Runtime API Windows.Storage.Streams (IBuffer, DataWriter, DataReader) and for
// System.Runtime.InteropServices.WindowsRuntime.WindowsRuntimeBufferExtensions, which Mono lacks.
// Written from the callers in this repository; a buffer is a plain byte array.
using System;
using System.Collections.Generic;

namespace Windows.Storage.Streams
{
    public interface IBuffer
    {
        uint Length { get; }
    }

    internal sealed class ByteBuffer : IBuffer
    {
        internal readonly byte[] Bytes;
        internal ByteBuffer(byte[] bytes) { Bytes = bytes ?? new byte[0]; }
        public uint Length => (uint)Bytes.Length;
    }

    public sealed class DataWriter
    {
        private readonly List<byte> bytes = new List<byte>();

        public void WriteBytes(byte[] value) { bytes.AddRange(value); }

        /// <summary>Returns the bytes written so far and empties the writer.</summary>
        public IBuffer DetachBuffer()
        {
            var buffer = new ByteBuffer(bytes.ToArray());
            bytes.Clear();
            return buffer;
        }
    }

    public sealed class DataReader
    {
        private readonly byte[] bytes;
        private int position;

        private DataReader(byte[] bytes) { this.bytes = bytes; }

        public static DataReader FromBuffer(IBuffer buffer) => new DataReader(buffer.ToBytes());

        public void ReadBytes(byte[] value)
        {
            Array.Copy(bytes, position, value, 0, value.Length);
            position += value.Length;
        }
    }

    internal static class BufferBytes
    {
        internal static byte[] ToBytes(this IBuffer buffer) => ((ByteBuffer)buffer).Bytes;
    }
}

namespace System.Runtime.InteropServices.WindowsRuntime
{
    using global::Windows.Storage.Streams;

    public static class WindowsRuntimeBufferExtensions
    {
        public static byte[] ToArray(this IBuffer source) => (byte[])source.ToBytes().Clone();

        public static IBuffer AsBuffer(this byte[] source) => new ByteBuffer(source);
    }
}

namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}
