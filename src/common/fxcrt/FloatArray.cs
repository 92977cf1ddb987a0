/*
 * Declares FloatArray, the list of Single values that a native call takes as one argument, such as
 * the dash pattern of a GraphState; a caller fills it with Add or a collection initializer.
 */
using System;
using System.Collections.Generic;

namespace evviria.common.fxcrt
{
    public sealed class FloatArray : List<Single>
    {
    }
}
