using Xunit;

// The tests drive Windows Forms, which runs on one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
