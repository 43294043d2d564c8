// The engine stand-in's player loop and the Lua bridge are process-wide, as in Unity: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
