// Stand-in for the FastMobileBloom image effect (UnityStandardAssets.ImageEffects): a camera component that is
// switched on and off; nothing is rendered.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	public class FastMobileBloom : MonoBehaviour
	{
	}
}
