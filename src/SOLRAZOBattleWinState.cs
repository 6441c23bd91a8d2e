/*
 * Runs the victory step of a regular battle and the end-of-fight exchange with the server that
 * follows it. Enter adds up the dropped rewards, closes the battle, picks a random friendly hero
 * as showChar, and posts SHOW_BATTLE_WINUI with a CParam that carries the shared fields.
 * SendBattleRequest or SendLiLianBattleRequest records hero and player exp and level in
 * saveOldData, sends the request and registers BattleResponse for the reply. BattleResponse
 * unregisters the handler and may play a story animation. DoEndBattleLogic may show a first-clear
 * dialog, and then OpenWindow frames showChar with a camera move. Enter must run first, because
 * every later method reads _bp.
 */
using System;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using SOLRAZO.Battle;
using LitJson;
using UnityEngine;




public class SOLRAZOBattleWinState : BattleFieldState {
	
	/// <summary>
	/// Shortcut to the proxy's battle; reading it before Enter has set _bp throws a
	/// NullReferenceException.
	/// </summary>
	private OneBattle _theBattle { get { return _bp.theBattle; } }
	
	/// <summary>
	/// Holds the last message that BattleResponse received.
	/// </summary>
	private GameMessage _meg;
	private float startPopUpTime;
	private GameObject popUp;
	/// <summary>
	/// True when the current map's score is zero or less; it is recomputed in Enter and again after
	/// each request is sent.
	/// </summary>
	private bool isFristCross;
	private float modeHeight;
	/// <summary>
	/// Hero picked at random in Enter from the non-enemy HERO roles; it stays null if none is
	/// found, and OpenWindow then skips the camera move.
	/// </summary>
	private SOLRAZORoleViewObject showChar;
	/// <summary>
	/// Located in Enter with FindObjectOfType; the send methods, BattleResponse and OpenWindow use
	/// it without checking for null.
	/// </summary>
	private SOLRAZOBattleProxy _bp;
	/// <summary>
	/// Maps each team hero's id, plus the key "User" for the player, to the exp and level held
	/// before the server replies. The send methods clear and refill this same dictionary object
	/// that Enter placed in the UI payload.
	/// </summary>
	private Dictionary<string , ExpLevel> saveOldData = new Dictionary<string , ExpLevel>();
	/// <summary>
	/// Added to the hero's head position to give the camera target in OpenWindow, and also sent to
	/// the win UI as P8.
	/// </summary>
	private Vector3 offsetVal = new Vector3( 1.21f , 0.51f , -11.1f );
	/// <summary>
	/// Template id mapped to the total count dropped. It is cleared at the start of each call to
	/// Enter.
	/// </summary>
	private Dictionary<int , int> rewardIdDic = new Dictionary<int , int>();
	/// <summary>
	/// Built as "voice_{id}_win" from the chosen hero's local data id; it stays empty when no hero
	/// was found.
	/// </summary>
	private string playVoiceName = string.Empty;
	
	
	/// <summary>
	/// Marks this state as CELEBRATE for the manager.
	/// </summary>
	public SOLRAZOBattleWinState(BattleFieldManager _manager) : base(_manager){
		battleStateType = BattleStateType.CELEBRATE;
	}
	/// <summary>
	/// Returns early, with nothing closed and no UI posted, when the proxy or its battle is
	/// missing.
	/// </summary>
	public override void Enter () {
		_bp = FindObjectOfType<SOLRAZOBattleProxy>();
		if(_bp == null || _bp.theBattle == null)
        {
			Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
			return;
		}
		
		// 记录掉落道具的奖励。
		if(battleManager != null)
		{
			// Clearing first keeps counts from an earlier entry from piling up.
			rewardIdDic.Clear();
			List<StartFightResponse.Reward> rList = battleManager.DropReward;
			if(rList != null && rList.Count > 0)
			{
				for( int i = 0; i < rList.Count; i ++ )
				{
					// Entries that share a template id are summed: two drops of template 1001 with
					// overlap 2 and 3 give rewardIdDic[1001] = 5.
					if(rewardIdDic.ContainsKey(rList[i].templateId))
					{
						rewardIdDic[rList[i].templateId] += rList[i].overlap;
					}
					else
					{
						rewardIdDic.Add( rList[i].templateId , rList[i].overlap );
					}
				}
			}
		}
		
		_bp.BattleClose();

		List<SOLRAZORoleViewObject> allHero = new List<SOLRAZORoleViewObject>();
		if(_bp.viewContext != null && _bp.viewContext.roleViewManager != null && _bp.viewContext.roleViewManager.ViewObjs != null)
		{
			List<SOLRAZORoleViewObject> list = _bp.viewContext.roleViewManager.ViewObjs;
			for ( int i = 0 ; i < list.Count ; i ++ )
			{
				// Skips null views, views without an entity, enemy-side roles and any role whose
				// type is not HERO.
				if(list[i] == null || list[i].roleEntity == null || list[i].roleEntity.battleType == SOLRAZORoleBattleType.ENEMY || list[i].roleEntity.roleType != SOLRAZORoleType.HERO )
				{
					continue;
				}
				allHero.Add( list[i] );
			}
		}
		if(allHero == null || allHero.Count < 1)
		{
			Debuger.LogError("Cannot Find ShowChar!!!");
		}
		if(allHero != null && allHero.Count > 0)
		{
			// The int overload of Random.Range excludes the upper bound, so with 3 heroes the
			// index is 0, 1 or 2.
			int index = UnityEngine.Random.Range(0, allHero.Count);
			
			showChar = allHero[index];
			playVoiceName = string.Format("voice_{0}_win" , showChar.roleEntity.localData.id);
		}
		if(battleManager != null)
		{
			battleManager.RecoverTimeScale();
		}
		SimpleSingleton<AudioManager>.Instance.StopBattleVoice();
 
		

        FacadeManager.Instance.SendNotification((int) GameDataProtoCommand.UPDATE_SHAKE_STATE, "-5#0");

        // saveOldData is still empty here unless a send method ran earlier, because Enter never
        // fills it.
        CParam param = CParam.CreateInstance;

        param.AddParam( CParam.P1 , _bp );
        param.AddParam( CParam.P2 , saveOldData );
        param.AddParam( CParam.P3 , battleManager );
        param.AddParam( CParam.P4 , rewardIdDic );
        param.AddParam( CParam.P5 , playVoiceName );
        // A score of zero or less means the map has not been cleared before.
        isFristCross = _bp.CurrentSmallMapData.GetFightMapIndiDataScore() <= 0;
        param.AddParam( CParam.P6 , isFristCross );
        param.AddParam( CParam.P7 , showChar );
        param.AddParam( CParam.P8 , offsetVal );

        FacadeManager.Instance.SendNotification((int)GameDataProtoCommand.SHOW_BATTLE_WINUI, param);
	}
	
