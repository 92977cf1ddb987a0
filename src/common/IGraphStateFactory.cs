/*
 * Declares the factory behind the GraphState copy constructor and the six-value constructor; the
 * parameterless GraphState constructor uses default activation.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Foundation.Metadata;
using evviria.common.fxcrt;

namespace evviria.common
{
    [Windows.Foundation.Metadata.Guid(2984330430u, 29414, 16546, 182, 240, 134, 238, 49, 3, 143, 196)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(GraphState))]
    internal interface IGraphStateFactory
    {
        [Overload("CreateGraphState1")]
        GraphState CreateGraphState([In] GraphState state);

        [Overload("CreateGraphState2")]
        GraphState CreateGraphState([In] Single line_width, [In] LineJoinStyle line_join, [In] Single miter_limit, [In] LineCapStyle line_cap, [In] Single dash_phase, [In] FloatArray dashes);
    }
}
