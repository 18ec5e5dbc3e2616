using Xunit;

// The shared settings live in the AppDomain, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
