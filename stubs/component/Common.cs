/*
 * Replacement of the native Windows Runtime component: Barcode, Bitmap, Codec, DateTime and
 * GraphState of evviria.common. Flate is the zlib format, through System.IO.Compression.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Text;
using Windows.Foundation;
using Windows.Storage.Streams;
using evviria.common;
using evviria.common.fxcrt;
using DateTime = evviria.common.DateTime;

namespace evviria.component
{
    internal sealed class BarcodeFactory : IActivationFactory, IBarcodeFactory
    {
        public Object ActivateInstance() => new BarcodeObject();

        public Barcode CreateBarcode(Barcode other) => new Barcode(((BarcodeObject)other._inner).MemberwiseClone());
    }

    /// <summary>
    /// Nothing here generates a barcode image, so every barcode is empty.
    /// </summary>
    internal sealed class BarcodeObject : IBarcodeClass, IClosable
    {
        public new Object MemberwiseClone() => base.MemberwiseClone();

        public Boolean IsEmpty() => true;

        public void Close() { }
    }

    internal sealed class BitmapFactory : IActivationFactory, IBitmapFactory
    {
        public Object ActivateInstance() => new BitmapObject();

        public Bitmap CreateBitmap(Bitmap other) => new Bitmap(((BitmapObject)other._inner).MemberwiseClone());

        // Rows start pitch bytes apart, so the buffer holds pitch × height bytes.
        public Bitmap CreateBitmap(Int32 width, Int32 height, DIBFormat format, IBuffer buffer, Int32 pitch)
        {
            Int32 bpp = format switch
            {
                DIBFormat.e_DIBRgb => 24,
                DIBFormat.e_DIBRgb32 or DIBFormat.e_DIBArgb => 32,
                DIBFormat.e_DIB8bpp or DIBFormat.e_DIB8bppMask => 8,
                DIBFormat.e_DIBRgb565 => 16,
                _ => throw new ArgumentException($"{format} is not a bitmap format", nameof(format)),
            };
            if (width <= 0 || height <= 0 || pitch < (width * bpp + 7) / 8)
                throw new ArgumentOutOfRangeException(nameof(pitch), $"{width}×{height} pixels at {bpp} bpp with pitch {pitch}");
            Byte[] data = buffer.ToArray();
            if (data.Length < pitch * height)
                throw new ArgumentException($"the buffer holds {data.Length} bytes, not {pitch * height}", nameof(buffer));
            return new Bitmap(new BitmapObject { Width = width, Height = height, Bpp = bpp, Pitch = pitch, Data = data[..(pitch * height)] });
        }
    }

    internal sealed class BitmapObject : IBitmapClass, IClosable
    {
        public Int32 Width, Height, Bpp, Pitch;

        // Never written after it is set, so a copy may share it.
        public Byte[] Data = Array.Empty<Byte>();

        public new Object MemberwiseClone() => base.MemberwiseClone();

        public Int32 GetBpp() => Bpp;

        public Byte[] GetBuffer() => (Byte[])Data.Clone();

        public Int32 GetHeight() => Height;

        public Int32 GetPitch() => Pitch;

        public Int32 GetWidth() => Width;

        public Boolean IsEmpty() => Data.Length == 0;

        public void Close() => (Width, Height, Bpp, Pitch, Data) = (0, 0, 0, 0, Array.Empty<Byte>());
    }

    // Each static reads the first length bytes; a binary result is one Latin-1 char per byte.
    internal sealed class CodecFactory : IActivationFactory, ICodecStatic
    {
        public Object ActivateInstance() => new CodecObject();

        public String Base64Decode(IBuffer encoded_data_buffer, UInt32 length) => Encoding.Latin1.GetString(Convert.FromBase64String(Encoding.Latin1.GetString(Read(encoded_data_buffer, length))));

        public String Base64Encode(IBuffer data_buffer, UInt32 length) => Convert.ToBase64String(Read(data_buffer, length));

        public String FlateCompress(IBuffer data_buffer, UInt32 length)
        {
            MemoryStream output = new MemoryStream();
            using (ZLibStream zlib = new ZLibStream(output, CompressionLevel.Optimal))
                zlib.Write(Read(data_buffer, length));
            return Encoding.Latin1.GetString(output.ToArray());
        }

        public String FlateDecompress(IBuffer compressed_data_buffer, UInt32 length)
        {
            MemoryStream output = new MemoryStream();
            new ZLibStream(new MemoryStream(Read(compressed_data_buffer, length)), CompressionMode.Decompress).CopyTo(output);
            return Encoding.Latin1.GetString(output.ToArray());
        }

        private static Byte[] Read(IBuffer buffer, UInt32 length)
        {
            Byte[] data = buffer.ToArray();
            return length <= data.Length ? data[..(Int32)length] : throw new ArgumentOutOfRangeException(nameof(length), $"the buffer holds {data.Length} bytes");
        }
    }

    internal sealed class CodecObject : IClosable
    {
        public void Close() { }
    }

    internal sealed class DateTimeFactory : IActivationFactory, IDateTimeFactory, IDateTimeStatic
    {
        public Object ActivateInstance() => new DateTimeObject();

        public DateTime CreateDateTime(DateTime dt) => new DateTime(((DateTimeObject)dt._inner).MemberwiseClone());

        public DateTime CreateDateTime(UInt16 year, UInt16 month, UInt16 day, UInt16 hour, UInt16 minute, UInt16 second, UInt16 milliseconds, Int16 utc_hour_offset, UInt16 utc_minute_offset)
        {
            DateTimeObject value = new DateTimeObject();
            value.Set(year, month, day, hour, minute, second, milliseconds, utc_hour_offset, utc_minute_offset);
            return new DateTime(value);
        }

        public DateTime GetLocalTime() => FromClock(DateTimeOffset.Now);

        public DateTime GetUTCTime() => FromClock(DateTimeOffset.UtcNow);

        // A negative offset carries its sign in the hour alone: −03:30 is hour −3, minute 30.
        private DateTime FromClock(DateTimeOffset now) => CreateDateTime((UInt16)now.Year, (UInt16)now.Month, (UInt16)now.Day, (UInt16)now.Hour, (UInt16)now.Minute, (UInt16)now.Second, (UInt16)now.Millisecond, (Int16)now.Offset.Hours, (UInt16)Math.Abs(now.Offset.Minutes));
    }

    internal sealed class DateTimeObject : IDateTimeClass, IClosable
    {
        public UInt16 Year, Month, Day, Hour, Minute, Second, Milliseconds, MinuteOffset;

        public Int16 HourOffset;

        public new Object MemberwiseClone() => base.MemberwiseClone();

        // A UTC offset may run from −12:00 to +14:00.
        public Boolean IsValid()
        {
            Boolean leap = Year % 4 == 0 && (Year % 100 != 0 || Year % 400 == 0);
            Int32 days = Month == 2 ? (leap ? 29 : 28) : Month is 4 or 6 or 9 or 11 ? 30 : 31;
            Int32 offset = HourOffset * 60 + (HourOffset < 0 ? -MinuteOffset : MinuteOffset);
            return Month >= 1 && Month <= 12 && Day >= 1 && Day <= days && Hour <= 23 && Minute <= 59 && Second <= 59
                && Milliseconds <= 999 && MinuteOffset <= 59 && offset >= -12 * 60 && offset <= 14 * 60;
        }

        public void Set(UInt16 year, UInt16 month, UInt16 day, UInt16 hour, UInt16 minute, UInt16 second, UInt16 milliseconds, Int16 utc_hour_offset, UInt16 utc_minute_offset)
        {
            (Year, Month, Day, Hour, Minute, Second, Milliseconds) = (year, month, day, hour, minute, second, milliseconds);
            (HourOffset, MinuteOffset) = (utc_hour_offset, utc_minute_offset);
        }

        public void Close() => Set(0, 0, 0, 0, 0, 0, 0, 0, 0);
    }

    internal sealed class GraphStateFactory : IActivationFactory, IGraphStateFactory
    {
        public Object ActivateInstance() => new GraphStateObject();

        public GraphState CreateGraphState(GraphState state) => new GraphState(((GraphStateObject)state._inner).MemberwiseClone());

        // As in a PDF graphics state; null dashes draw a solid line.
        public GraphState CreateGraphState(Single line_width, LineJoinStyle line_join, Single miter_limit, LineCapStyle line_cap, Single dash_phase, FloatArray dashes)
        {
            if (line_width < 0 || miter_limit < 1)
                throw new ArgumentOutOfRangeException(line_width < 0 ? nameof(line_width) : nameof(miter_limit));
            if (dashes != null && dashes.Exists(length => length < 0))
                throw new ArgumentOutOfRangeException(nameof(dashes), "a dash length is negative");
            GraphStateObject state = new GraphStateObject { LineWidth = line_width, LineJoin = line_join, MiterLimit = miter_limit, LineCap = line_cap, DashPhase = dash_phase };
            if (dashes != null)
                state.Dashes.AddRange(dashes);
            return new GraphState(state);
        }
    }

    // An empty graphics state holds the PDF defaults.
    internal sealed class GraphStateObject : IGraphStateClass, IClosable
    {
        public Single LineWidth = 1, MiterLimit = 10, DashPhase;

        public LineJoinStyle LineJoin;

        public LineCapStyle LineCap;

        // Never written after it is set, so a copy may share it.
        public FloatArray Dashes = new FloatArray();

        public new Object MemberwiseClone() => base.MemberwiseClone();

        public void Close() => (LineWidth, LineJoin, MiterLimit, LineCap, DashPhase, Dashes) = (1, 0, 10, 0, 0, new FloatArray());
    }
}
