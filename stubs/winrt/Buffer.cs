/*
 * Windows Runtime stand-in: Windows.Storage.Streams.IBuffer, the AsBuffer and ToArray extensions
 * that turn a byte array into a buffer and back, and ReadOnlyArrayAttribute, all where callers find
 * them on Windows.
 */
using System;
using Windows.Storage.Streams;

namespace Windows.Storage.Streams
{
    /// <summary>
    /// A block of bytes: Capacity is its size, Length how many of those bytes hold data.
    /// </summary>
    public interface IBuffer
    {
        UInt32 Capacity { get; }

        UInt32 Length { get; set; }
    }
}

namespace System.Runtime.InteropServices.WindowsRuntime
{
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class ReadOnlyArrayAttribute : Attribute
    {
    }

    public static class WindowsRuntimeBufferExtensions
    {
        /// <summary>
        /// Wraps the array without copying it; the buffer's capacity and length are the array's.
        /// </summary>
        public static IBuffer AsBuffer(this Byte[] source)
        {
            return new ArrayBuffer(source);
        }

        /// <summary>
        /// Copies the Length bytes of data out of a buffer made by AsBuffer.
        /// </summary>
        public static Byte[] ToArray(this IBuffer source)
        {
            if (source is not ArrayBuffer buffer)
                throw new ArgumentException("the buffer was not made by AsBuffer", nameof(source));
            return buffer.Data.AsSpan(0, (Int32)buffer.Length).ToArray();
        }

        private sealed class ArrayBuffer : IBuffer
        {
            private UInt32 length;

            public ArrayBuffer(Byte[] data)
            {
                Data = data;
                length = (UInt32)data.Length;
            }

            public Byte[] Data { get; }

            public UInt32 Capacity => (UInt32)Data.Length;

            public UInt32 Length
            {
                get => length;
                set => length = value <= Capacity ? value : throw new ArgumentOutOfRangeException(nameof(value));
            }
        }
    }
}
