/*
 * Declares the statics of Codec: base64 and Flate coding of the first length bytes of a buffer.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Foundation.Metadata;
using Windows.Storage.Streams;

namespace evviria.common
{
    [Windows.Foundation.Metadata.Guid(1966402341u, 24089, 19899, 181, 73, 211, 53, 95, 105, 134, 244)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(Codec))]
    internal interface ICodecStatic
    {
        String Base64Decode([In] IBuffer encoded_data_buffer, [In] UInt32 length);

        String Base64Encode([In] IBuffer data_buffer, [In] UInt32 length);

        String FlateCompress([In] IBuffer data_buffer, [In] UInt32 length);

        String FlateDecompress([In] IBuffer compressed_data_buffer, [In] UInt32 length);
    }
}
