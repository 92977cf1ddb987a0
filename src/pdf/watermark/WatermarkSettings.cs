/*
 * Wraps a native watermark-settings object by pointer, so every property read or write and every
 * Set call goes through WatermarkModulePINVOKE rather than touching managed fields. Each public
 * constructor creates a new native object and marks the wrapper as its owner. The internal
 * constructor adopts an existing pointer with whatever ownership the caller passes. getCPtr lets
 * other code hand this object, or a zero pointer for null, to native calls. Positions cross the
 * boundary as ints.
 */
using System;
using evviria.common;

namespace evviria.pdf.watermark {

[Windows.Foundation.Metadata.MarshalingBehavior(Windows.Foundation.Metadata.MarshalingType.Agile)]
[Windows.Foundation.Metadata.Threading(Windows.Foundation.Metadata.ThreadingModel.Both)]
[Windows.Foundation.Metadata.Version(16777216u)]
[Windows.Foundation.Metadata.Activatable(16777216u)]
[Windows.Foundation.Metadata.Activatable(typeof(IWatermarkSettingsFactory), 16777216u)]
internal sealed partial class WatermarkSettings : IDisposable, IWatermarkSettingsClass {
  /// <summary>
  /// Address of the native settings object, passed first to every native call, so it must stay
  /// valid as long as the wrapper is used.
  /// </summary>
  private nint swigCPtr;
  /// <summary>
  /// True from every public constructor; otherwise it is whatever the internal constructor was
  /// given.
  /// </summary>
  private bool swigCMemOwn;

  internal WatermarkSettings(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Maps null to a zero pointer, so callers can pass an absent object straight to native code; the
  /// copy constructor given null sends IntPtr.Zero.
  /// </summary>
  internal static nint getCPtr(WatermarkSettings obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Finalization routes through Dispose, so a wrapper that is never disposed explicitly still
  /// reaches the same cleanup path.
  /// </summary>
  ~WatermarkSettings() {
    Dispose();
  }
  public WatermarkSettings() : this(WatermarkModulePINVOKE.new_WatermarkSettings__SWIG_0(), true) {
  }
  
  /// <summary>
  /// Only position is converted, cast to int; the other values pass unchanged, in the same order
  /// Set uses.
  /// </summary>
  public WatermarkSettings([global::System.Runtime.InteropServices.InAttribute()] WatermarkPosition position, [global::System.Runtime.InteropServices.InAttribute()] float offset_x, [global::System.Runtime.InteropServices.InAttribute()] float offset_y, [global::System.Runtime.InteropServices.InAttribute()] int flags, [global::System.Runtime.InteropServices.InAttribute()] float scale_x, [global::System.Runtime.InteropServices.InAttribute()] float scale_y, [global::System.Runtime.InteropServices.InAttribute()] float rotation, [global::System.Runtime.InteropServices.InAttribute()] int opacity) : this(WatermarkModulePINVOKE.new_WatermarkSettings__SWIG_1((int)position, offset_x, offset_y, flags, scale_x, scale_y, rotation, opacity), true) {
  }

  public WatermarkSettings([global::System.Runtime.InteropServices.InAttribute()] WatermarkSettings settings) : this(WatermarkModulePINVOKE.new_WatermarkSettings__SWIG_2(WatermarkSettings.getCPtr(settings)), true) {
    // Native errors are recorded rather than thrown across the boundary; this check rethrows any
    // recorded error before the new wrapper is returned.
    if (WatermarkModulePINVOKE.SWIGPendingException.Pending) throw WatermarkModulePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(WatermarkPosition position, float offset_x, float offset_y, int flags, float scale_x, float scale_y, float rotation, int opacity) {
    WatermarkModulePINVOKE.WatermarkSettings_Set(swigCPtr, (int)position, offset_x, offset_y, flags, scale_x, scale_y, rotation, opacity);
  }

  public WatermarkPosition position {
    set {
      WatermarkModulePINVOKE.WatermarkSettings_position_set(swigCPtr, (int)value);
    } 
    get {
      // The cast is unchecked, so a native value with no matching WatermarkPosition member comes
      // back as an unnamed enum value.
      return (WatermarkPosition)WatermarkModulePINVOKE.WatermarkSettings_position_get(swigCPtr);
    } 
  }

  public float offset_x {
    set {
      WatermarkModulePINVOKE.WatermarkSettings_offset_x_set(swigCPtr, value);
    } 
    get {
      return WatermarkModulePINVOKE.WatermarkSettings_offset_x_get(swigCPtr);
    } 
  }

  public float offset_y {
    set {
      WatermarkModulePINVOKE.WatermarkSettings_offset_y_set(swigCPtr, value);
    } 
    get {
      return WatermarkModulePINVOKE.WatermarkSettings_offset_y_get(swigCPtr);
    } 
  }

  public int flags {
    set {
      WatermarkModulePINVOKE.WatermarkSettings_flags_set(swigCPtr, value);
    } 
    get {
      return WatermarkModulePINVOKE.WatermarkSettings_flags_get(swigCPtr);
    } 
  }

  public float scale_x {
    set {
      WatermarkModulePINVOKE.WatermarkSettings_scale_x_set(swigCPtr, value);
    } 
    get {
      return WatermarkModulePINVOKE.WatermarkSettings_scale_x_get(swigCPtr);
    } 
  }

  public float scale_y {
    set {
      WatermarkModulePINVOKE.WatermarkSettings_scale_y_set(swigCPtr, value);
    } 
    get {
      return WatermarkModulePINVOKE.WatermarkSettings_scale_y_get(swigCPtr);
    } 
  }

  public float rotation {
    set {
      WatermarkModulePINVOKE.WatermarkSettings_rotation_set(swigCPtr, value);
    } 
    get {
      return WatermarkModulePINVOKE.WatermarkSettings_rotation_get(swigCPtr);
    } 
  }

  public int opacity {
    set {
      WatermarkModulePINVOKE.WatermarkSettings_opacity_set(swigCPtr, value);
    } 
    get {
      return WatermarkModulePINVOKE.WatermarkSettings_opacity_get(swigCPtr);
    } 
  }

}

}
