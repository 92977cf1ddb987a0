/*
 * Declares the instance contract of ClientInfo, which has no members beyond Close from IClosable;
 * ExclusiveTo ties it to ClientInfo alone.
 */
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;
using evviria.common;
using evviria.common.fxcrt;
using evviria.pdf;

namespace evviria.addon
{
    [Windows.Foundation.Metadata.Guid(1278652285u, 18750, 19847, 189, 85, 64, 82, 142, 219, 139, 183)]
    [Version(16777216u)]
    [ExclusiveTo(typeof(ClientInfo))]
    internal interface IClientInfoClass
    {
    }
}
