/*
 * Makes the inherited camera-shake behaviour available as a Unity component under the
 * Utilities/Camera Shake menu.
 */
using UnityEngine;

[AddComponentMenu("Utilities/Camera Shake")]
public class _CameraShake : ThinksquirrelSoftware.Utilities.CameraShake
{
}
