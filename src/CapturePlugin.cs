/*
 * Renders a UI object through this component's own camera into a Texture2D and PNG bytes, and can
 * pass them to a share window. StartDoCaptureScreen stores the settings, copies the tagged
 * UIRoot's width/height match onto the local CanvasScaler, adds the object under UIRoot, freezes
 * its Animators and one script, and puts every RectTransform under this transform on the Capture
 * layer. It then starts DoCaptureScreen, which waits delaySecond and calls CaptureScreen.
 * CaptureScreen fires the end callback and destroys this GameObject, so each instance captures
 * once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CapturePlugin : MonoBehaviour
{
    public GameObject UIRoot;

    string saveCapturePath;
    System.Action OnCaptureEnd;
    /// <summary>
    /// Seconds waited before capturing; each StartDoCaptureScreen call overwrites it.
    /// </summary>
    private float delaySecond = 0.2f;
    private Texture2D createTex;
    private bool isOpenShareBox;
    private bool isRGBA32;
	public CapturePlugin () {}
    public void StartDoCaptureScreen(GameObject capUIObj, string capturePath, System.Action onCaptureEnd, float delayScond, bool _isOpenShareBox, bool isHeightScale, bool _isRGBA32)
    {
        OnCaptureEnd = onCaptureEnd;
        saveCapturePath = capturePath;
        delaySecond = delayScond;
        isOpenShareBox = _isOpenShareBox;
        isRGBA32 = _isRGBA32;
        var nowrootCanvasScaler = UIRoot.transform.GetComponent<UnityEngine.UI.CanvasScaler>();
        //屏幕适配
        GameObject GoRoot = GameObject.FindGameObjectWithTag("UIRoot");
        // Copying matchWidthOrHeight from the tagged UIRoot makes the captured layout scale like
        // the live UI; if that object or its scaler is missing, the local value is kept.
        if (GoRoot != null)
        {
            UnityEngine.UI.CanvasScaler scaler = GoRoot.GetComponent<UnityEngine.UI.CanvasScaler>();
            if (scaler != null)
            {
                nowrootCanvasScaler.matchWidthOrHeight = scaler.matchWidthOrHeight;
            }
        }
        GameObject go = Utils.AddRectTransChild(UIRoot, capUIObj);
        go.gameObject.SetActive(true);
        MonoBehaviour script = go.GetComponent<MonoBehaviour>();
        // Only the first MonoBehaviour found is disabled, and an Image or RawImage is left enabled
        // so the graphic still draws.
        if (script != null && (!(script is UnityEngine.UI.Image)) && (!(script is UnityEngine.UI.RawImage)))
        {
            script.enabled = false;
        }
        // With Animators disabled, the object is captured in its static state instead of a frame
        // of its animation.
        Animator[] anims = go.GetComponentsInChildren<Animator>(true);
        if (anims != null)
        {
            for (int i = 0; i < anims.Length; ++i)
            {
                anims[i].enabled = false;
            }
        }
        RectTransform[] rts = this.transform.GetComponentsInChildren<RectTransform>(true);
        if (rts != null)
        {
            for (int i = 0; i < rts.Length; ++i)
            {
                rts[i].gameObject.layer = LayerMask.NameToLayer("Capture");
            }
        }
        StartCoroutine(DoCaptureScreen());
    }

    public IEnumerator DoCaptureScreen()
    {
        yield return new WaitForSeconds(delaySecond);
        CaptureScreen();
    }

    public Texture2D CaptureScreen()
    {
        Rect rect = new Rect(0, 0, Screen.width, Screen.height);
        RenderTexture render = RenderTexture.GetTemporary(Screen.width, Screen.height, 0);
        Camera cam = this.transform.GetComponent<Camera>();
        cam.targetTexture = render;
        cam.Render();
        RenderTexture.active = render;
        // ReadPixels copies from RenderTexture.active, which is why the render is made active
        // first; RGB24 drops alpha unless isRGBA32 is set.
        Texture2D tex = new Texture2D(Screen.width, Screen.height, isRGBA32 ? TextureFormat.RGBA32 : TextureFormat.RGB24, false);
        tex.ReadPixels(rect, 0, 0);
        tex.Apply();

        //恢复
        cam.targetTexture = null;
        RenderTexture.active = null;
        RenderTexture.ReleaseTemporary(render);

        byte[] bytes = tex.EncodeToPNG();
        string pCapPath = saveCapturePath;

        if (isOpenShareBox)
        {
            ShareBoxData _data = new ShareBoxData();
            _data.capTex = tex;
            _data.picBytes = bytes;
            _data.saveCapturePath = pCapPath;
            HotFixWinData winData = new HotFixWinData();
            winData.winName = "TALTANO_HotFix.UIWindowCommonShareBox";
            winData.data = _data;
            FacadeManager.Instance.SendNotification(80005, winData);
        }

        if (OnCaptureEnd != null)
        {
            // Clearing the callback after it runs means it fires once.
            OnCaptureEnd();
            OnCaptureEnd = null;
        }
        // The plugin destroys itself here, so one instance cannot start a second capture.
        DestroyImmediate(this.gameObject);
        return tex;
    }

}
public class ShareBoxData
{
    public Texture2D capTex;
    public byte[] picBytes;
    public string saveCapturePath;
    public ShareBoxData() { }
}
public class CommonDelegate
{
    public CommonDelegate() { }
    public delegate void VoidCallBack();
    public delegate bool Bool_StringCallBack(string str);
    public delegate bool Bool_String2CallBack(string str1, string str2);
    public delegate void Void_ObjectCallBack(object obj);
    public delegate void DelegateVoid_RefFint(ref int f);
    public delegate void DelagateVoid();
    public delegate void DelagateVoid_DamageType(int damageType);
}
