// Stand-in for ILRuntime's ILRuntime.Other.UncheckedList<T>: the list type the debug builds of
// the generated bindings name for the managed stack.
using System.Collections.Generic;

namespace ILRuntime.Other
{
    public class UncheckedList<T> : List<T>
    {
    }
}
