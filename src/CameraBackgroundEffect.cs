/*
 * Switches the camera on this object between normal rendering and an off state in which a hidden
 * child camera only clears the screen to a color. CloseCam and OpenCam both find the camera lazily
 * and share the child camera, which CloseCam creates once and later only reactivates.
 * OnSceneloaded resets the fields and returns to normal rendering through SetAsNormal.
 */
using UnityEngine;
using GameQualitySetting;
public class CameraBackgroundEffect : MonoBehaviour
{
    bool isBackground = false;
    Camera cam = null;
    Camera staticClearCam = null;
    int width;
    int height;
    int blurCount;
    // Use this for initialization
    void Start()
    {
        blurCount = 0;
    }

    public void OnSceneloaded()
    {
        // A destroyed component compares as false in Unity, so a call that arrives after
        // destruction does nothing.
        if (!this)
            return;
        blurCount = 0;
        blurCount = 0;
        isBackground = false;
        // This turns off only this component; SetAsNormal below still turns the camera back on.
        this.enabled = false;
        SetAsNormal();
    }

    public void OpenBackEffect()
    {

    }

    public void CloseBackEffect()
    {

    }

    public void CloseCam()
    {
        if (cam == null)
        {
            cam = this.transform.GetComponent<Camera>();

            if (cam == null)
                return;
        }

        if (staticClearCam == null)
        {
            staticClearCam = new GameObject("[tmpCam]").AddComponent<Camera>();
            staticClearCam.CopyFrom(cam);
            // Depth -3 and culling mask 0 make this camera render before the others and draw no
            // objects, so it only clears the screen while the main camera is off.
            staticClearCam.depth = -3;
            staticClearCam.cullingMask = 0;
            staticClearCam.transform.SetParent(cam.transform);
            staticClearCam.transform.localPosition = Vector3.zero;
            staticClearCam.transform.localRotation = Quaternion.identity;
            staticClearCam.transform.localScale = Vector3.one;
            staticClearCam.clearFlags = CameraClearFlags.Color;
        }
        else
        {
            if (!staticClearCam.gameObject.activeInHierarchy)
            {
                staticClearCam.gameObject.SetActive(true);
            }
        }

        if (cam.enabled)
            cam.enabled = false;
    }

    public void OpenCam()
    {
        if (cam == null)
        {
            cam = this.transform.GetComponent<Camera>();

            if (cam == null)
                return;
        }

        if (staticClearCam != null)
        {
            if (staticClearCam.gameObject.activeInHierarchy)
            {
                staticClearCam.gameObject.SetActive(false);
            }
        }

        cam.enabled = true;

        if (cam.targetTexture != null)
        {
            // Clearing the target texture sends the camera's output back to the screen.
            cam.targetTexture = null;
        }
    }

    void SetBackData()
    {
    }

    void SetAsBackGround()
    {
    }

    void SetAsNormal()
    {
        OpenCam();
    }
}
