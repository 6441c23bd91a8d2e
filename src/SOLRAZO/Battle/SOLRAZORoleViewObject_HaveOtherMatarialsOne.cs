/*
 * Role view that can swap the material of every skinned mesh for one named entry of a child
 * OtherMaterials list and later put the originals back; OnBeginChangeMatarial and
 * OnEndChangeMatarial must run as a pair.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
	/// <summary>
	/// 拥有别的可换材质的
	/// </summary>
    public class SOLRAZORoleViewObject_HaveOtherMatarialsOne : SOLRAZORoleViewObject
    {
        private OtherMaterials otherMatarials;
        private SkinnedMeshRenderer[] _skinnedMeshRenderers;
        private Material[] orginMaterials;
        public override void Init(SOLRAZOBattleViewContext context, SOLRAZOBattleRole entity)
        {
            base.Init(context, entity);
            // Only this object and active children are searched, so an OtherMaterials on an
            // inactive child leaves this null and a swap just logs an error.
            otherMatarials = gameObject.GetComponentInChildren<OtherMaterials>();
        }


        // 进入变身的调用
        public void OnBeginChangeMatarial(string m_Name)
        {
            if (otherMatarials == null)
            {
                Debuger.LogError("角色没有更换材质的资源引用脚本");
                return;
            }

            var matarial = otherMatarials.otherMaterials.Find((Material m) => { return m.name == m_Name; });
            if (_skinnedMeshRenderers == null)
            {
                _skinnedMeshRenderers = gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
            }
            if (_skinnedMeshRenderers == null || _skinnedMeshRenderers.Length <= 0)
            {
                return;
            }
            // The originals are snapshotted on every call, so a second begin before an end records
            // the swapped material and the end then cannot restore the first.
            orginMaterials = new Material[_skinnedMeshRenderers.Length];
            for (int i = 0; i < _skinnedMeshRenderers.Length; i++)
            {
                orginMaterials[i] = _skinnedMeshRenderers[i].sharedMaterial;
                // Setting sharedMaterial replaces only the first slot, leaving any further
                // material slots of a renderer as they were.
                _skinnedMeshRenderers[i].sharedMaterial = matarial;
            }
        }

        // 进入变身结束的调用
        public void OnEndChangeMatarial()
        {
            if (_skinnedMeshRenderers != null && _skinnedMeshRenderers.Length > 0 && orginMaterials != null)
            {
                for (int i = 0; i < _skinnedMeshRenderers.Length; i++)
                {
                    _skinnedMeshRenderers[i].sharedMaterial = orginMaterials[i];
                }
            }
        }
    }

}
