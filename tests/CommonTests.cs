/*
 * Tests of the common classes through their public members, then of the rules they rest on.
 */
using System;
using System.IO;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Text;
using evviria.common;
using evviria.common.fxcrt;
using evviria.component;
using Xunit;
using DateTime = evviria.common.DateTime;

namespace evviria.Tests
{
    public class CommonTests
    {
        [Fact]
        public void Barcode_NewCopyAndClosedAreEmpty()
        {
            Barcode barcode = new Barcode();
            barcode.Close();
            // BarcodeObject.IsEmpty returns true unconditionally, so this holds before and after
            // Close.
            Assert.True(new Barcode(barcode).IsEmpty());
        }

        [Fact]
        public void Bitmap_KeepsRowsAtPitchBppFollowsFormatAndBadValuesAreRejected()
        {
            Byte[] pixels = new Byte[900];
            pixels[630] = 7;
            // At 24 bpp, 100 pixels need a pitch of at least (100 × 24 + 7) / 8 = 300, and 3 rows
            // need 900 bytes.
            Bitmap bitmap = new Bitmap(100, 3, DIBFormat.e_DIBRgb, pixels.AsBuffer(), 300);
            Bitmap copy = new Bitmap(bitmap);
            bitmap.Close();
            // Byte 630 is row 2 (2 × 300) plus pixel 10 (10 × 3 bytes). The copy still holds it
            // after Close because Close replaces the shared array instead of writing into it.
            Assert.Equal((100, 3, 24, 300, 7), (copy.GetWidth(), copy.GetHeight(), copy.GetBpp(), copy.GetPitch(), copy.GetBuffer()[2 * 300 + 10 * 3]));
            Assert.Equal((true, 0, 0, 0), (bitmap.IsEmpty(), bitmap.GetWidth(), bitmap.GetPitch(), bitmap.GetBuffer().Length));
            Assert.True(new Bitmap().IsEmpty());
            // Three pixels need at most 12 bytes per row at 32 bpp, so a pitch of 12 over 2 rows
            // takes the 24 bytes given.
            foreach ((DIBFormat format, Int32 bpp) in new[] { (DIBFormat.e_DIBArgb, 32), (DIBFormat.e_DIB8bppMask, 8), (DIBFormat.e_DIBRgb565, 16) })
                Assert.Equal(bpp, new Bitmap(3, 2, format, new Byte[24].AsBuffer(), 12).GetBpp());
            // Assert.Throws matches the exact type, so these two checks tell the plain
            // ArgumentException apart from its ArgumentOutOfRangeException subclass.
            Assert.Throws<ArgumentException>(() => new Bitmap(3, 2, DIBFormat.e_DIBInvalid, new Byte[24].AsBuffer(), 12));
            // A pitch of 8 is below (3 × 24 + 7) / 8 = 9.
            Assert.Throws<ArgumentOutOfRangeException>(() => new Bitmap(3, 2, DIBFormat.e_DIBRgb, new Byte[24].AsBuffer(), 8));
            Assert.Throws<ArgumentException>(() => new Bitmap(3, 2, DIBFormat.e_DIBRgb, new Byte[23].AsBuffer(), 12));
        }

        [Fact]
        public void Codec_RoundTripsTheFirstLengthBytesAndRejectsBadInput()
        {
            Byte[] data = Encoding.ASCII.GetBytes("stream stream!");
            // The first 6 bytes encode to 8 chars with no padding, since 6 is a multiple of 3.
            Assert.Equal("c3RyZWFt", Codec.Base64Encode(data.AsBuffer(), 6));
            Assert.Equal("stream", Codec.Base64Decode(Encoding.ASCII.GetBytes("c3RyZWFt").AsBuffer(), 8));
            // Only 13 bytes are compressed, so the "!" is left out. Latin-1 turns each char back
            // into exactly one byte, and 0x78 is the usual first byte of a zlib header.
            Byte[] zlib = Encoding.Latin1.GetBytes(Codec.FlateCompress(data.AsBuffer(), 13));
            Assert.Equal(0x78, zlib[0]);
            Assert.Equal("stream stream", Codec.FlateDecompress(zlib.AsBuffer(), (UInt32)zlib.Length));
            Assert.Throws<FormatException>(() => Codec.Base64Decode(Encoding.ASCII.GetBytes("no base64!").AsBuffer(), 10));
            Assert.Throws<InvalidDataException>(() => Codec.FlateDecompress(Encoding.ASCII.GetBytes("not zlib").AsBuffer(), 8));
            Assert.Throws<ArgumentOutOfRangeException>(() => Codec.Base64Encode(new Byte[2].AsBuffer(), 3));
        }

