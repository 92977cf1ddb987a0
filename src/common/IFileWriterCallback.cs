/*
 * Declares the callback through which the library writes a file out to the caller: the caller
 * implements it and hands it in, as ConnectedPDF.SaveAs takes it.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Foundation.Metadata;
using Windows.Storage.Streams;

namespace evviria.common
{
    [Windows.Foundation.Metadata.Guid(843600223u, 56350, 19290, 148, 132, 203, 176, 124, 185, 193, 35)]
    [Version(16777216u)]
    public interface IFileWriterCallback
    {
        /// <summary>
        /// Writes the buffer's bytes at offset in the file; returns false when they could not be
        /// written.
        /// </summary>
        Boolean WriteBlock([In] IBuffer buffer, [In] UInt64 offset);
    }
}
