/*
 * Replacement of the native Windows Runtime component: the module entry that hands out the
 * activation factory of each runtime class it serves, as a component's DllGetActivationFactory
 * does. The factories implement the classes' factory and static interfaces, and the objects they
 * make implement the class interfaces and IClosable. A closed object is empty.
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
                _ => throw new TypeLoadException($"no component serves the runtime class {runtime_class}"),
            };
        }
    }
}
