/*
 * SWIG glue of the native watermark module: one DllImport for each native function that the
 * WatermarkSettings, WatermarkTextProperties and TextFont wrappers call. Native code does not throw
 * across the boundary: it reports an error through the callback registered here, which records it
 * in SWIGPendingException, and the wrapper rethrows it after the call. Enums cross as ints and
 * objects as their native pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace evviria.pdf.watermark {

/// <summary>
/// Every entry point comes from the one native library named by Module. The static field
/// initializer creates the callback delegate before the static constructor passes it to the module.
/// Holding that delegate in a static field stops the garbage collector from freeing a delegate that
/// only native code still refers to. The pending error lives in a thread-static slot, so a wrapper
/// must check Pending or call Retrieve on the same thread right after the native call; an error
/// left unretrieved stays pending for the next check on that thread.
/// </summary>
internal static class WatermarkModulePINVOKE {
  /// <summary>
  /// DllImport probes this name with the platform's usual prefix and suffix, such as
  /// WatermarkModule.dll on Windows or libWatermarkModule.so on Linux.
  /// </summary>
  private const string Module = "WatermarkModule";

  /// <summary>
  /// Holds the error a native call recorded on this thread until the wrapper retrieves it.
  /// </summary>
  internal static class SWIGPendingException {
    /// <summary>
    /// Each thread gets its own slot, starting null, so an error recorded on one thread never
    /// surfaces on another.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException;

    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    /// <summary>
    /// Overwrites any error still pending, so only the latest error recorded before a Retrieve
    /// survives.
    /// </summary>
    public static void Set(global::System.Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Reads and clears the slot, so a second call with no new error returns null and one error is
    /// not thrown twice.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  private delegate void ExceptionArgumentDelegate(string message, string paramName);

  private static readonly ExceptionArgumentDelegate argumentNullDelegate = SetPendingArgumentNullException;

  [DllImport(Module)]
  private static extern void SWIGRegisterExceptionArgumentCallbacks_WatermarkModule(ExceptionArgumentDelegate argumentNullDelegate);

  /// <summary>
  /// The native callback passes the message first, but the ArgumentNullException constructor takes
  /// the parameter name first, so the order is swapped here.
  /// </summary>
  private static void SetPendingArgumentNullException(string message, string paramName) {
    SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
  }

  // Runs before the first native call, so the module can report errors from that call on.
  static WatermarkModulePINVOKE() {
    // The field initializer has already run at this point, so the module receives a live delegate
    // rather than null.
    SWIGRegisterExceptionArgumentCallbacks_WatermarkModule(argumentNullDelegate);
  }

  /// <summary>
  /// The three constructors are _0, the default; _1, from eight values; and _2, a copy of the
  /// object behind another pointer. Each returns a new native pointer, which an owning wrapper
  /// frees with delete_WatermarkSettings.
  /// </summary>
  [DllImport(Module)]
  public static extern nint new_WatermarkSettings__SWIG_0();

  [DllImport(Module)]
  public static extern nint new_WatermarkSettings__SWIG_1(int position, float offset_x, float offset_y, int flags, float scale_x, float scale_y, float rotation, int opacity);

  [DllImport(Module)]
  public static extern nint new_WatermarkSettings__SWIG_2(nint settings);

  [DllImport(Module)]
  public static extern void delete_WatermarkSettings(nint self);

  /// <summary>
  /// Takes the same eight values in the same order as new_WatermarkSettings__SWIG_1, but writes
  /// them into an existing object instead of allocating one.
  /// </summary>
  [DllImport(Module)]
  public static extern void WatermarkSettings_Set(nint self, int position, float offset_x, float offset_y, int flags, float scale_x, float scale_y, float rotation, int opacity);

  /// <summary>
  /// From here through opacity, each field has a set and a get on one member of the native object:
  /// ints for position, flags and opacity, and floats for the rest.
  /// </summary>
  [DllImport(Module)]
  public static extern void WatermarkSettings_position_set(nint self, int value);

  [DllImport(Module)]
  public static extern int WatermarkSettings_position_get(nint self);

  [DllImport(Module)]
  public static extern void WatermarkSettings_offset_x_set(nint self, float value);

  [DllImport(Module)]
  public static extern float WatermarkSettings_offset_x_get(nint self);

  [DllImport(Module)]
  public static extern void WatermarkSettings_offset_y_set(nint self, float value);

  [DllImport(Module)]
  public static extern float WatermarkSettings_offset_y_get(nint self);

  [DllImport(Module)]
  public static extern void WatermarkSettings_flags_set(nint self, int value);

  [DllImport(Module)]
  public static extern int WatermarkSettings_flags_get(nint self);

  [DllImport(Module)]
  public static extern void WatermarkSettings_scale_x_set(nint self, float value);

  [DllImport(Module)]
  public static extern float WatermarkSettings_scale_x_get(nint self);

  [DllImport(Module)]
  public static extern void WatermarkSettings_scale_y_set(nint self, float value);

  [DllImport(Module)]
  public static extern float WatermarkSettings_scale_y_get(nint self);

  [DllImport(Module)]
  public static extern void WatermarkSettings_rotation_set(nint self, float value);

  [DllImport(Module)]
  public static extern float WatermarkSettings_rotation_get(nint self);

  [DllImport(Module)]
  public static extern void WatermarkSettings_opacity_set(nint self, int value);

  [DllImport(Module)]
  public static extern int WatermarkSettings_opacity_get(nint self);

  [DllImport(Module)]
  public static extern nint new_WatermarkTextProperties__SWIG_0();

  /// <summary>
  /// The font argument is a pointer such as TextFont.getCPtr returns, which is zero for a null
  /// wrapper.
  /// </summary>
  [DllImport(Module)]
  public static extern nint new_WatermarkTextProperties__SWIG_1(nint font, float font_size, int color, int style, float line_space, int alignment);

  [DllImport(Module)]
  public static extern nint new_WatermarkTextProperties__SWIG_2(nint properties);

  [DllImport(Module)]
  public static extern void delete_WatermarkTextProperties(nint self);

  [DllImport(Module)]
  public static extern void WatermarkTextProperties_Set(nint self, nint font, float font_size, int color, int style, float line_space, int alignment);

  [DllImport(Module)]
  public static extern void WatermarkTextProperties_font_set(nint self, nint value);

  [DllImport(Module)]
  public static extern nint WatermarkTextProperties_font_get(nint self);

  [DllImport(Module)]
  public static extern void WatermarkTextProperties_font_size_set(nint self, float value);

  [DllImport(Module)]
  public static extern float WatermarkTextProperties_font_size_get(nint self);

  [DllImport(Module)]
  public static extern void WatermarkTextProperties_color_set(nint self, int value);

  [DllImport(Module)]
  public static extern int WatermarkTextProperties_color_get(nint self);

  [DllImport(Module)]
  public static extern void WatermarkTextProperties_font_style_set(nint self, int value);

  [DllImport(Module)]
  public static extern int WatermarkTextProperties_font_style_get(nint self);

  [DllImport(Module)]
  public static extern void WatermarkTextProperties_line_space_set(nint self, float value);

  [DllImport(Module)]
  public static extern float WatermarkTextProperties_line_space_get(nint self);

  [DllImport(Module)]
  public static extern void WatermarkTextProperties_alignment_set(nint self, int value);

  [DllImport(Module)]
  public static extern int WatermarkTextProperties_alignment_get(nint self);

  /// <summary>
  /// Called from TextFont.Dispose, and only when that wrapper owns the pointer.
  /// </summary>
  [DllImport(Module)]
  public static extern void delete_TextFont(nint self);
}

}
