/*
 * Tests of the two watermark wrappers over the native module built from stubs/watermark, then
 * null arguments and ownership.
 */
using System;
using evviria.common;
using evviria.pdf.watermark;
using Xunit;

namespace evviria.Tests
{
    public class WatermarkTests
    {
        /// <summary>
        /// Packing the fields into a tuple lets one Assert.Equal compare them all, but a boxed
        /// tuple equals another only if each element type matches, so expected literals must use
        /// the same types, e.g. 0f for the float fields and plain 0 for flags and opacity.
        /// </summary>
        private static Object Values(WatermarkSettings s) => (s.position, s.offset_x, s.offset_y, s.flags, s.scale_x, s.scale_y, s.rotation, s.opacity);

        private static Object Values(WatermarkTextProperties p) => (p.font_size, p.color, p.font_style, p.line_space, p.alignment);

        [Fact]
        public void WatermarkSettings_KeepsValuesGivenEachWayAndCopiesThem()
        {
            // A default-constructed instance is expected to read as zero for every number and
            // TopLeft for position.
            Assert.Equal((WatermarkPosition.e_PosTopLeft, 0f, 0f, 0, 0f, 0f, 0f, 0), Values(new WatermarkSettings()));
            Object given = (WatermarkPosition.e_PosBottomRight, 1.5f, -2f, 3, 0.5f, 2f, 45f, 60);
            WatermarkSettings settings = new WatermarkSettings(WatermarkPosition.e_PosBottomRight, 1.5f, -2f, 3, 0.5f, 2f, 45f, 60);
            Assert.Equal(given, Values(settings));
            // The copy is taken before the original is changed and disposed, so the check at the
            // end shows that the copy holds its own values.
            WatermarkSettings copy = new WatermarkSettings(settings);
            settings.Set(WatermarkPosition.e_PosCenter, 4f, 5f, 6, 7f, 8f, 9f, 10);
            Assert.Equal((WatermarkPosition.e_PosCenter, 4f, 5f, 6, 7f, 8f, 9f, 10), Values(settings));
            settings.Dispose();
            Assert.Equal(given, Values(copy));
            // The object initializer writes each field through its own setter, a third way of
            // giving values besides the constructor and Set.
            copy = new WatermarkSettings { position = WatermarkPosition.e_PosTopRight, offset_x = 11f, offset_y = 12f, flags = 13, scale_x = 14f, scale_y = 15f, rotation = 16f, opacity = 17 };
            Assert.Equal((WatermarkPosition.e_PosTopRight, 11f, 12f, 13, 14f, 15f, 16f, 17), Values(copy));
        }

        [Fact]
        public void WatermarkTextProperties_KeepsValuesGivenEachWayAndCopiesThem()
        {
            // The empty instance is kept only to supply a font object, because the constructor
            // rejects a null font.
            WatermarkTextProperties empty = new WatermarkTextProperties();
            Assert.Equal((0f, 0, TextStyle.e_FontStyleNormal, 0f, TextAlignment.e_AlignmentLeft), Values(empty));
            Object given = (12f, 0xFF0000, TextStyle.e_FontStyleUnderline, 1.5f, TextAlignment.e_AlignmentRight);
            WatermarkTextProperties properties = new WatermarkTextProperties(empty.font, 12f, 0xFF0000, TextStyle.e_FontStyleUnderline, 1.5f, TextAlignment.e_AlignmentRight);
            Assert.Equal(given, Values(properties));
            WatermarkTextProperties copy = new WatermarkTextProperties(properties);
            // Set replaces every value at once, including the font, which is passed back unchanged
            // here.
            properties.Set(empty.font, 20f, 0x00FF00, TextStyle.e_FontStyleNormal, 2f, TextAlignment.e_AlignmentCenter);
            Assert.Equal((20f, 0x00FF00, TextStyle.e_FontStyleNormal, 2f, TextAlignment.e_AlignmentCenter), Values(properties));
            properties.Dispose();
            Assert.Equal(given, Values(copy));
            copy = new WatermarkTextProperties { font = empty.font, font_size = 30f, color = 0x0000FF, font_style = TextStyle.e_FontStyleUnderline, line_space = 3f, alignment = TextAlignment.e_AlignmentCenter };
            Assert.Equal((30f, 0x0000FF, TextStyle.e_FontStyleUnderline, 3f, TextAlignment.e_AlignmentCenter), Values(copy));
        }

        [Fact]
        public void NullArgumentsThrowAndDisposeFreesOnlyWhatTheWrapperOwnsOnce()
        {
            // The casts pick the copy-constructor overload over other one-argument constructors,
            // and ParamName must name the rejected argument.
            Assert.Equal("settings", Assert.Throws<ArgumentNullException>(() => new WatermarkSettings((WatermarkSettings)null)).ParamName);
            Assert.Equal("properties", Assert.Throws<ArgumentNullException>(() => new WatermarkTextProperties((WatermarkTextProperties)null)).ParamName);
            Assert.Equal("font", Assert.Throws<ArgumentNullException>(() => new WatermarkTextProperties(null, 1f, 2, TextStyle.e_FontStyleNormal, 3f, TextAlignment.e_AlignmentLeft)).ParamName);
            // The initializer leaves font unset, yet the next line expects a font object that can
            // be disposed on its own.
            WatermarkTextProperties properties = new WatermarkTextProperties { font_size = 7f };
            properties.font.Dispose();
            Assert.Equal(7f, properties.font_size);
            // Disposing twice must not throw.
            properties.Dispose();
            properties.Dispose();
        }
    }
}
