using Xunit;

// The parts keep process-wide singletons (AppConfig.Instance) and open windows: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
