/*
 * Declares the shared native types as WinRT classes: barcodes, bitmaps, codecs, dates, fonts and
 * graphics states. Each implements IClosable and has extern members with no C# body. A
 * parameterless constructor goes through plain activation. Constructors with arguments go through
 * the factory interface named in an Activatable attribute, and static members go through the
 * interface named in a Static attribute. IBitmapClass carries the Bitmap instance methods.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Storage.Streams;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;
using evviria.common.fxcrt;

namespace evviria.common
{
    [MarshalingBehavior(MarshalingType.Agile)]
    [Threading(ThreadingModel.Both)]
    [Version(16777216u)]
    [Activatable(16777216u)]
    [Activatable(typeof(IBarcodeFactory), 16777216u)]
    public sealed class Barcode : IClosable, IBarcodeClass
    {
        public extern Barcode();

        public extern Barcode([In] Barcode other);
        public extern void Close();

        public extern Boolean IsEmpty();
    }

    [MarshalingBehavior(MarshalingType.Agile)]
    [Threading(ThreadingModel.Both)]
    [Version(16777216u)]
    [Activatable(16777216u)]
    [Activatable(typeof(IBitmapFactory), 16777216u)]
    public sealed class Bitmap : IClosable, IBitmapClass
    {
        public extern Bitmap();

        public extern Bitmap([In] Bitmap other);

        /// <summary>
        /// Pitch is the byte distance between the starts of two rows; at 24 bits per pixel and
        /// pitch 300, pixel (10, 2) begins at byte 2 × 300 + 10 × 3 = 630.
        /// </summary>
        public extern Bitmap([In] Int32 width, [In] Int32 height, [In] DIBFormat format, [In] IBuffer buffer, [In] Int32 pitch);
        public extern void Close();

        public extern Int32 GetBpp();

        public extern Byte[] GetBuffer();

        public extern Int32 GetHeight();

        public extern Int32 GetPitch();

        public extern Int32 GetWidth();

        public extern Boolean IsEmpty();
    }

    [MarshalingBehavior(MarshalingType.Agile)]
    [Threading(ThreadingModel.Both)]
    [Version(16777216u)]
    [Activatable(16777216u)]
    [Static(typeof(ICodecStatic), 16777216u)]
    public sealed class Codec : IClosable
    {
        /// <summary>
        /// Codec implements no class interface, so an instance offers only Close; the codec work is
        /// done by the statics reached through ICodecStatic.
        /// </summary>
        public extern Codec();

        public static extern String Base64Decode([In] IBuffer encoded_data_buffer, [In] UInt32 length);

        public static extern String Base64Encode([In] IBuffer data_buffer, [In] UInt32 length);

        public static extern String FlateCompress([In] IBuffer data_buffer, [In] UInt32 length);

        public static extern String FlateDecompress([In] IBuffer compressed_data_buffer, [In] UInt32 length);
        public extern void Close();
    }

    /// <summary>
    /// Inside namespace evviria.common this class hides System.DateTime, because a type in the
    /// enclosing namespace wins over one imported by using System; code here that needs the
    /// framework type must qualify it.
    /// </summary>
    [MarshalingBehavior(MarshalingType.Agile)]
    [Threading(ThreadingModel.Both)]
    [Version(16777216u)]
    [Activatable(16777216u)]
    [Activatable(typeof(IDateTimeFactory), 16777216u)]
    [Static(typeof(IDateTimeStatic), 16777216u)]
    public sealed class DateTime : IClosable, IDateTimeClass
    {
        public extern DateTime();

        public extern DateTime([In] DateTime dt);

        /// <summary>
        /// Only utc_hour_offset is signed; utc_minute_offset is a UInt16, so a negative offset can
        /// carry its sign only through the hour value.
        /// </summary>
        public extern DateTime([In] UInt16 year, [In] UInt16 month, [In] UInt16 day, [In] UInt16 hour, [In] UInt16 minute, [In] UInt16 second, [In] UInt16 milliseconds, [In] Int16 utc_hour_offset, [In] UInt16 utc_minute_offset);

        public static extern DateTime GetLocalTime();

        public static extern DateTime GetUTCTime();
        public extern void Close();

        public extern Boolean IsValid();

        public extern void Set([In] UInt16 year, [In] UInt16 month, [In] UInt16 day, [In] UInt16 hour, [In] UInt16 minute, [In] UInt16 second, [In] UInt16 milliseconds, [In] Int16 utc_hour_offset, [In] UInt16 utc_minute_offset);
    }

    /// <summary>
    /// Font has factory activation only, so there is no parameterless constructor; every Font is
    /// built from a standard ID, from a font file with a face index, or from a name with styles and
    /// weight.
    /// </summary>
    [MarshalingBehavior(MarshalingType.Agile)]
    [Threading(ThreadingModel.Both)]
    [Version(16777216u)]
    [Activatable(typeof(IFontFactory), 16777216u)]
    public sealed class Font : IClosable, IFontClass
    {
        public extern Font([In] StandardID font_id);

        public extern Font([In] String font_file_path, [In] Int32 face_index, [In] Charset charset);

        public extern Font([In] String name, [In] Int32 styles, [In] Charset charset, [In] Int32 weight);
        public extern void Close();

        public extern Int32 GetAscent();

        public extern Single GetCharWidth([In] Int32 unicode);

        public extern Int32 GetDescent();

        public extern String GetName();

        public extern Boolean IsBold();

        public extern Boolean IsEmpty();

        public extern Boolean IsItalic();
    }

    [MarshalingBehavior(MarshalingType.Agile)]
    [Threading(ThreadingModel.Both)]
    [Version(16777216u)]
    [Activatable(16777216u)]
    [Activatable(typeof(IGraphStateFactory), 16777216u)]
    public sealed class GraphState : IClosable, IGraphStateClass
    {
        public extern GraphState();

        public extern GraphState([In] GraphState state);

        public extern GraphState([In] Single line_width, [In] LineJoinStyle line_join, [In] Single miter_limit, [In] LineCapStyle line_cap, [In] Single dash_phase, [In] FloatArray dashes);
        public extern void Close();
    }

    [Windows.Foundation.Metadata.Guid(3326100092u, 40329, 22514, 109, 31, 202, 251, 214, 31, 22, 243)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(Bitmap))]
    internal interface IBitmapClass
    {
        Int32 GetBpp();

        Byte[] GetBuffer();

        Int32 GetHeight();

        Int32 GetPitch();

        Int32 GetWidth();

        Boolean IsEmpty();
    }
}