	/// <summary>
	/// Returns the proxy that Enter found; it is null before Enter runs or if the lookup failed.
	/// </summary>
	public SOLRAZOBattleProxy GetSolraZoBattleProxy()
	{
		return _bp;
	}
	
	/// <summary>
	/// Counts dead heroes without the helper hero. If deadHeros has 3 ids and one equals
	/// helpHeroServerId, the result is 2. It returns 0 when any link in the chain is null.
	/// </summary>
	private int GetDeadHeroNum()
	{
		if(_bp == null || _bp.theBattle == null || _bp.theBattle.battleRecord == null || _bp.theBattle.battleRecord.deadHeros == null)
		{
 			return 0;
		}
		// Only one entry is subtracted, so the helper's id is assumed to appear at most once in
		// deadHeros.
		int num = _bp.theBattle.battleRecord.deadHeros.Contains(_bp.helpHeroServerId) ? _bp.theBattle.battleRecord.deadHeros.Count - 1 : _bp.theBattle.battleRecord.deadHeros.Count;
		return num;
	}

	/// <summary>
	/// Builds an EndFightRequest with result 1, adds a serialized fight record, sets a guide tag
	/// and snapshots exp and level. It then sends the request and registers BattleResponse. If the
	/// team list is null it returns before sending, so no request goes out and no handler is
	/// registered.
	/// </summary>
	public void SendBattleRequest(){

		EndFightRequest meg = new EndFightRequest ();
		meg.ClientVersion = Singleton<UpdateVersionMgr>.Instance.localVersionInfo; //客户端版本号
		meg.UserIP = Network.player.ipAddress; //用户ip地址
		// Truncates the battle timer toward zero, so 83.7 seconds becomes 83.
		meg.costTime = Mathf.FloorToInt(_theBattle.Timer.Time); //战斗持续时长
		meg.consumeNum = 0; //消耗耐力的数量
		meg.diedHeroNum = GetDeadHeroNum(); //死亡的英雄数量
		meg.automatic = battleManager.autoMatic;//手否是自动战斗
		// Wall-clock seconds since the proxy's startTime, truncated by the int cast; this is
		// separate from the battle timer used for costTime.
		meg.fightTime = (int)(DateTime.Now - _bp.startTime).TotalSeconds;
        meg.fightId = _bp.mapID;
		meg.speed = battleManager.GameSpeed;	// 当前战斗速度是否修改了。
		meg.soulNum = 0;	// 没有
		
		meg.result = 1;

		meg.ClientVersion = Singleton<UpdateVersionMgr>.Instance.localVersionInfo; //客户端版本号
		meg.UserIP = Network.player.ipAddress; //用户ip地址
		meg.sumCostTime = Mathf.FloorToInt(_theBattle.Timer.Time); //战斗持续时长

		// Award indexes are copied only when the role view manager has collected any.
		if(_bp.viewContext.roleViewManager.addAwardIndexs.Count > 0)
		{
			meg.addAwardIndex.AddRange( _bp.viewContext.roleViewManager.addAwardIndexs );
		}

        // Fills the fight record with the map's static id, fight type, random seed, frame count,
        // all frame info, hero positions and the proxy's debugId, leaving pe null. LitJson then
        // turns it into the fightMsg string.
        FightInfoData fight = new FightInfoData();
        fight.d = _bp.CurrentSmallMapData.smallMapStaticData.id;
        fight.t = _bp.CurrentSmallMapData.FightType;
        fight.s = _bp.theBattle.randomSeed;
        fight.m = _bp.theBattle.GetFrameCount();
        fight.f = _bp.theBattle.GetAllFrameInfo();
        fight.a = _bp.activeID;
        fight.i = _bp.mapDataId;
        fight.ph = _bp.theBattle.GetAllHeroPosInfo();
        fight.pe = null;
        fight.bug = SOLRAZOBattleProxy.debugId;
        meg.fightMsg = JsonMapper.ToJson(fight);
		
		
		// 用来保持玩家在战斗的时候，切换场景前，等待服务器的数据。
		GameObject messageGuideSole = new GameObject();
		messageGuideSole.transform.name = "ServerMessageGuideSoleTag";
		
		MessageGuideSoleTag soleTag = messageGuideSole.transform.GetOrAddComponent<MessageGuideSoleTag>();
		// The tag id matches the request's message type, and the tag is marked finished as soon as
		// it is created.
		soleTag.sole_tag_id = "ENDFIGHT_REQUEST";
		soleTag.isExecuteFinish = true;

		// 添加指引需要的解锁标记
		GuideMonitorAddSoleTag.Add(soleTag);
		
		

		// Cleared so each send records a fresh snapshot of the values taken before the reply.
		saveOldData.Clear();
		List<string> teamList = new List<string>();
		// The team is read from the fight array index stored for the current up-fight type.
		int lastFightArray2 = SimpleSingleton<PlayerInfoManager>.Instance.GetCurrCopeUpFightArray(SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType);
		List<StartFightRequest.TeamPos> pList = SimpleSingleton<PlayerInfoManager>.Instance.GetArrayTeamWithIndex(lastFightArray2);
		if ( pList == null )
		{
			return;
		}

		int length = pList.Count;
		for (int i = 0; i < pList.Count; i++) {
			// Empty slots and heroes with no detail data are skipped and get no entry in
			// saveOldData.
			if (string.IsNullOrEmpty (pList [i].heroId))
				continue;
			HeroDetailData data = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(pList[i].heroId);

			if(data != null)
			{
                ExpLevel dataEl = new ExpLevel();
                dataEl.exp = data.exp;
				dataEl.level = data.level;
				// Dictionary.Add throws if the same hero id appears twice in the team.
				saveOldData.Add( data.heroId ,dataEl );
				teamList.Add( pList [i].heroId );
			}
		}

        // The helper's uid goes into the request and its hero id into teamList, but the helper
        // gets no exp entry in saveOldData.
        if (Singleton<BattleFieldManager>.Instance.CurrentHelpFightData != null)
        {
            meg.assistUid = Singleton<BattleFieldManager>.Instance.CurrentHelpFightData.uid;
            teamList.Add(Singleton<BattleFieldManager>.Instance.CurrentHelpFightData.heroId);
        }

        ExpLevel dataEl1 = new ExpLevel();
        dataEl1.exp = SimpleSingleton<PlayerInfoManager>.Instance.Exp;
        dataEl1.level = SimpleSingleton<PlayerInfoManager>.Instance.Level;
		saveOldData.Add( "User" ,dataEl1);

		// The log values are copied into the request before the manager singleton's log manager is
		// cleared.
		if (battleManager.ScereyLogMgr != null)
        {
			SecreyLogManager.EndFightRequestLogData scereyLogData = battleManager.ScereyLogMgr.CreateEndFightRequestLogData();
			meg.skillUse 			= scereyLogData.skillUse;
			meg.activeSkill 		= scereyLogData.activeSkill;
			meg.ordinaryAttack 		= scereyLogData.ordinaryAttack;
			meg.ordinarySkill 		= scereyLogData.ordinarySkill;
			meg.summoned 			= scereyLogData.summoned;
			meg.treatment 			= scereyLogData.treatment;
			meg.bossAndEnemy 		= scereyLogData.bossAndEnemy;
			meg.pvpInfo		 		= scereyLogData.pvpInfo;
			
			Singleton<BattleFieldManager>.Instance.ClearSecreyLogManager();
		}
		
		GameMessage gameMsg = new GameMessage();
		Request restMarket = new Request();
		restMarket.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
		restMarket.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
		gameMsg.messageType = MessageType.ENDFIGHT_REQUEST;
		restMarket.endFightRequest = meg;
		gameMsg.request = restMarket;
		Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(gameMsg);

		Singleton<UIMgr>.Instance.AddProtoMask ( 40004 , 0.5f );

        // BattleResponse removes this registration again in its non-empowerment branch.
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.ENDFIGHT_RESPONSE, BattleResponse);

