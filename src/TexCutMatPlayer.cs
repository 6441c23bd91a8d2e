/*
 * Animates the float shader property "_CutValue" on renderers under the animator whose materials
 * use a shader with a name ending in "_TexCut". The value comes from cutValueCurve, sampled at the
 * state's normalized time; entry uses the value at 0 and exit the value at 1. Values go through
 * per-renderer MaterialPropertyBlocks, so the shared material assets are not edited. The renderer
 * list is built lazily and can be limited to renderers named nodeName.
 */
using System.Collections.Generic;
using UnityEngine;

public class TexCutMatPlayer : StateMachineBehaviour
{
    [Header("控制剪切的曲线(0为显现,1为隐藏)")]
    public AnimationCurve cutValueCurve;

    /// <summary>
    /// Static, so one property ID is looked up and shared by every instance; 0 marks it as not yet
    /// resolved.
    /// </summary>
    private static int cutPropID = 0;

    private struct RenderPB
    {
        public Renderer renderer;
        public MaterialPropertyBlock mpb;
    }

    private List<RenderPB> rpbs;

    [Header("需要控制材质的节点(留空为控制所有)")]
    public string nodeName = string.Empty;

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (cutPropID == 0)
            cutPropID = Shader.PropertyToID("_CutValue");

        // If no renderer matches, the list stays null or empty and the search runs again on every
        // update.
        if (rpbs == null || rpbs.Count < 1)
            InitRPBs(animator);

        SetCutValue(cutValueCurve.Evaluate(0));
    }

    public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (rpbs == null || rpbs.Count < 1)
            InitRPBs(animator);

        // Not wrapped, so on later loops values above 1 go to the curve unchanged.
        float t = stateInfo.normalizedTime;

        SetCutValue(cutValueCurve.Evaluate(t));
    }

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        SetCutValue(cutValueCurve.Evaluate(1));
    }

    void InitRPBs(Animator animator)
    {
        if (rpbs != null)
            rpbs.Clear();

        Renderer[] renderers = animator.GetComponentsInChildren<Renderer>();
        if(renderers != null && renderers.Length > 0)
        {
            // Trimming writes back to the field, so spaces typed in the inspector do not block the
            // name match.
            nodeName = nodeName.Trim();
            for (int i=0;i<renderers.Length;i++)
            {
                if (renderers[i] == null || renderers[i].sharedMaterial == null)
                    continue;

                if (!string.IsNullOrEmpty(nodeName) && nodeName != renderers[i].name)
                    continue;

                bool isCutMat = false;
                // A renderer qualifies if any one of its material slots uses a matching shader.
                for (int k = 0; k < renderers[i].sharedMaterials.Length; k++)
                {
                    if (renderers[i].sharedMaterials[k] != null && renderers[i].sharedMaterials[k].shader.name.EndsWith("_TexCut"))
                    {
                        isCutMat = true;
                        break;
                    }
                }

                if (isCutMat)
                {
                    if (rpbs == null)
                        rpbs = new List<RenderPB>();

                    rpbs.Add(new RenderPB { renderer = renderers[i], mpb = new MaterialPropertyBlock() });
                }
            }
        }
    }

    void SetCutValue(float _value)
    {
        if (rpbs != null && rpbs.Count > 0)
        {
            for (int i = 0; i < rpbs.Count; i++)
            {
                // Reading the current block first keeps any other properties already set on that
                // renderer.
                rpbs[i].renderer.GetPropertyBlock(rpbs[i].mpb);
                rpbs[i].mpb.SetFloat(cutPropID, _value);
                rpbs[i].renderer.SetPropertyBlock(rpbs[i].mpb);
            }
        }
    }
}
