using System;

namespace DormeNia.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Holds a function without keeping its target alive: once the target is collected, Execute
    /// gives the default value.
    /// </summary>
    public class WeakFunc<T> : WeakDelegate
    {
        public WeakFunc(Func<T> func) : base(func) { }

        public T Execute()
        {
            return TryInvoke(null, out object result) ? (T)result : default(T);
        }
    }
}
