/*
 * Replacement of the native Windows Runtime component: the entry that hands out the activation
 * factory of each runtime class, as DllGetActivationFactory does. A closed object is empty.
 */
using System;

namespace evviria.component
{
    internal static class Module
    {
        public static Object GetActivationFactory(String runtime_class)
        {
            return runtime_class switch
            {
                "evviria.common.Barcode" => new BarcodeFactory(),
                "evviria.common.Bitmap" => new BitmapFactory(),
                "evviria.common.Codec" => new CodecFactory(),
                "evviria.common.DateTime" => new DateTimeFactory(),
                "evviria.common.Font" => new FontFactory(),
                "evviria.common.GraphState" => new GraphStateFactory(),
                "evviria.addon.ClientInfo" => new ClientInfoObject(),
                "evviria.addon.ConnectedPDF" => new ConnectedPDFFactory(),
                "evviria.addon.Redaction" => new RedactionFactory(),
                "evviria.pdf.PDFDoc" => new PDFDocFactory(),
                _ => throw new TypeLoadException($"no component serves the runtime class {runtime_class}"),
            };
        }
    }
}
