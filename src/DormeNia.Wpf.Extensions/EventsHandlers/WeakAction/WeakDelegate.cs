using System;
using System.Reflection;

namespace DormeNia.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Holds a delegate's method and a weak reference to its target, so that holding the delegate
    /// doesn't keep the target alive.
    /// </summary>
    public abstract class WeakDelegate
    {
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        protected WeakDelegate(Delegate method)
        {
            _target = method.Target == null ? null : new WeakReference(method.Target);
            _method = method.Method;
        }

        /// <summary>
        /// Calls the method, unless its target has been collected (false).
        /// </summary>
        protected bool TryInvoke(object[] arguments, out object result)
        {
            object target = _target?.Target;
            result = null;
            if (_target != null && target == null)
                return false;
            result = _method.Invoke(target, arguments);
            return true;
        }
    }
}
