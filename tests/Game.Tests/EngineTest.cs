using UnityEngine;
using Xunit;

// The engine stand-in's state is global: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from a cleared engine: no objects, scenes, saved keys or script statics.</summary>
public abstract class EngineTest
{
	protected EngineTest() { Engine.Reset(); }
}
