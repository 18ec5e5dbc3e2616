// Stand-in for Prism's event aggregator (no registry serves Prism): the type that view models are
// handed, through which Prism's events would travel.
namespace Prism.Events
{
    public interface IEventAggregator
    {
    }
}
