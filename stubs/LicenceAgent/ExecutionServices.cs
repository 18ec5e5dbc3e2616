// Stand-in for the licence agent (no registry serves it, and its licence server can't be had
// here): the entry point that runs a protected method once its licence is confirmed. Without a
// licence server nothing confirms a licence, so every check is refused.
using Sp.Agent.Execution;

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        /// <summary>
        /// Runs the protected method that the identifiers name, once the licence server confirms
        /// the licence. The identifiers are opaque. This stand-in has no licence server, so it
        /// refuses every call.
        /// </summary>
        public static object ExecuteMethod(object instance, string methodId, string productId, object[] arguments, object[] typeArguments, object context)
        {
            throw new NotLicensedException("No licence server confirms a licence for this feature.");
        }
    }
}
