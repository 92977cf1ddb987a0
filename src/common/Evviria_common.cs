/*
 * Declares the shared native types as WinRT classes: barcodes, bitmaps, codecs, dates, fonts and
 * graphics states. Each implements IClosable, and its members forward to the Windows Runtime
 * component. A parameterless constructor goes through plain activation. Constructors with
 * arguments go through the factory interface named in an Activatable attribute, and static members
 * go through the interface named in a Static attribute. IBitmapClass carries the Bitmap instance
 * methods.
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
        internal readonly Object _inner;

        internal Barcode(Object inner) => _inner = inner;

        public Barcode() => _inner = ActivationFactory.ActivateInstance(typeof(Barcode));

        public Barcode([In] Barcode other) => _inner = ActivationFactory.Get<IBarcodeFactory>(typeof(Barcode)).CreateBarcode(other)._inner;
        public void Close() => ((IClosable)_inner).Close();

        public Boolean IsEmpty() => ((IBarcodeClass)_inner).IsEmpty();
    }

    [MarshalingBehavior(MarshalingType.Agile)]
    [Threading(ThreadingModel.Both)]
    [Version(16777216u)]
    [Activatable(16777216u)]
    [Activatable(typeof(IBitmapFactory), 16777216u)]
    public sealed class Bitmap : IClosable, IBitmapClass
    {
        internal readonly Object _inner;

        internal Bitmap(Object inner) => _inner = inner;

        public Bitmap() => _inner = ActivationFactory.ActivateInstance(typeof(Bitmap));

        public Bitmap([In] Bitmap other) => _inner = ActivationFactory.Get<IBitmapFactory>(typeof(Bitmap)).CreateBitmap(other)._inner;

        /// <summary>
        /// Pitch is the byte distance between the starts of two rows; at 24 bits per pixel and
        /// pitch 300, pixel (10, 2) begins at byte 2 × 300 + 10 × 3 = 630.
        /// </summary>
        public Bitmap([In] Int32 width, [In] Int32 height, [In] DIBFormat format, [In] IBuffer buffer, [In] Int32 pitch) => _inner = ActivationFactory.Get<IBitmapFactory>(typeof(Bitmap)).CreateBitmap(width, height, format, buffer, pitch)._inner;
        public void Close() => ((IClosable)_inner).Close();

        public Int32 GetBpp() => ((IBitmapClass)_inner).GetBpp();

        public Byte[] GetBuffer() => ((IBitmapClass)_inner).GetBuffer();

        public Int32 GetHeight() => ((IBitmapClass)_inner).GetHeight();

        public Int32 GetPitch() => ((IBitmapClass)_inner).GetPitch();

        public Int32 GetWidth() => ((IBitmapClass)_inner).GetWidth();

        public Boolean IsEmpty() => ((IBitmapClass)_inner).IsEmpty();
    }

    [MarshalingBehavior(MarshalingType.Agile)]
    [Threading(ThreadingModel.Both)]
    [Version(16777216u)]
    [Activatable(16777216u)]
    [Static(typeof(ICodecStatic), 16777216u)]
    public sealed class Codec : IClosable
    {
        private readonly Object _inner;

        /// <summary>
        /// Codec implements no class interface, so an instance offers only Close; the codec work is
        /// done by the statics reached through ICodecStatic.
        /// </summary>
        public Codec() => _inner = ActivationFactory.ActivateInstance(typeof(Codec));

        public static String Base64Decode([In] IBuffer encoded_data_buffer, [In] UInt32 length) => ActivationFactory.Get<ICodecStatic>(typeof(Codec)).Base64Decode(encoded_data_buffer, length);

        public static String Base64Encode([In] IBuffer data_buffer, [In] UInt32 length) => ActivationFactory.Get<ICodecStatic>(typeof(Codec)).Base64Encode(data_buffer, length);

        public static String FlateCompress([In] IBuffer data_buffer, [In] UInt32 length) => ActivationFactory.Get<ICodecStatic>(typeof(Codec)).FlateCompress(data_buffer, length);

        public static String FlateDecompress([In] IBuffer compressed_data_buffer, [In] UInt32 length) => ActivationFactory.Get<ICodecStatic>(typeof(Codec)).FlateDecompress(compressed_data_buffer, length);
        public void Close() => ((IClosable)_inner).Close();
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
        internal readonly Object _inner;

        internal DateTime(Object inner) => _inner = inner;

        public DateTime() => _inner = ActivationFactory.ActivateInstance(typeof(DateTime));

        public DateTime([In] DateTime dt) => _inner = ActivationFactory.Get<IDateTimeFactory>(typeof(DateTime)).CreateDateTime(dt)._inner;

        /// <summary>
        /// Only utc_hour_offset is signed; utc_minute_offset is a UInt16, so a negative offset can
        /// carry its sign only through the hour value.
        /// </summary>
        public DateTime([In] UInt16 year, [In] UInt16 month, [In] UInt16 day, [In] UInt16 hour, [In] UInt16 minute, [In] UInt16 second, [In] UInt16 milliseconds, [In] Int16 utc_hour_offset, [In] UInt16 utc_minute_offset) => _inner = ActivationFactory.Get<IDateTimeFactory>(typeof(DateTime)).CreateDateTime(year, month, day, hour, minute, second, milliseconds, utc_hour_offset, utc_minute_offset)._inner;

        public static DateTime GetLocalTime() => ActivationFactory.Get<IDateTimeStatic>(typeof(DateTime)).GetLocalTime();

        public static DateTime GetUTCTime() => ActivationFactory.Get<IDateTimeStatic>(typeof(DateTime)).GetUTCTime();
        public void Close() => ((IClosable)_inner).Close();

        public Boolean IsValid() => ((IDateTimeClass)_inner).IsValid();

        public void Set([In] UInt16 year, [In] UInt16 month, [In] UInt16 day, [In] UInt16 hour, [In] UInt16 minute, [In] UInt16 second, [In] UInt16 milliseconds, [In] Int16 utc_hour_offset, [In] UInt16 utc_minute_offset) => ((IDateTimeClass)_inner).Set(year, month, day, hour, minute, second, milliseconds, utc_hour_offset, utc_minute_offset);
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
        internal readonly Object _inner;

        internal Font(Object inner) => _inner = inner;

        public Font([In] StandardID font_id) => _inner = ActivationFactory.Get<IFontFactory>(typeof(Font)).CreateFont(font_id)._inner;

        public Font([In] String font_file_path, [In] Int32 face_index, [In] Charset charset) => _inner = ActivationFactory.Get<IFontFactory>(typeof(Font)).CreateFont(font_file_path, face_index, charset)._inner;

        public Font([In] String name, [In] Int32 styles, [In] Charset charset, [In] Int32 weight) => _inner = ActivationFactory.Get<IFontFactory>(typeof(Font)).CreateFont(name, styles, charset, weight)._inner;
        public void Close() => ((IClosable)_inner).Close();

        public Int32 GetAscent() => ((IFontClass)_inner).GetAscent();

        public Single GetCharWidth([In] Int32 unicode) => ((IFontClass)_inner).GetCharWidth(unicode);

        public Int32 GetDescent() => ((IFontClass)_inner).GetDescent();

        public String GetName() => ((IFontClass)_inner).GetName();

        public Boolean IsBold() => ((IFontClass)_inner).IsBold();

        public Boolean IsEmpty() => ((IFontClass)_inner).IsEmpty();

        public Boolean IsItalic() => ((IFontClass)_inner).IsItalic();
    }

    [MarshalingBehavior(MarshalingType.Agile)]
    [Threading(ThreadingModel.Both)]
    [Version(16777216u)]
    [Activatable(16777216u)]
    [Activatable(typeof(IGraphStateFactory), 16777216u)]
    public sealed class GraphState : IClosable, IGraphStateClass
    {
        internal readonly Object _inner;

        internal GraphState(Object inner) => _inner = inner;

        public GraphState() => _inner = ActivationFactory.ActivateInstance(typeof(GraphState));

        public GraphState([In] GraphState state) => _inner = ActivationFactory.Get<IGraphStateFactory>(typeof(GraphState)).CreateGraphState(state)._inner;

        public GraphState([In] Single line_width, [In] LineJoinStyle line_join, [In] Single miter_limit, [In] LineCapStyle line_cap, [In] Single dash_phase, [In] FloatArray dashes) => _inner = ActivationFactory.Get<IGraphStateFactory>(typeof(GraphState)).CreateGraphState(line_width, line_join, miter_limit, line_cap, dash_phase, dashes)._inner;
        public void Close() => ((IClosable)_inner).Close();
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
