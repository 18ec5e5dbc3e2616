using System;

namespace DormeNia.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Holds an action without keeping its target alive: once the target is collected, Execute
    /// does nothing.
    /// </summary>
    public class WeakAction<T> : WeakDelegate
    {
        public WeakAction(Action<T> action) : base(action) { }

        public void Execute(T parameter)
        {
            TryInvoke(new object[] { parameter }, out _);
        }
    }
}
