/*
 * Pushes a world-space clip rectangle through material property blocks to every renderer under
 * this object's parent, or under this object when it has no parent. The corners are this
 * transform's position plus the leftBottom and rightTop offsets. They are written to the clipLB
 * and clipRT shader properties on enable and again every frame in Update, and set to zero on
 * disable. The renderer list is gathered on the first enable that finds renderers and is reused
 * afterwards.
 */
using UnityEngine;
using System.Collections.Generic;

public class MaskHelper : MonoBehaviour {
    public Vector3 leftBottom;
    public Vector3 rightTop;

    private const string LBPropName = "clipLB";
    private const string RTPropName = "clipRT";

    private static int lbPropID = 0;
    private static int rtPropID = 0;

    struct RenderPB
    {
        public Renderer renderer;
        public MaterialPropertyBlock mpb;
    }

    private RenderPB[] rpbs;

    private Vector3 LeftBottom
    {
        get
        {
            return transform.position + leftBottom;
        }
    }

    private Vector3 RightTop
    {
        get
        {
            return transform.position + rightTop;
        }
    }

    // Use this for initialization
    void Awake()
    {
        // The property IDs are static, so the lookup runs once and all instances share the result.
        if (lbPropID == 0)
        {
            lbPropID = Shader.PropertyToID(LBPropName);
        }

        if (rtPropID == 0)
        {
            rtPropID = Shader.PropertyToID(RTPropName);
        }
    }

    void OnEnable()
    {
        InitMaks();
        ApplyMask();
    }

    void OnDisable()
    {
        ReleaseMask();
    }

    void InitMaks()
    {
        // The array is rebuilt only while it is empty, so renderers added after the first
        // successful collection are not masked.
        if (rpbs == null || rpbs.Length < 1)
        {
            List<Transform> renderRoots = new List<Transform>();

            if (transform.parent != null)
            {
                // Siblings are included, so one helper masks everything beside it under the same
                // parent.
                for (int i = 0; i < transform.parent.childCount; i++)
                {
                    renderRoots.Add(transform.parent.GetChild(i));
                }
            }
            else
            {
                renderRoots.Add(transform);
            }

            List<Renderer> rds = new List<Renderer>();

            for (int i = 0; i < renderRoots.Count; i++)
            {
                Renderer[] rnds = renderRoots[i].GetComponentsInChildren<Renderer>(true);

                if (rnds != null && rnds.Length > 0)
                {
                    rds.AddRange(rnds);
                }
            }

            if (rds != null && rds.Count > 0)
            {
                rpbs = new RenderPB[rds.Count];

                for (int i = 0; i < rds.Count; i++)
                {
                    Renderer rd = rds[i];

                    rpbs[i].renderer = rd;
                    rpbs[i].mpb = new MaterialPropertyBlock();
                    rd.GetPropertyBlock(rpbs[i].mpb);
                }
            }
        }
    }

    void ApplyMask()
    {
        // The Vector3 corners widen to Vector4 with w 0. For example, a transform at (10,0,0) with
        // leftBottom (-1,-1,0) gives clipLB (9,-1,0,0).
        SetPropBlocks(LeftBottom, RightTop);
    }

    void ReleaseMask()
    {
        SetPropBlocks(Vector4.zero, Vector4.zero);
    }

    void SetPropBlocks(Vector4 lbValue, Vector4 rtValue)
    {
        if (rpbs == null || rpbs.Length < 1)
        {
            return;
        }

        for (int i = 0; i < rpbs.Length; i++)
        {
            // Renderers destroyed since collection compare as null and are skipped.
            if (rpbs[i].renderer == null || rpbs[i].mpb == null)
            {
                continue;
            }

            // Reading the block first keeps any other properties already set on the renderer.
            rpbs[i].renderer.GetPropertyBlock(rpbs[i].mpb);
            rpbs[i].mpb.SetVector(lbPropID, lbValue);
            rpbs[i].mpb.SetVector(rtPropID, rtValue);
            rpbs[i].renderer.SetPropertyBlock(rpbs[i].mpb);
        }
    }

    void Update()
    {
        ApplyMask();
    }
}
