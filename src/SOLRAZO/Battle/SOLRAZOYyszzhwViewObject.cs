/*
 * Role view that, right after base Init, broadcasts PLAY_ROLE_FX with the role, 0 and 1046, in the
 * same entity, position, id layout that UndeadOne uses for deadFx.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
	/// <summary>
	/// 初始化时播放特效的角色
	/// </summary>
    public class SOLRAZOYyszzhwViewObject : SOLRAZORoleViewObject
    {
        public override void Init(SOLRAZOBattleViewContext context, SOLRAZOBattleRole entity)
        {
            base.Init(context, entity);
 
            object[] param = new object[] { roleEntity, 0 ,1046};
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.PLAY_ROLE_FX, param);
        }



    }
}
