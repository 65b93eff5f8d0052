using Xunit;

// Forms crash libgdiplus when created in parallel, and the tests share one database.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
