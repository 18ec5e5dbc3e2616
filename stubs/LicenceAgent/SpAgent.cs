// Stand-in for the licence agent (no registry serves it, and its licence server can't be had
// here): the agent's configuration and its distributed licences. Without a licence server its
// stores hold no licence.
using Sp.Agent.Distributors;

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static AgentConfiguration Configuration { get; } = new AgentConfiguration();

        public static DistributedLicensing Distributed { get; } = new DistributedLicensing();
    }

    public class AgentConfiguration
    {
        /// <summary>
        /// True once the licence stores exist.
        /// </summary>
        public bool StoresInitialized { get; private set; }

        /// <summary>
        /// Sets up the agent's licence stores when they don't exist yet. They start empty.
        /// </summary>
        public void VerifyStoresInitialized()
        {
            StoresInitialized = true;
        }
    }
}
