using System;
using System.Reflection;

namespace DormeNia.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Holds a function without keeping its target alive: once the target is collected, Execute
    /// gives the default value.
    /// </summary>
    public class WeakFunc<T>
    {
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakFunc(Func<T> func)
        {
            _target = func.Target == null ? null : new WeakReference(func.Target);
            _method = func.Method;
        }

        public T Execute()
        {
            object target = _target?.Target;
            if (_target == null || target != null)
                return (T)_method.Invoke(target, null);
            return default(T);
        }
    }
}
