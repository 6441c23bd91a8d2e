/*
 * Renders the recorded strokes of a DrawOperationBase off screen and copies a region of the result
 * into a Texture2D. CreateInstance builds a hidden, inactive orthographic camera that culls every
 * layer and clears to transparent black, so only the GL drawing done in OnPostRender appears.
 * RenderLine stores the operation, switches the object on just long enough for one manual Render
 * into a temporary RenderTexture, and then reads the requested rect.
 */
using UnityEngine;
using Sparrow.Component;

[RequireComponent(typeof(Camera))]
public class DrawLineProxyCam : MonoBehaviour
{

    private DrawOperationBase _mDrawOperation;
    private Camera cam;

    public static DrawLineProxyCam CreateInstance()
    {
        GameObject camObj = new GameObject("[_proxy_cam]");//新建GameObject
        camObj.hideFlags = HideFlags.HideAndDontSave;//隐藏属性
        Camera renderCamera = camObj.AddComponent<Camera>();//赋值camera
        // A mask of 0 draws no scene objects, leaving only the strokes.
        renderCamera.cullingMask = 0;//剔除所有游戏物体
        renderCamera.clearFlags = CameraClearFlags.SolidColor;
        renderCamera.backgroundColor = new Color(0, 0, 0, 0);
        renderCamera.orthographic = true;//正交相机
        renderCamera.nearClipPlane = 0;
        renderCamera.farClipPlane = 1;
        renderCamera.useOcclusionCulling = false;//没有裁剪
        renderCamera.allowHDR = false;
        renderCamera.allowMSAA = false;
        renderCamera.renderingPath = RenderingPath.Forward;
        DrawLineProxyCam script = camObj.AddComponent<DrawLineProxyCam>();//camera添加渲染矩形脚本
        // Kept inactive so it never renders on its own each frame.
        camObj.gameObject.SetActive(false);

        return script;
    }

    public void RenderLine(DrawOperationBase dob, Texture2D tarTex, int width, int height, Rect size)
    {
        _mDrawOperation = dob;

        if (cam == null)
            cam = GetComponent<Camera>();

        if (cam == null)
            return;

        RenderTexture temp = RenderTexture.GetTemporary(width, height, 0);
        gameObject.SetActive(true);
        cam.targetTexture = temp;
        cam.Render();
        cam.targetTexture = null;
        gameObject.SetActive(false);
        // ReadPixels reads from RenderTexture.active, so temp is made active and the previous
        // target is restored afterwards.
        RenderTexture prevActive = RenderTexture.active;
        RenderTexture.active = temp;
        // The target is resized to the floored rect size; a width of 300.7 gives 300.
        if (tarTex.width != Mathf.FloorToInt(size.width) || tarTex.height != Mathf.FloorToInt(size.height))
            tarTex.Resize(Mathf.FloorToInt(size.width), Mathf.FloorToInt(size.height));
        tarTex.ReadPixels(size, 0, 0);
        tarTex.Apply();
        RenderTexture.active = prevActive;
        RenderTexture.ReleaseTemporary(temp);
    }

    /// <summary>
    /// Runs after this camera renders and draws every record of the operation passed to the last
    /// RenderLine.
    /// </summary>
    void OnPostRender()
    {
        if (_mDrawOperation != null)
        {
            DrawBase[] drawBaseArray = _mDrawOperation.GetRecord();
            for (int i = 0; i < drawBaseArray.Length; i++)
            {
                drawBaseArray[i].DrawGraph();
            }
        }
    }
}
