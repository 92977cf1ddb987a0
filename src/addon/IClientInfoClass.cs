using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using evviria.common;
using evviria.common.fxcrt;
using evviria.pdf;

namespace evviria.addon
{
}
