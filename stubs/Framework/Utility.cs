// Stand-in for the maker's application framework (Ralsatra.ApplicationFramework.Foundation.Utility and .Utilities).
using System;

namespace Ralsatra.ApplicationFramework.Foundation.Utility
{
    public static class ExceptionHandlingExtensionMethods
    {
        /// <summary>True when the exception or one in its chain of inner exceptions is a T.</summary>
        public static bool IsOrContainsExceptionOfType<T>(this Exception exception) where T : Exception
        {
            for (var current = exception; current != null; current = current.InnerException)
            {
                if (current is T)
                {
                    return true;
                }
            }

            return false;
        }
    }
}

namespace Ralsatra.ApplicationFramework.Foundation.Utility.Wrappers
{
    /// <summary>Runs an action on the thread that owns the user interface (the caller supplies it).</summary>
    public interface IDispatcher
    {
        void Invoke(Action action);
    }
}

namespace Ralsatra.ApplicationFramework.Foundation.Utilities
{
    // The library imports this namespace but uses nothing from it; the type only makes the namespace exist.
    internal static class NamespaceMarker
    {
    }
}
