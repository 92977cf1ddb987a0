/*
 * Windows Runtime stand-in: the Windows.Foundation.Metadata attributes that the files use. They
 * only mark the types; nothing reads them.
 */
using System;

namespace Windows.Foundation.Metadata
{
    /// <summary>
    /// Each enum here declares a single member worth 0, whereas Windows gives Agile the value 2 and
    /// Both the value 3, alongside their other members.
    /// </summary>
    public enum MarshalingType
    {
        Agile,
    }

    public enum ThreadingModel
    {
        Both,
    }

    public sealed class MarshalingBehaviorAttribute : Attribute
    {
        public MarshalingBehaviorAttribute(MarshalingType behavior) { }
    }

    public sealed class ThreadingAttribute : Attribute
    {
        public ThreadingAttribute(ThreadingModel model) { }
    }

    public sealed class VersionAttribute : Attribute
    {
        public VersionAttribute(UInt32 version) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ActivatableAttribute : Attribute
    {
        public ActivatableAttribute(UInt32 version) { }

        public ActivatableAttribute(Type factory, UInt32 version) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class StaticAttribute : Attribute
    {
        public StaticAttribute(Type statics, UInt32 version) { }
    }

    public sealed class ExclusiveToAttribute : Attribute
    {
        public ExclusiveToAttribute(Type class_type) { }
    }

    public sealed class GuidAttribute : Attribute
    {
        public GuidAttribute(UInt32 a, UInt16 b, UInt16 c, Byte d, Byte e, Byte f, Byte g, Byte h, Byte i, Byte j, Byte k) { }
    }

    public sealed class OverloadAttribute : Attribute
    {
        public OverloadAttribute(String method) { }
    }

    public sealed class DefaultOverloadAttribute : Attribute
    {
    }
}
