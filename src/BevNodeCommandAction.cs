/*
 * Base class for behaviour-tree action nodes, plus a factory that builds tree nodes from config
 * rows. BevNodeAIAction turns each tick into a lifecycle: DoEnter runs once while the status is
 * Ready, then DoExcute runs on each tick while the status is Executing, and DoExit runs once a
 * subclass has set Success or failure. ClearData returns the node to Ready, so the next tick
 * enters again. The factory maps action_type to a composite or action node and passes the row's
 * parameters and the owner object to InitData.
 */
using UnityEngine;

#region 小兵ai车节点
public class BevNodeAIAction : BevNode 
{
	/// <summary>
	/// Lifecycle state that DoTick reads and returns; subclasses set it to Success or failure to
	/// end the action.
	/// </summary>
	protected BevRunningStatus m_status;
	public BevNodeAIAction(BevNode parentNode,BevNodePrecondition condition):
		base(parentNode,condition)
	{
		this.m_status = BevRunningStatus.Ready;	
	}
	/// <summary>
	/// _paras ：参数
	/// _game : acitoin属于节点所在obj
	/// </summary>
	/// <param name="_paras"></param>
	/// <param name="_game"></param>
	public virtual void InitData(string _paras, GameObject _game)
	{

	}


  
	/// <summary>
	/// Resets the status to Ready so the next DoTick calls DoEnter again; the overrides in
	/// BuildingAction and DispearAction call this base first to keep that reset.
	/// </summary>
	public override void ClearData()
	{	
		this.m_status = BevRunningStatus.Ready;
	}

	protected override BevRunningStatus DoTick(BevNodeInputParam input)
	{
		// The checks are separate ifs, not else-ifs, so on the first tick DoEnter and DoExcute
		// both run, and a DoExcute that sets Success gets DoExit in that same tick.
		if (m_status == BevRunningStatus.Ready)
		{
			DoEnter(input);
			m_status = BevRunningStatus.Executing;
		}

		if (m_status == BevRunningStatus.Executing)
		{
			DoExcute();
		}

		// DoExit runs on every tick while the status stays Success or failure, until ClearData
		// resets it.
		if (m_status == BevRunningStatus.Success || m_status == BevRunningStatus.failure)
		{
			DoExit();
		}
		
		return this.m_status;
	}


	public virtual void DoEnter(BevNodeInputParam input)
	{		
	}

	public virtual void DoExcute()
	{	
	}

	public virtual void DoExit()
	{
		
	}

}
#endregion

public class BevNodeHumanActionFactory
{
	/// <summary>
	/// 创建动作节点
	/// </summary>
	/// <param name="_data"></param>
	/// <param name="parent"></param>
	/// <param name="preCon"></param>
	/// <returns></returns>
	public static BevNode CreateHumanAIAction(fb.SFMaincityAiTreeTR _data, BevNode parent, BevNodePrecondition preCon, GameObject _game, float _moedlHeight = 0)
	{
		// Stays null for an action_type that matches no case, so callers get null for unknown
		// types.
		BevNode bevNode = null;

		switch (_data.action_type)
		{
			// The three composite node types take no config parameters.
			case (int)MaincityAiTreeType.MAINCITY_SELECTOR:
				bevNode = new BevNodeSoldierSelector(parent, preCon);
				break;
			case (int)MaincityAiTreeType.MAINCITY_SEQUENCE:
				bevNode = new BevNodeSoldierSequence(parent, preCon);
				break;
			case (int)MaincityAiTreeType.MAINCITY_PARALLEL:
				bevNode = new BevNodeSoldierParallel(parent, preCon);
				break;
			// PlayAnimAction and UIMoveIconAction receive the whole config row, while the other
			// actions receive only its action_paras string; UIMoveIconAction also gets the model
			// height.
			case (int)MaincityAiTreeType.MAINCITY_PLAY_ANIM:

				PlayAnimAction playAnimAction = new PlayAnimAction(parent, preCon);
				playAnimAction.InitData(_data, _game);
				bevNode = playAnimAction;
				break;
			case (int)MaincityAiTreeType.MAINCITY_ROLE_MOVE:
			
				UnitMoveAction unitMoveAction = new UnitMoveAction(parent, preCon);
				unitMoveAction.InitData(_data.action_paras, _game);
				bevNode = unitMoveAction;
				break;
			case (int)MaincityAiTreeType.MAINCITY_01:
				
				UIMoveIconAction moveIconAction = new UIMoveIconAction(parent, preCon);
				moveIconAction.InitData(_data, _game, _moedlHeight);
				bevNode = moveIconAction;
				break;
			case (int)MaincityAiTreeType.MAINCITY_02:

				PatrolAction patrolAction = new PatrolAction(parent, preCon);
				patrolAction.InitData(_data.action_paras, _game);
				bevNode = patrolAction;
				break;
			case (int)MaincityAiTreeType.MAINCITY_03:
				
				BossRoarAction bossRoarAction = new BossRoarAction(parent, preCon);
				bossRoarAction.InitData(_data.action_paras, _game);
				bevNode = bossRoarAction;
				break;
			case (int)MaincityAiTreeType.MAINCITY_04:
				
				OnlineAwardAction onlineAwardAction = new OnlineAwardAction(parent, preCon);
				onlineAwardAction.InitData(_data.action_paras, _game);
				bevNode = onlineAwardAction;
				break;
			case (int)MaincityAiTreeType.MAINCITY_05:
				
				StrengthGuideAction strengthGuideAction = new StrengthGuideAction(parent, preCon);
				strengthGuideAction.InitData(_data.action_paras, _game);
				bevNode = strengthGuideAction;
				break;
			case (int)MaincityAiTreeType.MAINCITY_ROLE_11:

				MainRoleMoveAction mainRoleMoveAction = new MainRoleMoveAction(parent, preCon);
				mainRoleMoveAction.InitData(_data.action_paras, _game);
				bevNode = mainRoleMoveAction;
				break;
			case (int)MaincityAiTreeType.MAINCITY_ROLE_12:

				MainRoleIdleAction mainRoleIdleAction = new MainRoleIdleAction(parent, preCon);
				mainRoleIdleAction.InitData(_data.action_paras, _game);
				bevNode = mainRoleIdleAction;
				break;
			case (int)MaincityAiTreeType.MAINCITY_ROLE_13:

				RolePlayAnimAction rolePlayAnimAction = new RolePlayAnimAction(parent, preCon);
				rolePlayAnimAction.InitData(_data.action_paras, _game);
				bevNode = rolePlayAnimAction;
				break;
			case (int)MaincityAiTreeType.MAINCITY_ROLE_14:

				RoleTurnAction roleTurnAction = new RoleTurnAction(parent, preCon);
				roleTurnAction.InitData(_data.action_paras, _game);
				bevNode = roleTurnAction;
				break;
			case (int)MaincityAiTreeType.MAINCITY_ROLE_15:

				WaitTimeAction waitTimeAction = new WaitTimeAction(parent, preCon);
				waitTimeAction.InitData(_data.action_paras, _game);
				bevNode = waitTimeAction;
				break;
		}
		return bevNode;

	}
}