        [Fact]
        public void DateTime_SetCopyCloseClockAndCalendarRules()
        {
            // 2024 is a leap year, and −3:30 is −210 minutes, inside −720 to 840.
            DateTime date = new DateTime(2024, 2, 29, 23, 59, 59, 999, -3, 30);
            DateTime copy = new DateTime(date);
            date.Set(2024, 2, 30, 0, 0, 0, 0, 0, 0);
            Assert.Equal((false, true), (date.IsValid(), copy.IsValid()));
            copy.Close();
            // A default or closed DateTime has month 0, so it is invalid.
            Assert.Equal((false, false, true), (copy.IsValid(), new DateTime().IsValid(), DateTime.GetLocalTime().IsValid()));
            DateTimeObject utc = (DateTimeObject)DateTime.GetUTCTime()._inner;
            Assert.Equal((System.DateTime.UtcNow.Year, 0, 0), (utc.Year, utc.HourOffset, utc.MinuteOffset));
            // 2000 is divisible by 400, so it is a leap year, and +14:00 = 840 minutes is the
            // upper edge.
            Assert.True(new DateTime(2000, 2, 29, 0, 0, 0, 0, 14, 0).IsValid());
            // 1900 is divisible by 100 but not 400, so it is not a leap year; April has 30 days;
            // +14:30 is 870 minutes.
            foreach (DateTime bad in new[] { new DateTime(1900, 2, 29, 0, 0, 0, 0, 0, 0), new DateTime(2023, 4, 31, 0, 0, 0, 0, 0, 0), new DateTime(2023, 1, 1, 24, 0, 0, 0, 0, 0), new DateTime(2023, 1, 1, 0, 0, 0, 0, 14, 30) })
                Assert.False(bad.IsValid());
        }

        [Fact]
        public void Font_FromStandardIdFileAndName()
        {
            Font helvetica = new Font(StandardID.e_StdIDHelveticaBI);
            Assert.Equal(("Helvetica-BoldOblique", 718, -207, 722f, true, true), (helvetica.GetName(), helvetica.GetAscent(), helvetica.GetDescent(), helvetica.GetCharWidth('A'), helvetica.IsBold(), helvetica.IsItalic()));
            // The path is a Linux font location. U+4E00 has no glyph in this face, so its width is
            // 0.
            Font file = new Font("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", 0, Charset.e_CharsetANSI);
            Assert.Equal(("DejaVuSans", 928, -236, 684, 0f), (file.GetName(), file.GetAscent(), file.GetDescent(), (Int32)file.GetCharWidth('A'), file.GetCharWidth(0x4E00)));
            // With styles 0, both a name mapping and the flag fallback choose Helvetica, so "A"
            // gets Helvetica's width, while the name stays as given.
            Font named = new Font("Arial", 0, Charset.e_CharsetANSI, 400);
            Assert.Equal(("Arial", 667f), (named.GetName(), named.GetCharWidth('A')));
            named.Close();
            Assert.Equal(("", 0f, true), (named.GetName(), named.GetCharWidth('A'), named.IsEmpty()));
        }

        [Fact]
        public void Font_FlagsWeightAndSymbolicGlyphNamesAndBox()
        {
            // Flag 64 and weight 700 make Helvetica-BoldOblique. "Unknown" maps to no standard
            // font, so flag 2 chooses Times, and 1 << 18 makes it bold despite weight 699.
            Font italic = new Font("Helvetica", 64, Charset.e_CharsetANSI, 700), serif = new Font("Unknown", 2 | (1 << 18), Charset.e_CharsetANSI, 699);
            Assert.Equal((true, true, 722f, true, false, 722f), (italic.IsBold(), italic.IsItalic(), italic.GetCharWidth('A'), serif.IsBold(), serif.IsItalic(), serif.GetCharWidth('A')));
            Font symbol = new Font(StandardID.e_StdIDSymbol);
            // Symbol has no ascender or descender, so its bounding box gives 1010 and −293.
            Assert.Equal((1010, -293, 631f, 974f), (symbol.GetAscent(), symbol.GetDescent(), symbol.GetCharWidth(0x3B1), new Font(StandardID.e_StdIDZapfDingbats).GetCharWidth(0x2701)));
            // 14 is one past ZapfDingbats, the last StandardID. A single-face file has only face
            // 0.
            Assert.Throws<ArgumentOutOfRangeException>(() => new Font((StandardID)14));
            Assert.Throws<ArgumentOutOfRangeException>(() => new Font("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", 1, Charset.e_CharsetANSI));
        }

        [Fact]
        public void GraphState_CopyKeepsValuesCloseRestoresDefaultsAndBadValuesAreRejected()
        {
            GraphState state = new GraphState(2, LineJoinStyle.e_LineJoinRound, 4, LineCapStyle.e_LineCapSquare, 1, new FloatArray { 3, 1 });
            // The inner object is taken before Close because Close resets that same object in
            // place.
            GraphStateObject kept = (GraphStateObject)new GraphState(state)._inner, closed = (GraphStateObject)state._inner;
            state.Close();
            // The copy keeps "3 1" because Close gives the closed state a new FloatArray instead
            // of clearing the shared one.
            Assert.Equal((2f, LineJoinStyle.e_LineJoinRound, 4f, LineCapStyle.e_LineCapSquare, 1f, "3 1"), (kept.LineWidth, kept.LineJoin, kept.MiterLimit, kept.LineCap, kept.DashPhase, String.Join(" ", kept.Dashes)));
            Assert.Equal((1f, 10f, 0), (closed.LineWidth, closed.MiterLimit, closed.Dashes.Count));
            Assert.Equal(10f, ((GraphStateObject)new GraphState()._inner).MiterLimit);
            // These cases are a negative width, a miter limit below 1, and a negative dash.
            foreach ((Single width, Single limit, FloatArray dashes) in new[] { (-1f, 10f, null), (1f, 0.5f, null), (1f, 10f, new FloatArray { 3, -1 }) })
                Assert.Throws<ArgumentOutOfRangeException>(() => new GraphState(width, 0, limit, 0, 0, dashes));
            Assert.Empty(((GraphStateObject)new GraphState(1, 0, 10, 0, 0, null)._inner).Dashes);
        }
    }
}
