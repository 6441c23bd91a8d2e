/*
 * Four rendering modes, Opaque through Transparent, valued 0 to 3 by declaration order.
 */
using UnityEngine;

public enum RenderingMode
{
	Opaque,
	Cutout,
	Fade,
	Transparent,
}
