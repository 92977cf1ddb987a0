/*
 * Declares the style of a watermark's text: plain, or underlined.
 */
namespace evviria.pdf.watermark {

[Windows.Foundation.Metadata.Version(16777216u)]
internal enum TextStyle {
  e_FontStyleNormal = 0,
  e_FontStyleUnderline = 1,
}

}
