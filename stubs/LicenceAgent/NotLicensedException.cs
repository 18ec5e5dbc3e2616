// Stand-in for the licence agent (no registry serves it, and its licence server can't be had
// here): the refusal that a protected method's check ends in.
using System;

namespace Sp.Agent.Execution
{
    public class NotLicensedException : Exception
    {
        public NotLicensedException(string message) : base(message) { }
    }
}
