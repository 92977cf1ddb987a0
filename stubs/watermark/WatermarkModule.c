/*
 * Replacement of the native watermark module that WatermarkModulePINVOKE loads, not the toolkit's
 * own: the settings and text-properties structures and each function the SWIG wrappers call.
 * src/evviria.csproj builds it into libWatermarkModule with the machine's C compiler. A text
 * property holds its font by value, so the font getter points into the object. Where a value is
 * needed and a null pointer comes, the registered callback records an ArgumentNullException.
 */
#include <stdlib.h>

typedef struct { void *handle; } TextFont;
typedef struct { int position; float offset_x, offset_y; int flags; float scale_x, scale_y, rotation; int opacity; } WatermarkSettings;
typedef struct { TextFont font; float font_size; int color, font_style; float line_space; int alignment; } WatermarkTextProperties;

typedef void (*ArgumentCallback)(const char *message, const char *param_name);
static ArgumentCallback argument_null;

void SWIGRegisterExceptionArgumentCallbacks_WatermarkModule(ArgumentCallback callback) { argument_null = callback; }

static int is_null(const void *value, const char *message, const char *param_name) {
  if (value == NULL) argument_null(message, param_name);
  return value == NULL;
}

#define OBJECT(type, param) \
  type *new_##type##__SWIG_0(void) { return calloc(1, sizeof(type)); } \
  type *new_##type##__SWIG_2(const type *param) { \
    if (is_null(param, #type " is null", #param)) return NULL; \
    type *self = malloc(sizeof(type)); \
    *self = *param; \
    return self; \
  } \
  void delete_##type(type *self) { free(self); }

#define FIELD(type, name, field_type) \
  void type##_##name##_set(type *self, field_type value) { self->name = value; } \
  field_type type##_##name##_get(type *self) { return self->name; }

OBJECT(WatermarkSettings, settings)
OBJECT(WatermarkTextProperties, properties)

void delete_TextFont(TextFont *self) { free(self); }

void WatermarkSettings_Set(WatermarkSettings *self, int position, float offset_x, float offset_y, int flags, float scale_x, float scale_y, float rotation, int opacity) {
  WatermarkSettings values = { position, offset_x, offset_y, flags, scale_x, scale_y, rotation, opacity };
  *self = values;
}

WatermarkSettings *new_WatermarkSettings__SWIG_1(int position, float offset_x, float offset_y, int flags, float scale_x, float scale_y, float rotation, int opacity) {
  WatermarkSettings *self = new_WatermarkSettings__SWIG_0();
  WatermarkSettings_Set(self, position, offset_x, offset_y, flags, scale_x, scale_y, rotation, opacity);
  return self;
}

FIELD(WatermarkSettings, position, int)
FIELD(WatermarkSettings, offset_x, float)
FIELD(WatermarkSettings, offset_y, float)
FIELD(WatermarkSettings, flags, int)
FIELD(WatermarkSettings, scale_x, float)
FIELD(WatermarkSettings, scale_y, float)
FIELD(WatermarkSettings, rotation, float)
FIELD(WatermarkSettings, opacity, int)

void WatermarkTextProperties_Set(WatermarkTextProperties *self, const TextFont *font, float font_size, int color, int style, float line_space, int alignment) {
  if (is_null(font, "TextFont is null", "font")) return;
  WatermarkTextProperties values = { *font, font_size, color, style, line_space, alignment };
  *self = values;
}

WatermarkTextProperties *new_WatermarkTextProperties__SWIG_1(const TextFont *font, float font_size, int color, int style, float line_space, int alignment) {
  if (is_null(font, "TextFont is null", "font")) return NULL;
  WatermarkTextProperties *self = new_WatermarkTextProperties__SWIG_0();
  WatermarkTextProperties_Set(self, font, font_size, color, style, line_space, alignment);
  return self;
}

void WatermarkTextProperties_font_set(WatermarkTextProperties *self, const TextFont *value) { if (value != NULL) self->font = *value; }
TextFont *WatermarkTextProperties_font_get(WatermarkTextProperties *self) { return &self->font; }
FIELD(WatermarkTextProperties, font_size, float)
FIELD(WatermarkTextProperties, color, int)
FIELD(WatermarkTextProperties, font_style, int)
FIELD(WatermarkTextProperties, line_space, float)
FIELD(WatermarkTextProperties, alignment, int)