		isFristCross = _bp.CurrentSmallMapData.GetFightMapIndiDataScore() <= 0;
		
	}

	/// <summary>
	/// Works like SendBattleRequest for empowerment fights, with the given empowermentId and the
	/// END_EMPOWERMENT message types. It adds no fight record, guide tag or log data. A null team
	/// list also stops it before anything is sent.
	/// </summary>
	public void SendLiLianBattleRequest(int empowermentId)
	{
		EndEmpowermentRequest meg = new EndEmpowermentRequest ();
		meg.costTime = Mathf.FloorToInt(_theBattle.Timer.Time); //战斗持续时长
		meg.automatic = battleManager.autoMatic;//手否是自动战斗
		meg.speed = battleManager.GameSpeed;	// 当前战斗速度是否修改了。
		meg.sumCostTime = Mathf.FloorToInt(_theBattle.Timer.Time);
		meg.diedHeroNum = GetDeadHeroNum(); //死亡的英雄数量
		meg.empowermentId = empowermentId; // 历练Id
		meg.fightTime = (int)(DateTime.Now - _bp.startTime).TotalSeconds;
		meg.fightId = _bp.mapID;
		
		meg.result = 1;
		
		saveOldData.Clear();
		List<string> teamList = new List<string>();
		int lastFightArray2 = SimpleSingleton<PlayerInfoManager>.Instance.GetCurrCopeUpFightArray(SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType);
		List<StartFightRequest.TeamPos> pList = SimpleSingleton<PlayerInfoManager>.Instance.GetArrayTeamWithIndex(lastFightArray2);
		if ( pList == null )
		{
			return;
		}
		
		int length = pList.Count;
		for (int i = 0; i < pList.Count; i++) {
			if (string.IsNullOrEmpty (pList [i].heroId))
				continue;
			HeroDetailData data = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(pList[i].heroId);
			
			if(data != null)
			{
				ExpLevel dataEl = new ExpLevel();
				dataEl.exp = data.exp;
				dataEl.level = data.level;
				saveOldData.Add( data.heroId ,dataEl );
				teamList.Add( pList [i].heroId );
			}
		}

        // As in SendBattleRequest, the helper adds only its uid and its team id, not an exp
        // snapshot.
        if (Singleton<BattleFieldManager>.Instance.CurrentHelpFightData != null)
        {
            meg.assistUid = Singleton<BattleFieldManager>.Instance.CurrentHelpFightData.uid;
            teamList.Add(Singleton<BattleFieldManager>.Instance.CurrentHelpFightData.heroId);
        }
		
		//记录玩家经验等级信息
        ExpLevel dataEl1 = new ExpLevel();
        dataEl1.exp = SimpleSingleton<PlayerInfoManager>.Instance.Exp;
        dataEl1.level = SimpleSingleton<PlayerInfoManager>.Instance.Level;
		saveOldData.Add( "User" ,dataEl1);
		
		GameMessage gameMsg = new GameMessage();
		Request restMarket = new Request();
		restMarket.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
		restMarket.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
		gameMsg.messageType = MessageType.END_EMPOWERMENT_REQUEST;
		restMarket.endEmpowermentRequest = meg;
		gameMsg.request = restMarket;
		Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg (gameMsg);
		Singleton<UIMgr>.Instance.AddProtoMask(40059, 0.5f);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.END_EMPOWERMENT_RESPONSE, BattleResponse);

		isFristCross = _bp.CurrentSmallMapData.GetFightMapIndiDataScore() <= 0;
	}

	/// <summary>
	/// The branch is picked by MapManager's LastEnterFightType, not by which response arrived. The
	/// empowerment-specific boss flag is cleared whenever the response carries an
	/// endEmpowermentResponse.
	/// </summary>
	private void BattleResponse(GameMessage _meg)
    {

        this._meg = _meg;

        if (_meg.response.endEmpowermentResponse != null)
        {
            SimpleSingleton<PlayerInfoManager>.Instance.SetIsHaveFiestaBoss(_meg.response.endEmpowermentResponse.findBossId, false);
        }

        if (MapManager.Instance.LastEnterFightType == (int)fb.SCFightType.Empowerment)
        {
            // 历练
            SimpleSingleton<LiLianManager>.Instance.UpdateSelfDataNext(SimpleSingleton<LiLianManager>.Instance.LastSelectLiLianId);
            SimpleSingleton<LiLianManager>.Instance.UpdateMapData(SimpleSingleton<LiLianManager>.Instance.LastSelectLiLianId);

            DataCenter.packetProcesser.RemoveProcForMessage(MessageType.END_EMPOWERMENT_RESPONSE);

            // The after-battle animation id comes from the current small map's extra data; 0 means
            // none, and the flow goes straight on.
            SmallMapData smd = battleManager.MapData.CurrentSmallMapData;
            fb.SCFightManualTR manaulData = smd.SmallMapOtherData;

            int animationID = manaulData.animation_after;
            if (animationID != 0)
            {
                // DoEndBattleLogic runs from the story panel's callback, so the flow waits until
                // the animation panel calls back.
                FacadeManager.Instance.SendNotification((int)GameDataProtoCommand.OPEN_STORYPANEL,
                    CParam.CreateInstance.AddCallBack(delegate(CParam callbackParam)
                        {
                            DoEndBattleLogic();
                        }).AddParam(animationID));
            }
            else
            {
                DoEndBattleLogic();
            }
        }
        else
        {
            DataCenter.packetProcesser.RemoveProcForMessage(MessageType.ENDFIGHT_RESPONSE);
            DoEndBattleLogic();
        }
	}

	/// <summary>
	/// Shows the map's fight dialog only when fight_dialog is nonzero and the map score is zero or
	/// less. The dialog's overAction then goes on to BattleResponseCallBack, and otherwise the
	/// callback runs at once.
	/// </summary>
	private void DoEndBattleLogic()
    {
        SmallMapData _currSmallMapData = battleManager.MapData.CurrentSmallMapData;
        int fightMapScore = _currSmallMapData.GetFightMapIndiDataScore();

        int dialogId = _currSmallMapData.SmallMapOtherData.fight_dialog;

        if (dialogId != 0 && fightMapScore <= 0)
        {
			FacadeManager.Instance.SendNotification((int)GameDataProtoCommand.SHOW_STORYOBBY, new StoryDialogCommandData()
            {
               dialogTypeID = dialogId,
               hideOtherWin = true,
               overAction = BattleResponseCallBack
            });
        }
        else
        {
            BattleResponseCallBack();
        }
	}

    public void BattleResponseCallBack()
    {
        OpenWindow(); 
    }

    /// <summary>
    /// Snapshot of exp and level stored in saveOldData.
    /// </summary>
    public class ExpLevel
    {
        public int exp;//武将之前的经验
        public int level;//武将之前的等级
    }

    /// <summary>
    /// Closes the pass-battle window, hides every role view except showChar, turns showChar toward
    /// the camera, plays its "win" animation, and moves and tilts the camera over 1 second. It
    /// reads _bp.viewContext.roleViewManager without null checks.
    /// </summary>
    private void OpenWindow()
    {
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));

        if (showChar == null)
        {
            Debuger.LogError("Can not find Charactor Viewer for Win UI!!!");
        }

        //影藏镜头内的角色
        if (_bp.viewContext.roleViewManager.ViewObjs != null && _bp.viewContext.roleViewManager.ViewObjs.Count > 0)
        {
            foreach (SOLRAZORoleViewObject viewObj in _bp.viewContext.roleViewManager.ViewObjs)
            {
                if (viewObj != showChar && viewObj != null)
                {
                    viewObj.gameObject.SetActive(false);
                }
            }
        }
        
        if (showChar != null)
        {
            showChar.BattleEndRecoverShow();

            // Zeroing y keeps the hero upright and turns it only around the vertical axis. With
            // the camera at (0,5,-10) and the hero at the origin, forward becomes (0,0,-1).
            Vector3 dif = battleManager.FightCamControl.CameraPos - showChar.transform.position;
            dif.y = 0;
            showChar.transform.forward = dif.normalized;


            showChar.animator.Play("win");
            

            // The target is the hero's position raised by height1 plus offsetVal. A hero at
            // (2,0,3) with height1 1.5 gives (3.21, 2.01, -8.1).
            battleManager.FightCamControl.PlayCameraPosAnim(showChar.transform.position + Vector3.up * showChar.roleEntity.localData.height1 + offsetVal , 1f, CameraAnimOver);
            battleManager.FightCamControl.PlayCameraElurAnim(new Vector3(6, 0, 0), 1f, null);
        }
        else
        {
            // With no hero to frame, the end-of-camera callback runs right away.
            CameraAnimOver();
        }

    }

    void CameraAnimOver()
    {
    
    }
	
	/// <summary>
	/// Destroys the proxy only if Enter found one.
	/// </summary>
	public override void Leave ()
    {
		base.Leave ();
		if (null != _bp)
        {
			_bp.BattleDestory();				
		}
	}
}
