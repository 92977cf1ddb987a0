/*
 * Windows Runtime stand-in: Windows.Foundation.IClosable, which every projected class implements,
 * and the Windows.Foundation.Collections namespace, which the files import but take no type from.
 */
using System;

namespace Windows.Foundation
{
    /// <summary>
    /// Close releases what the object holds; the object is empty afterwards.
    /// </summary>
    public interface IClosable
    {
        void Close();
    }
}

namespace Windows.Foundation.Collections
{
}
