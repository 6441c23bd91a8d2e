/*
 * Hands out dissolve-shader materials for dying units and takes them back for reuse. GetMat pops a
 * pooled material or builds a new one from the shader and dissolve texture fetched once from
 * AssetResourcesMgr, then copies the source material's main texture onto it. ReleaseMat pushes a
 * material back only if it uses that same cached shader. Shader property IDs and the texture are
 * cached in static fields on first use.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Dead材質分配
/// </summary>
public class DeadMatPool : MonoBehaviour {

    /// <summary>
    /// Dead材質池
    /// </summary>
    static Stack<Material> matPool;
    /// <summary>
    /// Also serves as the membership test in ReleaseMat: only materials built on this shader are
    /// pooled.
    /// </summary>
    static Shader deadShader;
    static int disolvetexID = -1;
    static int strengthID = -1;
    static int mainTexID = -1;
    static Texture disTex;
    /// <summary>
    /// Counter for naming new materials, so the first is DeadMaterial_1; it only grows, so it
    /// counts materials created, not ones in use.
    /// </summary>
    static int matCount = 0;

    public static Material GetMat(Material mat)
    {
        Material material = null;
        // The pool stack is only created by ReleaseMat, so until the first release every call
        // builds a new material.
        if (matPool != null && matPool.Count > 0)
        {
            material = matPool.Pop();
        }
        else
        {
            if (deadShader == null)
            {
                deadShader = Singleton<AssetResourcesMgr>.Instance.GetDissoveShader();
            }
            material = new Material(deadShader);
            if (disolvetexID < 0)
            {
                disolvetexID = Shader.PropertyToID("_disolvetex");
            }
            if (disTex == null)
            {
                disTex = Singleton<AssetResourcesMgr>.Instance.GetDissoveTexture();
            }
            material.SetTexture(disolvetexID, disTex);
            if (strengthID < 0)
            {
                strengthID = Shader.PropertyToID("_strength");
            }
            material.SetFloat(strengthID, 0.0f);
            material.name = string.Format("DeadMaterial_{0}", ++matCount);
        }
        if (material != null)
        {
            if (mainTexID < 0)
            {
                mainTexID = Shader.PropertyToID("_MainTex");
            }
            // Runs for pooled and new materials alike, so each caller gets the texture of the
            // material it passes in; mat must not be null.
            material.SetTexture(mainTexID, mat.GetTexture(mainTexID));
        }
        return material;
    }

    public static void ReleaseMat(Material mat)
    {
        // Also rejects every material while deadShader is still null, that is before any GetMat
        // has built one.
        if (mat.shader == null || mat.shader != deadShader)
        {
            return;
        }
        if (matPool == null)
        {
            matPool = new Stack<Material>();
        }
        matPool.Push(mat);
    }
}
