/*
 * Wraps a native font by pointer, as the font of a watermark's text properties. The wrapper frees
 * the font on Dispose only when it owns it; the font getter of WatermarkTextProperties hands out
 * wrappers that do not, over the font held inside that object.
 */
using System;

namespace evviria.pdf.watermark {

internal sealed class TextFont : IDisposable {
  private nint swigCPtr;
  private bool swigCMemOwn;

  internal TextFont(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = cPtr;
  }

  internal static nint getCPtr(TextFont obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  ~TextFont() {
    Dispose();
  }

  public void Dispose() {
    lock(this) {
      if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
        WatermarkModulePINVOKE.delete_TextFont(swigCPtr);
      }
      swigCMemOwn = false;
      swigCPtr = IntPtr.Zero;
      GC.SuppressFinalize(this);
    }
  }
}

}
