/*
 * Wraps a native watermark text-properties object by pointer, forwarding every read, write and Set
 * call through WatermarkModulePINVOKE. Style and alignment cross as ints, and the font crosses as
 * its own native pointer. Public constructors create and own a new native object. The font getter
 * returns a non-owning TextFont wrapper around the font held inside this object. After calls that
 * take a wrapper argument, an error recorded on the native side is rethrown as a managed
 * exception.
 */
using System;
using evviria.common;

namespace evviria.pdf.watermark {

[Windows.Foundation.Metadata.MarshalingBehavior(Windows.Foundation.Metadata.MarshalingType.Agile)]
[Windows.Foundation.Metadata.Threading(Windows.Foundation.Metadata.ThreadingModel.Both)]
[Windows.Foundation.Metadata.Version(16777216u)]
[Windows.Foundation.Metadata.Activatable(16777216u)]
[Windows.Foundation.Metadata.Activatable(typeof(IWatermarkTextPropertiesFactory), 16777216u)]
internal sealed partial class WatermarkTextProperties : IDisposable, IWatermarkTextPropertiesClass {
  /// <summary>
  /// Address of the native text-properties object, passed first to every native call.
  /// </summary>
  private nint swigCPtr;
  /// <summary>
  /// True from every public constructor; the internal constructor stores whatever it is given.
  /// </summary>
  private bool swigCMemOwn;

  internal WatermarkTextProperties(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = cPtr;
  }

  internal static nint getCPtr(WatermarkTextProperties obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Finalization routes through Dispose, so an undisposed wrapper still reaches the same cleanup
  /// path.
  /// </summary>
  ~WatermarkTextProperties() {
    Dispose();
  }
  public WatermarkTextProperties() : this(WatermarkModulePINVOKE.new_WatermarkTextProperties__SWIG_0(), true) {
  }

  /// <summary>
  /// The font is passed by pointer through TextFont.getCPtr, so a null font reaches native code as
  /// a zero pointer; the next line rethrows any error recorded during construction.
  /// </summary>
  public WatermarkTextProperties([global::System.Runtime.InteropServices.InAttribute()] TextFont font, [global::System.Runtime.InteropServices.InAttribute()] float font_size, [global::System.Runtime.InteropServices.InAttribute()] int color, [global::System.Runtime.InteropServices.InAttribute()] TextStyle style, [global::System.Runtime.InteropServices.InAttribute()] float line_space, [global::System.Runtime.InteropServices.InAttribute()] TextAlignment alignment) : this(WatermarkModulePINVOKE.new_WatermarkTextProperties__SWIG_1(TextFont.getCPtr(font), font_size, color, (int)style, line_space, (int)alignment), true) {
    if (WatermarkModulePINVOKE.SWIGPendingException.Pending) throw WatermarkModulePINVOKE.SWIGPendingException.Retrieve();
  }

  public WatermarkTextProperties([global::System.Runtime.InteropServices.InAttribute()] WatermarkTextProperties properties) : this(WatermarkModulePINVOKE.new_WatermarkTextProperties__SWIG_2(WatermarkTextProperties.getCPtr(properties)), true) {
    if (WatermarkModulePINVOKE.SWIGPendingException.Pending) throw WatermarkModulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces all six values in one native call; as in the constructor, the font goes by pointer
  /// and a recorded native error is rethrown afterward.
  /// </summary>
  public void Set(TextFont font, float font_size, int color, TextStyle style, float line_space, TextAlignment alignment) {
    WatermarkModulePINVOKE.WatermarkTextProperties_Set(swigCPtr, TextFont.getCPtr(font), font_size, color, (int)style, line_space, (int)alignment);
    if (WatermarkModulePINVOKE.SWIGPendingException.Pending) throw WatermarkModulePINVOKE.SWIGPendingException.Retrieve();
  }

  public TextFont font {
    set {
      // Only the font's pointer is stored; a null value becomes a zero pointer.
      WatermarkModulePINVOKE.WatermarkTextProperties_font_set(swigCPtr, TextFont.getCPtr(value));
    } 
    get {
      // Each read builds a fresh TextFont with ownership false, so two reads give distinct
      // wrappers over the same native font; a zero pointer yields null.
      nint cPtr = WatermarkModulePINVOKE.WatermarkTextProperties_font_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new TextFont(cPtr, false);
    } 
  }

  public float font_size {
    set {
      WatermarkModulePINVOKE.WatermarkTextProperties_font_size_set(swigCPtr, value);
    } 
    get {
      return WatermarkModulePINVOKE.WatermarkTextProperties_font_size_get(swigCPtr);
    } 
  }

  public int color {
    set {
      WatermarkModulePINVOKE.WatermarkTextProperties_color_set(swigCPtr, value);
    } 
    get {
      return WatermarkModulePINVOKE.WatermarkTextProperties_color_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The matching constructor and Set parameter is named style; the enum crosses as an int and is
  /// cast back unchecked on read.
  /// </summary>
  public TextStyle font_style {
    set {
      WatermarkModulePINVOKE.WatermarkTextProperties_font_style_set(swigCPtr, (int)value);
    } 
    get {
      return (TextStyle)WatermarkModulePINVOKE.WatermarkTextProperties_font_style_get(swigCPtr);
    } 
  }

  public float line_space {
    set {
      WatermarkModulePINVOKE.WatermarkTextProperties_line_space_set(swigCPtr, value);
    } 
    get {
      return WatermarkModulePINVOKE.WatermarkTextProperties_line_space_get(swigCPtr);
    } 
  }

  public TextAlignment alignment {
    set {
      WatermarkModulePINVOKE.WatermarkTextProperties_alignment_set(swigCPtr, (int)value);
    } 
    get {
      return (TextAlignment)WatermarkModulePINVOKE.WatermarkTextProperties_alignment_get(swigCPtr);
    } 
  }

}

}
