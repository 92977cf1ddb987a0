/*
 * Declares the instance contract of GraphState, which has no members beyond Close from
 * IClosable.
 */
using System;
using Windows.Foundation.Metadata;

namespace evviria.common
{
    [Windows.Foundation.Metadata.Guid(3266726487u, 14652, 18553, 165, 157, 45, 245, 197, 160, 226, 104)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(GraphState))]
    internal interface IGraphStateClass
    {
    }
}
