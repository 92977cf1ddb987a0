/*
 * Windows Runtime stand-in: activation. On Windows a projected class asks the runtime for the
 * activation factory of its runtime class, the runtime finds the component that serves the class
 * and the component hands the factory out; the class then reaches its factory and static
 * interfaces on that factory, and its class interfaces on the objects the factory makes. Here the
 * one component is the replacement in stubs/component, compiled into the library; each factory
 * is kept once it is made.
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

        /// <summary>
        /// The activation factory of the runtime class, seen through one of its interfaces.
        /// </summary>
        public static T Get<T>(Type runtime_class)
        {
            return (T)factories.GetOrAdd(runtime_class.FullName, evviria.component.Module.GetActivationFactory);
        }

        /// <summary>
        /// Plain activation: an object of the runtime class made with no arguments.
        /// </summary>
        public static Object ActivateInstance(Type runtime_class)
        {
            return Get<IActivationFactory>(runtime_class).ActivateInstance();
        }
    }
}
