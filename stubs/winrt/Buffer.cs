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
    /// A block of bytes: Length is how many bytes hold data.
    /// </summary>
    public interface IBuffer
    {
        UInt32 Length { get; }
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
        // Wraps the array without copying it.
        public static IBuffer AsBuffer(this Byte[] source) => new ArrayBuffer(source);

        public static Byte[] ToArray(this IBuffer source) => source is ArrayBuffer buffer ? (Byte[])buffer.Data.Clone() : throw new ArgumentException("the buffer was not made by AsBuffer", nameof(source));

        private sealed class ArrayBuffer(Byte[] data) : IBuffer
        {
            public Byte[] Data => data;

            public UInt32 Length => (UInt32)data.Length;
        }
    }
}
