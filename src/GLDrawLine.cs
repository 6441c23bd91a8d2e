/*
 * Lets the player draw a stroke inside a UI rectangle, records where it crosses a grid laid over
 * that rectangle, and captures the stroke as a texture. BeginDrawLine converts the rectangle from
 * UIRoot units, centred on the origin, to a screen-pixel screenshotArea and builds the grid. While
 * the mouse button is held, Update feeds the stroke to m_DrawOperation and CalculateLightPoints.
 * On release, CaptureByCamera renders the stroke through a DrawLineProxyCam and passes the texture
 * and the recorded crossing points to the callback. The hand-path methods draw given UI positions
 * and suspend mouse drawing until cleared.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Sparrow.Component;
using System;
using Sparrow.Utility;

public class GLDrawLine : MonoBehaviour
{

    private Sparrow.Component.DrawOperationBase m_DrawOperation = new DrawLineOperation(Color.white, 0.4f);
    private Sparrow.Component.DrawBase[] m_CacheDrawBaseArray;
    bool canDraw;
    bool beginDraw;
    bool beginDrawHand;
    bool endDraw;
    Vector2 rectSize;
    Vector2 rectPos;
    Texture2D finalImg;
    Action<Texture2D, List<Vector3>> callBack;
    List<float> heightLine = new List<float>();
    List<float> widthLine = new List<float>();
    Rect screenshotArea;
    /// <summary>
    /// Cell indices, computed as y * gridNum + x, already claimed by a recorded point.
    /// </summary>
    private HashSet<int> haveFindGrid = new HashSet<int>();
    float heightUnit;
    float widthUnit;
    int totalGridNum;
    int currentFindNum;
    /// <summary>
    /// Number of grid lines per axis; 5 lines give 4 cells across.
    /// </summary>
    int gridNum = 5;
    Vector3 lastPoint;
    List<Vector3> finalLight = new List<Vector3>();
    private DrawLineProxyCam _captrueProxy;
    private Texture2D _lineCaptrue;
    /// <summary>
    /// Distance in pixels within which a point snaps to a grid line.
    /// </summary>
    private float errorArea = 10f;
    public void BeginDrawLine(Vector2 _rectSize, Vector2 _rectPos, Action<Texture2D, List<Vector3>> _func)
    {
        canDraw = true;
        endDraw = false;
        rectSize = _rectSize;
        rectPos = _rectPos;
        callBack = _func;

        RectTransform rect = GameObject.FindGameObjectWithTag("UIRoot").GetComponent<RectTransform>();

        Vector2 rectSizeDelta = rect.sizeDelta;

        // rectPos is the rectangle centre in UIRoot units measured from the screen centre. With
        // rectPos (0,0), rectSize (400,300), UIRoot 1080x1920 and screen 1080x1920, the area
        // starts at (340,810) with size 400x300.
        Vector2 screenshotPos = new Vector2(((rectPos.x - rectSize.x * 0.5f) / rectSizeDelta.x + 0.5f) * Screen.width, ((rectPos.y - rectSize.y * 0.5f) / rectSizeDelta.y + 0.5f) * Screen.height);

        screenshotArea = new Rect(screenshotPos, new Vector2(rectSize.x * Screen.width / rectSizeDelta.x, rectSize.y * Screen.height / rectSizeDelta.y));

        // The list handed to the previous callback is cleared here, because the same instance is
        // reused.
        finalLight.Clear();
        haveFindGrid.Clear();
        AddTestDrawLine(gridNum);
    }

    private void AddTestDrawLine(int num)
    {
        // Dividing by num - 1 means num must exceed 1. For a width of 400 and num 5, widthUnit is
        // 100 and the lines sit at 0, 100, 200, 300 and 400.
        heightUnit = screenshotArea.height / (num - 1);
        widthUnit = screenshotArea.width / (num - 1);
        widthLine.Clear();
        heightLine.Clear();
        Vector2 size = screenshotArea.position;
        for (int index = 0; index < gridNum; index++)
        {
            widthLine.Add(index * widthUnit);

            heightLine.Add(heightUnit * index);
        }
        totalGridNum = (int)Mathf.Pow(num, 2);
        currentFindNum = 0;
    }
    void Update()
    {
        if (canDraw)
        {
            // Mouse input is ignored after a finished stroke and while a hand path is shown.
            if (endDraw || beginDrawHand)
                return;

            if (Input.GetMouseButtonDown(0))
            {
                Vector2 mouseDownPos = Input.mousePosition;
                // A press outside the area is ignored, so every stroke starts inside it.
                if (mouseDownPos.x - screenshotArea.x < 0 || mouseDownPos.y - screenshotArea.y < 0 || mouseDownPos.x - screenshotArea.x > screenshotArea.width || mouseDownPos.y - screenshotArea.y > screenshotArea.height)
                {
                    return;
                }
                FacadeManager.Instance.SendNotification(NotificationType.SEND_GACHA_START_DRAWLINE_STATE);

                SimpleSingleton<AudioManager>.Instance.PlayVoice("s_draw_card_write");
                beginDraw = true;
                // Starting lastPoint at the press position makes the first interpolation a single
                // point.
                lastPoint = (Vector3)Input.mousePosition;
                m_DrawOperation.Draw();
                CalculateLightPoints();

            }
            else
            if (beginDraw && Input.GetMouseButton(0))
            {
                m_DrawOperation.Draw();
                CalculateLightPoints();
            }

            else
            if (beginDraw && Input.GetMouseButtonUp(0))
            {
                BeginCaputre();
                beginDraw = false;
                // endDraw blocks further strokes until BeginDrawLine is called again.
                endDraw = true;
            }
        }
    }

    public void BeginDrawHand()
    {
        beginDrawHand = true; ;
    }
    public void DrawHandPath(Vector2 _pos)
    {
        RectTransform rect = GameObject.FindGameObjectWithTag("UIRoot").GetComponent<RectTransform>();

        Vector2 rectSizeDelta = rect.sizeDelta;

        // _pos is in UIRoot units from the screen centre, so (0,0) maps to the screen centre.
        Vector2 screenshotPos = new Vector2((_pos.x / rectSizeDelta.x + 0.5f) * Screen.width, (_pos.y / rectSizeDelta.y + 0.5f) * Screen.height);

        m_DrawOperation.Draw(screenshotPos);
    }
    public void ClearDrawHandPath()
    {
        beginDrawHand = false;
        m_DrawOperation.Clear();
    }
    /// <summary>
    /// Samples 11 points from the last to the current mouse position so a fast move does not jump
    /// over a grid line. A 100-pixel move is sampled every 10 pixels, inside the 20-pixel snap
    /// window.
    /// </summary>
    void CalculateLightPoints()
    {
        Vector3 tempPos = Input.mousePosition;
        int lerpNum = 10;
        for (int i = 0; i <= lerpNum; i++)
        {
            Vector3 newPos = Vector3.Lerp(lastPoint, tempPos, (float)i / lerpNum);
            FindLightPoints(newPos);
        }
        lastPoint = tempPos;
    }
    void FindLightPoints(Vector3 tempPos)
    {
        if (currentFindNum < totalGridNum)
        {
            if (tempPos.x - screenshotArea.x < 0 || tempPos.y - screenshotArea.y < 0 || tempPos.x - screenshotArea.x > screenshotArea.width || tempPos.y - screenshotArea.y > screenshotArea.height)
            {
                return;
            }
            Vector2 startPos = new Vector2(tempPos.x - screenshotArea.x, tempPos.y - screenshotArea.y);
            int widthCount = widthLine.Count;
            int x = -1;
            // The first vertical line within errorArea gives the column index and snaps the x
            // coordinate onto it.
            for (int i = 0; i < widthCount; i++)
            {
                if (Mathf.Abs(startPos.x - widthLine[i]) < errorArea)
                {
                    x = (int)(widthLine[i] / widthUnit);
                    tempPos.x = (screenshotArea.x + widthLine[i]);
                    break;
                }
            }
            int heightCount = heightLine.Count;
            int y = -1;
            for (int i = 0; i < heightCount; i++)
            {
                if (Mathf.Abs(startPos.y - heightLine[i]) < errorArea)
                {
                    y = (int)(heightLine[i] / heightUnit);
                    tempPos.y = (screenshotArea.y + heightLine[i]);
                    break;
                }
            }
            List<int> totalNum = new List<int>();
            // Only points near at least one grid line count. Near a horizontal line alone, the two
            // cells it separates are claimed; near a vertical line alone, the two cells beside it;
            // near both, up to four cells around the crossing. With units of 100, point (150,200)
            // is near only line y=2, giving cells 11 and 6.
            if (x >= 0 || y >= 0)
            {
                if (x < 0)
                {
                    x = (int)(startPos.x / widthUnit);
                    totalNum.Add(y * gridNum + x);
                    if (y - 1 >= 0)
                    {
                        totalNum.Add((y - 1) * gridNum + x);
                    }
                }
                else
    if (y < 0)
                {
                    y = (int)(startPos.y / heightUnit);
                    totalNum.Add(y * gridNum + x);
                    if (x - 1 >= 0)
                    {
                        totalNum.Add(y * gridNum + x - 1);
                    }
                }
                else
                {
                    totalNum.Add(y * gridNum + x);
                    if (x - 1 >= 0)
                    {
                        totalNum.Add(y * gridNum + x - 1);
                    }
                    if (y - 1 >= 0)
                    {
                        totalNum.Add((y - 1) * gridNum + x);
                        if (x - 1 >= 0)
                        {
                            totalNum.Add((y - 1) * gridNum + x - 1);
                        }
                    }
                }
                // A point is recorded only if none of its cells is claimed yet, so each crossing
                // is recorded once and neighbours sharing a cell are suppressed.
                bool isNew = true;
                for (int i = 0; i < totalNum.Count; i++)
                {
                    if (haveFindGrid.Contains(totalNum[i]))
                    {
                        isNew = false;
                        break;
                    }
                }
                if (isNew)
                {
                    for (int i = 0; i < totalNum.Count; i++)
                    {
                        haveFindGrid.Add(totalNum[i]);
                    }
                    // The stored position is in screen pixels, snapped on each axis that was near
                    // a line.
                    finalLight.Add(tempPos);
                }
            }
        }
    }
    /// <summary>
    /// Unity calls this only when the component sits on a camera object.
    /// </summary>
    void OnPostRender()
    {
        if (canDraw)
        {
            m_CacheDrawBaseArray = m_DrawOperation.GetRecord();
            for (int i = 0; i < m_CacheDrawBaseArray.Length; i++)
            {
                m_CacheDrawBaseArray[i].DrawGraph();
            }
        }
    }
    void BeginCaputre()
    {
        StartCoroutine(CaptureByCamera(screenshotArea));
    }
    public void EndDrawLine()
    {
        canDraw = false;
        // Removes only this component; the proxy camera and the captured texture are not destroyed
        // here.
        Destroy(this);//删除脚本
    }

    /// <summary>
    /// The proxy and the texture are created once and reused, and the callback receives those same
    /// instances each time. The texture is sized to the floored area.
    /// </summary>
    IEnumerator CaptureByCamera(Rect mRect)
    {
        if (_captrueProxy == null)
            _captrueProxy = DrawLineProxyCam.CreateInstance();
        if (_lineCaptrue == null)
            _lineCaptrue = new Texture2D(Mathf.FloorToInt(mRect.width), Mathf.FloorToInt(mRect.height), TextureFormat.ARGB32, false);

        yield return null;

        // Renders at full screen size, then copies only the drawing area.
        _captrueProxy.RenderLine(m_DrawOperation, _lineCaptrue, Screen.width, Screen.height, mRect);

        yield return null;
        if (callBack != null)
        {
            callBack(_lineCaptrue, finalLight);
        }

    }
}
