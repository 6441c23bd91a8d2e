// Stand-in for UnityEngine's AudioSource and AudioClip (AudioModule). Nothing is heard.
namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
	}

	public sealed class AudioSource : Behaviour
	{
	}
}
