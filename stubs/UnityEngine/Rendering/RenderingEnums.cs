// Stand-in for the UnityEngine.Rendering namespace (Unity engine): its shadow-casting mode.
namespace UnityEngine.Rendering
{
}
