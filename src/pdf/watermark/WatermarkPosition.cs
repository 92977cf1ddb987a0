/*
 * Declares where on a page a watermark stands: nine places, rows top to bottom and within a row
 * left to right, so the value is 3 × row + column.
 */
namespace evviria.pdf.watermark {

[Windows.Foundation.Metadata.Version(16777216u)]
internal enum WatermarkPosition {
  e_PosTopLeft = 0,
  e_PosTopCenter = 1,
  e_PosTopRight = 2,
  e_PosCenterLeft = 3,
  e_PosCenter = 4,
  e_PosCenterRight = 5,
  e_PosBottomLeft = 6,
  e_PosBottomCenter = 7,
  e_PosBottomRight = 8,
}

}
