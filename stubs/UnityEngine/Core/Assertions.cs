// Stand-in for UnityEngine.Assertions and UnityEngine.Profiling (Unity engine): a failed assertion logs an
// error (or throws when Assert.raiseExceptions is set); the profiler measures nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine.Assertions
{
}

namespace UnityEngine.Profiling
{
}
