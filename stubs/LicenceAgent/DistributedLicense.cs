// Stand-in for the licence agent (no registry serves it, and its licence server can't be had
// here): what the agent reports of one licence that a distributor offers.
namespace Sp.Agent.Reporting
{
    public class DistributedLicense
    {
        public string ActivationKey { get; set; }
    }
}
