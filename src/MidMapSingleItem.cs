/*
 * Recolors this object's meshes. SetMeshAlpha gathers the MeshRenderer of each direct child that
 * has one, plus renderers on that child's own children whose names contain "wanmei" or "new". It
 * then gives every gathered material one shader and tweens its color to white or to a gray over
 * the given time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class MidMapSingleItem : MonoBehaviour
{
    List<MeshRenderer> renders = new List<MeshRenderer>();
	// Use this for initialization
	void Start ()
	{

    }
	public void SetMeshAlpha(bool _state,float _time = 0)
    {
        // The list is rebuilt on each call, so renderers from earlier calls are dropped.
        // Grandchildren are only scanned under a child that itself has a MeshRenderer.
        renders = new List<MeshRenderer>();
        int count = transform.childCount;
        for (int i = 0; i < count; i++)
        {
            if (transform.GetChild(i).GetComponent<MeshRenderer>() != null)
            {
                renders.Add(transform.GetChild(i).GetComponent<MeshRenderer>());
                int count2 = transform.GetChild(i).childCount;
                if (count2 > 0)
                {
                    for (int j = 0; j < count2; j++)
                    {
                        if (transform.GetChild(i).GetChild(j).name.Contains("wanmei") || transform.GetChild(i).GetChild(j).name.Contains("new"))
                        {
                            // A matching grandchild without a MeshRenderer is skipped.
                            MeshRenderer grandRender = transform.GetChild(i).GetChild(j).GetComponent<MeshRenderer>();
                            if (grandRender != null)
                                renders.Add(grandRender);
                        }
                    }
                }
            }
           
        }
        count = renders.Count;
        for (int i = 0; i < count; i++)
        {
            // Reading .material gives each renderer its own material instance, so the shader swap
            // and the tween affect only this object's meshes. The shader is set before the tween
            // starts.
            renders[i].material.shader = Shader.Find("taltano/SelfLuminousShaderAlphaCutout");
            // True tweens to plain white and false to a gray with RGB 0.6. Alpha stays 1 in both
            // branches.
            if (_state)
            {
                renders[i].material.DOColor(Color.white, _time);
            }
            else
            {
                renders[i].material.DOColor(new Color(0.6f, 0.6f, 0.6f, 1f), _time);
            }
        }
    }
}
