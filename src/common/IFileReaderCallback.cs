/*
 * Declares the callback through which the library reads a file that the caller holds: the caller
 * implements it and hands it in, as ConnectedPDF's reader constructor takes it.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Foundation.Metadata;
using Windows.Storage.Streams;

namespace evviria.common
{
    [Windows.Foundation.Metadata.Guid(2701693502u, 21781, 17344, 144, 132, 97, 153, 111, 61, 237, 105)]
    [Version(16777216u)]
    public interface IFileReaderCallback
    {
        /// <summary>
        /// The size of the whole file in bytes.
        /// </summary>
        UInt64 GetSize();

        /// <summary>
        /// Returns the size bytes that start at offset in the file.
        /// </summary>
        IBuffer ReadBlock([In] UInt64 offset, [In] UInt32 size);
    }
}
