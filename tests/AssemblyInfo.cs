using Xunit;

// The tests share the process-wide AppCore, the user data folder and the agent's port.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
