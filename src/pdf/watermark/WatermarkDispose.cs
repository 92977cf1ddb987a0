/*
 * Dispose of the two watermark wrappers, which their finalizers call too: the native object is
 * freed once, and only by the wrapper that owns it; afterwards the wrapper holds a zero pointer.
 */
using System;

namespace evviria.pdf.watermark {

internal sealed partial class WatermarkSettings {
  public void Dispose() {
    lock(this) {
      if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
        WatermarkModulePINVOKE.delete_WatermarkSettings(swigCPtr);
      }
      swigCMemOwn = false;
      swigCPtr = IntPtr.Zero;
      GC.SuppressFinalize(this);
    }
  }
}

internal sealed partial class WatermarkTextProperties {
  public void Dispose() {
    lock(this) {
      if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
        WatermarkModulePINVOKE.delete_WatermarkTextProperties(swigCPtr);
      }
      swigCMemOwn = false;
      swigCPtr = IntPtr.Zero;
      GC.SuppressFinalize(this);
    }
  }
}

}
