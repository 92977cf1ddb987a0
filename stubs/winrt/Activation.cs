/*
 * Windows Runtime stand-in: activation. A projected class gets the activation factory of its
 * runtime class from the component, here the replacement in stubs/component, and reaches its
 * factory and static interfaces on it; each factory is kept once it is made.
 */
using System;
using System.Collections.Concurrent;

namespace Windows.Foundation
{
    /// <summary>
    /// What every activation factory offers: an object of its class made with no arguments.
    /// </summary>
    internal interface IActivationFactory
    {
        Object ActivateInstance();
    }

    internal static class ActivationFactory
    {
        private static readonly ConcurrentDictionary<String, Object> factories = new ConcurrentDictionary<String, Object>();

        public static T Get<T>(Type runtime_class)
        {
            return (T)factories.GetOrAdd(runtime_class.FullName, evviria.component.Module.GetActivationFactory);
        }

        public static Object ActivateInstance(Type runtime_class)
        {
            return Get<IActivationFactory>(runtime_class).ActivateInstance();
        }
    }
}
