using Xunit;

// The scripts' counters and the stand-in's clock and scene are static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
