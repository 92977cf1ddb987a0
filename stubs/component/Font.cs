/*
 * Replacement of the native Windows Runtime component: Font of evviria.common, through PdfPig
 * 0.1.16, with its metrics of the 14 standard PDF fonts and its TrueType reader. A font made from a
 * name takes the metrics of the standard font that the name maps to, or else that its style flags
 * and weight choose. Metrics are in the PDF glyph space, 1/1000 em.
 */
using System;
using System.IO;
using UglyToad.PdfPig.Fonts;
using UglyToad.PdfPig.Fonts.AdobeFontMetrics;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Fonts.TrueType;
using UglyToad.PdfPig.Fonts.TrueType.Parser;
using UglyToad.PdfPig.Fonts.TrueType.Tables;
using Windows.Foundation;
using evviria.common;
using static UglyToad.PdfPig.Fonts.Standard14Fonts.Standard14Font;
using static evviria.common.StandardID;

namespace evviria.component
{
    internal sealed class FontFactory : IFontFactory
    {
        // In StandardID order.
        private static readonly Standard14Font[] standard =
        {
            Courier, CourierBold, CourierBoldOblique, CourierOblique, Helvetica, HelveticaBold, HelveticaBoldOblique,
            HelveticaOblique, TimesRoman, TimesBold, TimesBoldItalic, TimesItalic, Symbol, ZapfDingbats,
        };

        // PDF font-descriptor flags.
        private const Int32 FixedPitch = 1, Serif = 2, Italic = 64, ForceBold = 1 << 18;

        public Font CreateFont(StandardID font_id)
        {
            if (font_id < e_StdIDCourier || font_id > e_StdIDZapfDingbats)
                throw new ArgumentOutOfRangeException(nameof(font_id), $"{font_id} is not a standard font");
            AdobeFontMetrics metrics = Standard14.GetAdobeFontMetrics(standard[(Int32)font_id]);
            GlyphList glyphs = font_id == e_StdIDZapfDingbats ? GlyphList.ZapfDingbats : GlyphList.AdobeGlyphList;
            // Symbol and ZapfDingbats give no ascender or descender, so their bounding box stands in.
            Boolean box = metrics.Ascender == 0 && metrics.Descender == 0;
            Int32 suffix = font_id < e_StdIDSymbol ? (Int32)font_id % 4 : 0;
            return new Font(new FontObject
            {
                Name = metrics.FontName,
                Ascent = (Int32)Math.Round(box ? metrics.BoundingBox.Top : metrics.Ascender),
                Descent = (Int32)Math.Round(box ? metrics.BoundingBox.Bottom : metrics.Descender),
                Bold = suffix is 1 or 2,
                Italic = suffix is 2 or 3,
                Width = unicode => metrics.CharacterMetrics.TryGetValue(glyphs.UnicodeCodePointToName(unicode), out AdobeFontMetricsIndividualCharacterMetric glyph) ? (Single)glyph.Width.X : 0,
            });
        }

        // A TrueType file holds one face; a collection ("ttcf") as many as its header counts.
        public Font CreateFont(String font_file_path, Int32 face_index, Charset charset)
        {
            TrueTypeDataBytes data = new TrueTypeDataBytes(File.ReadAllBytes(font_file_path));
            Boolean collection = data.ReadTag() == "ttcf";
            data.Seek(8);
            Int64 faces = collection ? data.ReadUnsignedInt() : 1;
            if (face_index < 0 || face_index >= faces)
                throw new ArgumentOutOfRangeException(nameof(face_index), $"{font_file_path} holds {faces} faces");
            data.Seek(12 + 4 * face_index);
            data.Seek(collection ? data.ReadUnsignedInt() : 0);
            TrueTypeFont font = TrueTypeFontParser.Parse(data);
            Single scale = 1000f / font.GetUnitsPerEm();
            return new Font(new FontObject
            {
                Name = font.TableRegister.NameTable?.GetPostscriptName() ?? font.Name,
                Ascent = (Int32)Math.Round(font.TableRegister.HorizontalHeaderTable.Ascent * scale),
                Descent = (Int32)Math.Round(font.TableRegister.HorizontalHeaderTable.Descent * scale),
                Bold = font.TableRegister.HeaderTable.MacStyle.HasFlag(HeaderTable.HeaderMacStyle.Bold),
                Italic = font.TableRegister.HeaderTable.MacStyle.HasFlag(HeaderTable.HeaderMacStyle.Italic),
                Width = unicode => font.TableRegister.CMapTable.TryGetGlyphIndex(unicode, out Int32 glyph) && glyph != 0 ? font.TableRegister.HorizontalMetricsTable.GetAdvanceWidth(glyph) * scale : 0,
            });
        }

        // The family the name maps to, or else the one that the flags choose.
        public Font CreateFont(String name, Int32 styles, Charset charset, Int32 weight)
        {
            String mapped = Standard14.IsFontInStandard14(name) ? Standard14.GetMappedFontName(name) : "";
            StandardID family = mapped.StartsWith("Courier") || mapped == "" && (styles & FixedPitch) != 0 ? e_StdIDCourier
                : mapped.StartsWith("Times") || mapped == "" && (styles & Serif) != 0 ? e_StdIDTimes
                : mapped == "Symbol" ? e_StdIDSymbol : mapped == "ZapfDingbats" ? e_StdIDZapfDingbats : e_StdIDHelvetica;
            Boolean bold = mapped.Contains("Bold") || weight >= 700 || (styles & ForceBold) != 0;
            Boolean italic = mapped.Contains("Italic") || mapped.Contains("Oblique") || (styles & Italic) != 0;
            Font font = CreateFont(family < e_StdIDSymbol ? family + (bold ? (italic ? 2 : 1) : (italic ? 3 : 0)) : family);
            ((FontObject)font._inner).Name = name;
            return font;
        }
    }

    internal sealed class FontObject : IFontClass, IClosable
    {
        public String Name = "";

        public Int32 Ascent, Descent;

        public Boolean Bold, Italic;

        // 0 for a character the font lacks; null once closed.
        public Func<Int32, Single> Width;

        public Int32 GetAscent() => Ascent;

        public Single GetCharWidth(Int32 unicode) => Width == null ? 0 : Width(unicode);

        public Int32 GetDescent() => Descent;

        public String GetName() => Name;

        public Boolean IsBold() => Bold;

        public Boolean IsEmpty() => Width == null;

        public Boolean IsItalic() => Italic;

        public void Close()
        {
            (Name, Ascent, Descent, Bold, Italic, Width) = ("", 0, 0, false, false, null);
        }
    }
}
