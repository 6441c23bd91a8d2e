/*
 * Keeps a chain effect aimed at a moving target and stretched to reach it, and ends the effect
 * when a linked role dies. OnEnable collects the effect's layers whose names start with "line" and
 * listens for dying events on the battle found in Awake. OnDisable stops listening. Each Update
 * moves Target onto relateTarget, scales those layers to the distance and turns the effect toward
 * the target, or deactivates this object when a reference is missing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xft;
using SOLRAZO.Battle;

// 魔导环顺劈,总体设计为 :
// XftComponent 挂在一个节点上,运行时候将该节点设置为始终看向 Target ,这样的话 ,
// target 可以随便移动也不影响
[ExecuteInEditMode]
public class XftMagicChainDemo : MonoBehaviour
{
    public XffectComponent MagicChain;
    public Transform startTartget;
    public Transform Target;
    public Transform relateTarget; // 绑定目标朝向 ,一起移动

    public SOLRAZOBattleProxy TheBattle;

    /// <summary>
    /// The list is filled only while it is empty, so re-enabling does not add the same layers
    /// twice.
    /// </summary>
    List<EffectLayer> lineLayers = new List<EffectLayer>();
    /// <summary>
    /// X stays 1 and Y becomes the distance, so a target 4 units away gives (1, 4).
    /// </summary>
    private Vector2 scale = Vector2.right;
    void Awake()
    {
        TheBattle = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();
    }

    void OnEnable()
    {
        // A fresh lookup empties the cache so the layers are collected again from the effect that
        // was found.
        if (null == MagicChain)
        {
            MagicChain = GetComponentInChildren<XffectComponent>();
            if (null == lineLayers)
            {
                lineLayers = new List<EffectLayer>();
            }
            else
            {
                lineLayers.Clear();
            }
        }

        if (null != MagicChain)
        {
            if (lineLayers.Count < 1)
            {
                var ls = MagicChain.GetComponentsInChildren<EffectLayer>(true);
                for (int i = 0, imax = ls.Length; i < imax; ++i)
                {
                    if (ls[i].gameObject.name.StartsWith("line"))
                    {
                        lineLayers.Add(ls[i]);
                    }
                }
            }

            if (!MagicChain.gameObject.activeInHierarchy)
            {
                MagicChain.gameObject.SetActive(true);
            }
        }

        if (null != TheBattle)
        {
            TheBattle.theBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_DYING, OnSomeDying);
        }
    }

    void Update()
    {
        // MagicChain is not checked here, because the layer list can only be non-empty after
        // OnEnable found it.
        if (null != Target && null != relateTarget && lineLayers.Count > 0)
        {
            Target.position = relateTarget.position;
            // 计算长度
            float dis = (Target.transform.position - MagicChain.transform.position).magnitude;
            // 来个闪电 ,叠加线 ,用的是 EffectLayer 的 ScaleOffset
            scale.Set(1, dis);
            for (int i = 0, imax = lineLayers.Count; i < imax; ++i)
            {
                lineLayers[i].SetScale(scale);
            }
            // 让当前节点朝向 Target
            Vector3 dir = Target.transform.position - MagicChain.transform.position;
            // Pointing the forward axis along dir lets the scaled lines span from the effect to
            // the target.
            MagicChain.transform.rotation = Quaternion.LookRotation(dir, Vector3.up);
        }
        else
        {
            // Deactivating runs OnDisable, which removes the dying listener.
            this.gameObject.SetActive(false);
        }
    }

    void OnDisable()
    {
        if (null != TheBattle)
        {
            TheBattle.theBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_DYING, OnSomeDying);
        }
    }

    void OnSomeDying(object[] args)
    {
        // 楼车的时候 , 技能会释放 ,但是目标会死掉 , 这时候魔导环会没有目标 , 此处检测是否目标角色死亡了 ,如果死亡了 ,就 DeActive
        if (TheBattle.theBattle.battleManager.CurrentState == SOLRAZOBattleFiledState.OVER)
        {
            return;
        }

        // args[1] is read as the dying role, and shorter arrays are ignored.
        if (null == args || args.Length < 2)
        {
            return;
        }
        var dieRole = args[1] as SOLRAZOBattleRole;
        var rv = TheBattle.viewContext.roleViewManager.GetViewByEntity(dieRole);
        // A death is ignored when the dying role has no view.
        if (null == rv)
        {
            return;
        }

        if (null == startTartget || null == relateTarget)
        {
            // With no endpoints to compare against, the death of any role that has a view ends the
            // chain.
            MagicChain.DeActive();
            return;
        }

        SOLRAZORoleViewObject start = startTartget.GetComponentInParent<SOLRAZORoleViewObject>();
        SOLRAZORoleViewObject target = relateTarget.GetComponentInParent<SOLRAZORoleViewObject>();
        // The chain ends only when the dying view owns the start transform or the followed
        // transform.
        if (start == rv || target == rv)
        {
            MagicChain.DeActive();
        }
    }
}
