// Stand-in for the licence agent (no registry serves it, and its licence server can't be had
// here): licences handed out by a distributor. Without a licence server none is offered.
using System;
using System.Collections.Generic;
using System.Linq;
using Sp.Agent.Execution;
using Sp.Agent.Reporting;

namespace Sp.Agent.Distributors
{
    public class DistributedLicensing
    {
        /// <summary>
        /// The licences that the distributor offers: none here.
        /// </summary>
        public IReadOnlyList<DistributedLicense> Available { get; } = new DistributedLicense[0];

        /// <summary>
        /// Hands the offered licences to the selector and acquires the ones whose activation keys
        /// it returns. A key that isn't offered is refused.
        /// </summary>
        public void Acquire(Func<IEnumerable<DistributedLicense>, string[]> selector)
        {
            foreach (var key in selector(Available))
            {
                if (Available.All(license => license.ActivationKey != key))
                    throw new NotLicensedException("The distributor offers no licence " + key + ".");
            }
        }
    }
}
