/*
 * Flashes a hurt highlight on a character's renderers by switching a shader value through
 * per-renderer property blocks. Initial must run first: it picks the renderers, creates the block
 * and disables the component. BeginRimColor turns the rim on, and Update turns it off 0.2 seconds
 * after the latest hit.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SOLRAZO.Battle
{
    public class SOLRAZOHurtRim : MonoBehaviour
    {
        int switchID;
        float beginTime;

        List<Renderer> rimRenders = new List<Renderer>();

        MaterialPropertyBlock pBlock;

        public void Initial()
        {

            // Renderers that are inactive at this point are never collected; only renderers whose
            // shared material has both _power and _switch are kept.
            Renderer[] renders = GetComponentsInChildren<Renderer>();

            int propID1 = Shader.PropertyToID("_power");
            switchID = Shader.PropertyToID("_switch");

            pBlock = new MaterialPropertyBlock();

            for (int i = 0; i < renders.Length; i++)
            {
                if (!renders[i].gameObject.activeInHierarchy)
                {
                    continue;
                }

                Material mtl = renders[i].sharedMaterial;
                if (mtl != null && mtl.HasProperty(propID1) && mtl.HasProperty(switchID))
                {
                    // Reading the renderer's current block first keeps other values already set on
                    // it, and the shared material itself is left unchanged.
                    renders[i].GetPropertyBlock(pBlock);

                    pBlock.SetFloat(propID1, 0.6f);
                    pBlock.SetFloat(switchID, 0);
                    renders[i].SetPropertyBlock(pBlock);

                    rimRenders.Add(renders[i]);
                }
            }

            beginTime = 0;

            enabled = false;
        }

        public void BeginRimColor()
        {
            beginTime = Time.time;

            // A hit while the rim is already on only moves beginTime, which extends the flash:
            // hits at 1.0 and 1.1 seconds turn it off once the time passes 1.3.
            if (!enabled)
            {
                DoHurtRimColor(1f);

                enabled = true;
            }
        }

        public void EndRimColor()
        {
            DoHurtRimColor(0);
            enabled = false;
        }

        void Update()
        {
            if (Time.time - beginTime > .2f)
            {
                DoHurtRimColor(0);

                enabled = false;
            }
        }

        void DoHurtRimColor(float num)
        {
            for (int i = 0, l = rimRenders.Count; i < l; i++)
            {
                if (rimRenders[i] != null && rimRenders[i].gameObject.activeInHierarchy)
                {
                    rimRenders[i].GetPropertyBlock(pBlock);

                    pBlock.SetFloat(switchID, num);

                    rimRenders[i].SetPropertyBlock(pBlock);
                }
            }
        }
    }
}
