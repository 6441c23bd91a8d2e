/*
 * Bridges battle logic events to on-screen views. The constructor subscribes handlers on
 * TheBattle.eventManager, and each handler unpacks an object[] payload, finds the role's view by
 * onlyId through GetViewByEntity and forwards the change to it. Role and drop-item views are built
 * from prefab names, trying the recycler pool first, then the preload cache, then asset loading.
 * Collected rewards are kept and rebroadcast as whole lists. The owner calls Update and LateUpdate
 * each frame; ReleaseRoles disposes role views, while ReleaseDrops destroys drops, empties the
 * pool and detaches every handler.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;
using fb;
using IXMENEX;

namespace SOLRAZO.Battle
{
    public class SOLRAZORoleViewManager
    {
        /// <summary>
        /// Live role views, scanned linearly by GetViewByEntity and ticked by Update and
        /// LateUpdate.
        /// </summary>
        public List<SOLRAZORoleViewObject> ViewObjs = new List<SOLRAZORoleViewObject>();
        /// <summary>
        /// 掉落物品的容器
        /// </summary>
        public List<GameObject> dropViews = new List<GameObject>();
        /// <summary>
        /// Rewards credited so far. The same list instance is broadcast on every addition, so
        /// listeners always see the cumulative list.
        /// </summary>
        private List<StartFightResponse.Reward> alreadyGetRewards = new List<StartFightResponse.Reward>();
        /// <summary>
        /// awardIndex values of click-collected rewards, broadcast as a whole list by
        /// AddClickGetRewards; duplicates are not filtered.
        /// </summary>
        public List<int> addAwardIndexs = new List<int>();
        SOLRAZOBattleViewContext battleContext;
        /// <summary>
        /// Pool of reusable views. Pop is asked by prefab name and returns null when nothing is
        /// pooled, which makes the creators load a new instance.
        /// </summary>
        private Recycler recycler;
        /// <summary>
        /// The context must be non-null and hold a battle with an eventManager, because Init
        /// subscribes at once. A null context makes TheBattle null, and subscribing then throws
        /// NullReferenceException.
        /// </summary>
        public SOLRAZORoleViewManager(SOLRAZOBattleViewContext context)
        {
            battleContext = context;
            Init();
        }

        public OneBattle TheBattle {
            get {
                if (battleContext != null)
				{
					return battleContext.theBattle;
				}
				return null;
            }
        }

        public List<StartFightResponse.Reward> AlreadyGetRewards
        {
            get
            {
                return alreadyGetRewards;
            }
        }

        private void Init()
        {
            AddEventListener();
            recycler = new Recycler();
        }

        /// <summary>
        /// Every subscription here needs a matching line in RemoveEventListener, or the handler
        /// stays attached after ReleaseDrops.
        /// </summary>
        protected void AddEventListener()
		{
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SONEONE_AWAKE, OnRoleAwake);
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.ADD_ROLE_VIEW, OnCreateView);
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.ROLE_BEGIN_CHANGE_BODY, OnRoleChangeBody);
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.ROLE_END_CHANGE_BODY, OnRoleEndChangeBody);
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_CHANGE_STATE, SomeOneChangeState);
			TheBattle.eventManager.AddEventListener (SOLRAZOBattleEvent.SEND_HP_CHANGE_TO_VIEW, OnOpreateHp);
			TheBattle.eventManager.AddEventListener (SOLRAZOBattleEvent.SOMEONE_USE_SKILL, SomeOneUseSkill);
			TheBattle.eventManager.AddEventListener (SOLRAZOBattleEvent.Add_Effect_Icon, OnAddEffectIcon);
			TheBattle.eventManager.AddEventListener (SOLRAZOBattleEvent.Update_Effect_Icon_Count, OnUpdateEffectIconCount);
			TheBattle.eventManager.AddEventListener (SOLRAZOBattleEvent.Update_Effect_Icon_Time, OnUpdateEffectIconTime);
			TheBattle.eventManager.AddEventListener (SOLRAZOBattleEvent.Remove_Effect_Icon, OnRemoveEffectIcon);
			TheBattle.eventManager.AddEventListener (SOLRAZOBattleEvent.SOMEONE_ADD_OUTCONTROL_EFFECT, OnRoleOutControl);
			TheBattle.eventManager.AddEventListener (SOLRAZOBattleEvent.ADD_DROP_ITEMS_TO_ROLE, OnAddDropToRole);
			TheBattle.eventManager.AddEventListener (SOLRAZOBattleEvent.SOMEONE_DELETE, OnDeleateView);
			TheBattle.eventManager.AddEventListener (SOLRAZOBattleEvent.SOMEONE_START_TIME_COUNT, OnSomeOneTimeCount);
			TheBattle.eventManager.AddEventListener (SOLRAZOBattleEvent.KILL_SOMEONE_ADD_ENERGY, OnSomeOneAddEnergy);
			TheBattle.eventManager.AddEventListener (SOLRAZOBattleEvent.PASS_BLOOD_SHOW, OnPassBloodShow);
			TheBattle.eventManager.AddEventListener (SOLRAZOBattleEvent.ROLE_BEGIN_CHANGE_MATARIAL, OnMatarialBeginChange);
			TheBattle.eventManager.AddEventListener (SOLRAZOBattleEvent.ROLE_END_CHANGE_MATARIAL, OnMatarialEndChange);
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_DODGE_EFFECT, OnEffectDodge);
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, OnHeartSoulTipShow);
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SHOW_SOMEONE_IDLE_ANIM_CHANGE, ChangeSomeOneIdleAnimName);
		}

		/// <summary>
		/// Called from ReleaseDrops, so after that call the manager reacts to no further battle
		/// events.
		/// </summary>
		protected void RemoveEventListener()
		{
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SONEONE_AWAKE, OnRoleAwake);
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.ADD_ROLE_VIEW, OnCreateView);
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.ROLE_BEGIN_CHANGE_BODY, OnRoleChangeBody);
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.ROLE_END_CHANGE_BODY, OnRoleEndChangeBody);
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_CHANGE_STATE, SomeOneChangeState);
			TheBattle.eventManager.RemoveEventListener (SOLRAZOBattleEvent.SEND_HP_CHANGE_TO_VIEW, OnOpreateHp);
			TheBattle.eventManager.RemoveEventListener (SOLRAZOBattleEvent.SOMEONE_USE_SKILL, SomeOneUseSkill);
			TheBattle.eventManager.RemoveEventListener (SOLRAZOBattleEvent.Add_Effect_Icon, OnAddEffectIcon);
			TheBattle.eventManager.RemoveEventListener (SOLRAZOBattleEvent.Update_Effect_Icon_Count, OnUpdateEffectIconCount);
			TheBattle.eventManager.RemoveEventListener (SOLRAZOBattleEvent.Update_Effect_Icon_Time, OnUpdateEffectIconTime);
			TheBattle.eventManager.RemoveEventListener (SOLRAZOBattleEvent.Remove_Effect_Icon, OnRemoveEffectIcon);
			TheBattle.eventManager.RemoveEventListener (SOLRAZOBattleEvent.SOMEONE_ADD_OUTCONTROL_EFFECT, OnRoleOutControl);
			TheBattle.eventManager.RemoveEventListener (SOLRAZOBattleEvent.ADD_DROP_ITEMS_TO_ROLE, OnAddDropToRole);
			TheBattle.eventManager.RemoveEventListener (SOLRAZOBattleEvent.SOMEONE_DELETE, OnDeleateView);
			TheBattle.eventManager.RemoveEventListener (SOLRAZOBattleEvent.SOMEONE_START_TIME_COUNT, OnSomeOneTimeCount);
			TheBattle.eventManager.RemoveEventListener (SOLRAZOBattleEvent.KILL_SOMEONE_ADD_ENERGY, OnSomeOneAddEnergy);
			TheBattle.eventManager.RemoveEventListener (SOLRAZOBattleEvent.PASS_BLOOD_SHOW, OnPassBloodShow);
			TheBattle.eventManager.RemoveEventListener (SOLRAZOBattleEvent.ROLE_BEGIN_CHANGE_MATARIAL, OnMatarialBeginChange);
			TheBattle.eventManager.RemoveEventListener (SOLRAZOBattleEvent.ROLE_END_CHANGE_MATARIAL, OnMatarialEndChange);
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_DODGE_EFFECT, OnEffectDodge);
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, OnHeartSoulTipShow);
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SHOW_SOMEONE_IDLE_ANIM_CHANGE, ChangeSomeOneIdleAnimName);
		}

        public void Update()
        {
            for (int i = 0; i < ViewObjs.Count; i++)
            {
                var obj = ViewObjs[i];
                obj.update();
            }
        }

        public void LateUpdate()
        {
            for (int i = 0; i < ViewObjs.Count; i++)
            {
                var obj = ViewObjs[i];
                obj.lateUpdate();
            }
        }
        /// <summary>
        /// 释放并清理角色的缓存
        /// </summary>
        public void ReleaseRoles()
        {
            foreach (var item in ViewObjs)
            {
                item.Dispose();
            }
            ViewObjs.Clear();
        }

        /// <summary>
        /// 释放并清理掉落物品的缓存
        /// </summary>
        public void ReleaseDrops()
        {
            foreach (var item in dropViews)
            {
                GameObject.Destroy(item);
            }
            dropViews.Clear();

            recycler.Release();
            RemoveEventListener();
        }
        /// <summary>
        /// 从场景中查找实体对应的View
        /// </summary>
        /// <returns>The view by entity.</returns>
        /// <param name="entity">Entity.</param>
        public SOLRAZORoleViewObject GetViewByEntity(SOLRAZOBattleRole entity) {
            if (entity == null) return null;
            SOLRAZORoleViewObject view = null;
            if (ViewObjs != null && ViewObjs.Count > 0) {
                foreach (var item in ViewObjs)
                {
                    if (item != null && item.roleEntity != null && item.roleEntity.onlyId == entity.onlyId)
                    {
                        view = item;
                        break;
                    }
                }
            }
            return view;
        }
        /// <summary>
        /// Changes the name of the some one idle animation.
        /// </summary>
        /// <param name="args">Arguments.</param>
        public void ChangeSomeOneIdleAnimName(object[] args) {
            if (args == null || args.Length < 4) return;
            SOLRAZOBattleRole role = args[2] as SOLRAZOBattleRole;
            string idleAnim = args[3] as string;
            if (role == null || string.IsNullOrEmpty(idleAnim)) { return; }
            SOLRAZORoleViewObject view = GetViewByEntity(role);
            if (view == null) { return; }

            if (Animator.StringToHash(idleAnim) != SOLRAZORoleViewObject.AnimName_Name_Idle)
            {
                view.ChangeIdleAnimName(idleAnim);
            }
        }


#region 掉落物品
        /// <summary>
        /// Picks the config table by itemType (exp card, yaofu, hero, otherwise the item table) and
        /// reads its drop_model as the prefab name. It returns null for a null reward, a missing
        /// config row or an empty name. For example, a currency reward reads its name from SCItemTR
        /// but later gets a GoldDropItemView component.
        /// </summary>
        public DropItemView CreateDropItemViewObj(StartFightResponse.Reward rewardData, SOLRAZORoleViewObject owner, Vector3 targetPos)
		{
			string name = string.Empty; //perafabName
            
			if (rewardData == null) {
				return null;
			}
			if (rewardData.itemType == (int)ItemType.ItemType_Exp_Card) {
				SCExpCardTR exp_card_tr = (SCExpCardTR)LocalDataManager.getInstance().GetDataById (rewardData.templateId, typeof(SCExpCardTR));
				if (exp_card_tr == null) return null;
				name = ((SCExpCardTR)LocalDataManager.getInstance ().GetDataById (rewardData.templateId, typeof(SCExpCardTR))).drop_model;
			}else if(rewardData.itemType == (int)ItemType.ItemType_Yaofu){
                SCYaofuTR yaofuTR = (SCYaofuTR)LocalDataManager.getInstance().GetDataById(rewardData.templateId, typeof(SCYaofuTR));
                if (yaofuTR == null) return null;
                name = yaofuTR.drop_model;
            }else if(rewardData.itemType == (int)ItemType.ItemType_Hero){
                SCHeroTR curHero = (SCHeroTR)LocalDataManager.getInstance().GetDataById(rewardData.templateId, typeof(SCHeroTR));
                if (curHero == null) return null;
                name = curHero.drop_model;
            }else
            {
                SCItemTR cur_item = (SCItemTR)LocalDataManager.getInstance().GetDataById(rewardData.templateId, typeof(SCItemTR));
                if (cur_item == null) return null;
                name = cur_item.drop_model;
            }
			if (string.IsNullOrEmpty (name)) {
				return null;
			}
            // A pooled view is reused as it is, with the component it was given when first
            // created; only Init is rerun.
            DropItemView view = recycler.Pop(name) as DropItemView;
			if (view == null) {
				// The preload cache result is used as returned, while an asset loaded by
				// LoadEffectPrefab is cloned with Instantiate before use.
				var prefab = SOLRAZOBattleCharPreloadCash.Instance.GetCharGo (name);
				if (prefab == null) {
					var abGo = Singleton<AssetResourcesMgr>.Instance.LoadEffectPrefab(name);
					if (abGo != null) {
						prefab = GameObject.Instantiate (abGo);
					}
				}
				if (prefab != null) {
					if (rewardData.itemType == (int)ItemType.ItemType_Currency) {//金币类型
						view = prefab.AddComponent<GoldDropItemView> ();
					}else if (rewardData.itemType == (int)ItemType.ItemType_Exp_Card) {//经验卡类型
						view = prefab.AddComponent<ExpDropItemView> ();	
					}else {//其他掉落物品样式
						view = prefab.AddComponent<DropItemView> ();
					}
				}
			}
			// Init runs for both pooled and newly built views, so every returned view is bound to
			// this reward, manager, owner and target point.
			if (view != null) {
				view.Init (rewardData, this, owner, targetPos);
			}
			return view;
		}

        /// <summary>
        /// Same pool, then preload cache, then load path as CreateDropItemViewObj, but always with
        /// one fixed prefab name. It returns null when nothing can be loaded.
        /// </summary>
        public LittleGoldDropItemView CreateLittleGoldDropItem(GoldDropItemView owner , Vector3 targetPos)
        {
            string name = "fx_m_30001_jinbi_baoji_moxing_Ani";
            LittleGoldDropItemView view = recycler.Pop(name) as LittleGoldDropItemView;
            if (view == null)
            {
                var prefab = SOLRAZOBattleCharPreloadCash.Instance.GetCharGo(name);
                if (prefab == null
                    )
                {
                    var abGo = Singleton<AssetResourcesMgr>.Instance.LoadEffectPrefab(name);
                    if (abGo != null)
                    {
                        prefab = GameObject.Instantiate(abGo);
                    }
                }
                if (prefab != null)
                {
                    view = prefab.AddComponent<LittleGoldDropItemView>();//其他掉落物品样式
                }
            }
            if (view != null)
            {
                view.Init(owner, targetPos, this);
            }
            return view;
        }

        /// <summary>
        /// Appends the reward and broadcasts the event id with the full collected list as the
        /// payload.
        /// </summary>
        public void AddAlreadyGetRewards(StartFightResponse.Reward reward)
		{
            alreadyGetRewards.Add(reward);
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.BATTLE_REWARDS_NOTIFY, new object[] {SOLRAZOBattleEvent.BATTLE_REWARDS_NOTIFY, alreadyGetRewards});
		}

        public void AddClickGetRewards(StartFightResponse.Reward reward)
        {
            addAwardIndexs.Add(reward.awardIndex);
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.BATTLE_REWARDS_CLICKINDEXS_NOTIFY, new object[] { SOLRAZOBattleEvent.BATTLE_REWARDS_CLICKINDEXS_NOTIFY, addAwardIndexs });
        }

        /// <summary>
        /// Reparents under the inactive root with worldPositionStays false, keeping local transform
        /// values, then pools the view. The GameObject stays in dropViews.
        /// </summary>
        public void RecycleDropView(DropItemView obj)
        {
            if (obj != null)
            {
                obj.transform.SetParent(battleContext._dectiveViewRoot, false);
                recycler.Push(obj);
            }
        }

        public void RecycleLittleGoldDropView(LittleGoldDropItemView obj)
        {
            if (obj != null)
            {
                obj.transform.SetParent(battleContext._dectiveViewRoot, false);
                recycler.Push(obj);
            }
        }
#endregion

#region EventHandlers //中枢

		/// <summary>
		/// Role at args[1]. Hero prefabs (names starting with "h_") get the skin name from the
		/// context appended: "h_abc" with skin "_2" becomes "h_abc_2". The view then comes from the
		/// pool, else the preload cache, else LoadModeleAB plus Instantiate. If that last load
		/// fails the event is dropped silently.
		/// </summary>
		private void OnCreateView(object[] args)
		{
			if (args == null || args.Length < 2) return;

			if (args[1] is SOLRAZOBattleRole) {
				SOLRAZOBattleRole role = args[1] as SOLRAZOBattleRole;
                string perfabName = role.localData.perfabName;
                if(perfabName.StartsWith("h_"))
                {
                    perfabName = string.Format("{0}{1}", perfabName, battleContext.GetHeroSkinName(role.serverId));
                }
                SOLRAZORoleViewObject view= recycler.Pop(perfabName) as SOLRAZORoleViewObject;

				if (view == null) {
					if(SOLRAZOBattleCharPreloadCash.Instance != null)
					{
						var prefabGo = SOLRAZOBattleCharPreloadCash.Instance.GetCharGo (perfabName);
						if (prefabGo != null)
							view = SOLRAZORoleViewObjectFactory.AddRoleViewCompont (prefabGo, role.localData);
					}
				}

				if (view == null) {
                    var roleGo = Singleton<AssetResourcesMgr>.Instance.LoadModeleAB(perfabName);
                    if (roleGo == null) return;
                    var enemyGo = GameObject.Instantiate (roleGo);
					view = SOLRAZORoleViewObjectFactory.AddRoleViewCompont (enemyGo, role.localData);
				}
                // The view is parented and listed before Init, then activated. The shadow and
                // static effects are set up only after that.
                view.transform.SetParent(battleContext._activeViewRoot, false);
				ViewObjs.Add (view);
				view.Init (battleContext,role);
				view.gameObject.SetActive (true);
                AssetResourcesMgr.CheckAndSettingYinying(view.gameObject);
                view.CreateStaticFx();
			}
		}

		/// <summary>
		/// Exactly two arguments: the role at args[0] and the body name at args[1], unlike handlers
		/// that take the role at args[1].
		/// </summary>
		private void OnRoleChangeBody(object[] args)
        {
			if (args == null || args.Length != 2) return;
			SOLRAZOBattleRole role = args[0] as SOLRAZOBattleRole;
			string bodyName = args[1] as string;
            SOLRAZORoleViewObject view = GetViewByEntity(role);
            if (view != null)
            {
                view.ChangeBody(bodyName);
            }
        }

        /// <summary>
        /// Single argument, which is the role itself despite the variable name.
        /// </summary>
        private void OnRoleEndChangeBody(object[] args)
        {
			if (args == null || args.Length != 1) return;
			SOLRAZOBattleRole bodyName = args[0] as SOLRAZOBattleRole;
			SOLRAZORoleViewObject view = GetViewByEntity(bodyName);
			if (view != null)
			{
				view.EndChangeBody();
			}
        }

        /// <summary>
        /// Exactly three arguments; args[2] is unboxed directly to SOLRAZORoleState.
        /// </summary>
        private void SomeOneChangeState(object[] args)
        {
			if (args == null || args.Length != 3)
            {
                return;
            }
			SOLRAZOBattleRole role = args[1] as SOLRAZOBattleRole;
			SOLRAZORoleState state = (SOLRAZORoleState)args[2];
            
			SOLRAZORoleViewObject view = GetViewByEntity(role);
			if (null == view) {
				return;
			}
			view.ChangeState(state);	
        }


        /// <summary>
        /// Exactly four arguments. The amount goes through ToString and TryParse, so a boxed int or
        /// numeric text works, but text such as "12.5" yields 0. A notification with serverId and
        /// currentHpPersent is sent only when a view was found.
        /// </summary>
        private void OnOpreateHp (object[] args)
        {
			if (args == null || args.Length != 4) return;

			SOLRAZOBattleRole role = args[1] as SOLRAZOBattleRole;
			int value = 0;
			int.TryParse (args [2].ToString (), out value);
			SOLRAZOSkillEffectHitType hitType = (SOLRAZOSkillEffectHitType)args [3];

            SOLRAZORoleViewObject view = GetViewByEntity(role);
            if (view == null)
            {
                return;
            }
            view.OpreateHp(value, hitType);
            FacadeManager.Instance.SendNotification(NotificationType.BEFOR_LOGIN_BATTLE_COMMAND,
                string.Format("2#{0}#{1}",role.serverId,role.currentHpPersent));
            
		}

        /// <summary>
        /// Needs at least five arguments but reads only the role, and always shows a RESISTANCE hit
        /// with amount 0.
        /// </summary>
        private void OnEffectDodge (object[] args)
        {
            if (args == null || args.Length < 5) return;

            SOLRAZOBattleRole role = args[1] as SOLRAZOBattleRole;
            SOLRAZOSkillEffectHitType hitType = SOLRAZOSkillEffectHitType.RESISTANCE;

            SOLRAZORoleViewObject view = GetViewByEntity(role);
            if (view == null)
            {
                return;
            }
            view.OpreateHp(0, hitType);
        }

		/// <summary>
		/// A skill argument of another type arrives as null and is passed on unchanged.
		/// </summary>
		private void SomeOneUseSkill(object[] args) {
			if (args == null || args.Length != 3) return;

			SOLRAZOBattleRole role = args[1] as SOLRAZOBattleRole;
			SOLRAZORoleSkill roleSkill = args[2] as SOLRAZORoleSkill;


			SOLRAZORoleViewObject view = GetViewByEntity(role);
			if (view != null) {
				view.OnUseSkill(roleSkill);
			}
		}
		/// <summary>
		/// One effect argument. The icon is keyed by effect.id with the effect's buffIcon, and
		/// roles whose view has no effectIcon are skipped.
		/// </summary>
		private void OnAddEffectIcon(object[] args)
		{
			if (args == null || args.Length != 1) return;

			SOLRAZORoleSkillEffectBase effect = args[0] as SOLRAZORoleSkillEffectBase;

			if (effect == null) {
				return;
			}

			SOLRAZORoleViewObject view = GetViewByEntity (effect.owner);

			if (view == null || view.effectIcon == null) {
				return;
			}

			view.effectIcon.AddIcon (effect.id, effect.data.buffIcon);
		}
		/// <summary>
		/// The icon layer is the owner's current count of effects with this id.
		/// </summary>
		private void OnUpdateEffectIconCount(object[] args)
		{
			if (args == null || args.Length != 1) return;

			SOLRAZORoleSkillEffectBase effect = args[0] as SOLRAZORoleSkillEffectBase;

			if (effect == null) {
				return;
			}
			SOLRAZORoleViewObject view = GetViewByEntity (effect.owner);

			if (view == null || view.effectIcon == null) {
				return;
			}

			view.effectIcon.UpdateIconLayer (effect.id, effect.owner.GetNumEffect(effect.id));
		}
		/// <summary>
		/// args[1] must be a boxed float; a boxed int or double throws InvalidCastException on the
		/// unboxing cast.
		/// </summary>
		private void OnUpdateEffectIconTime(object[] args)
		{
			if (args == null || args.Length != 2) return;

			SOLRAZORoleSkillEffectBase effect = args[0] as SOLRAZORoleSkillEffectBase;

			if (effect == null) {
				return;
			}

			float maskPer = (float)args [1];

			SOLRAZORoleViewObject view = GetViewByEntity (effect.owner);

			if (view == null || null == view.effectIcon) {
				return;
			}

			view.effectIcon.UpdataIconMaskPer (effect.id, maskPer);
		}
		/// <summary>
		/// Unlike the other icon handlers, this one also checks owner for null before the lookup.
		/// </summary>
		private void OnRemoveEffectIcon(object[] args)
		{
			if (args == null || args.Length != 1) return;

			SOLRAZORoleSkillEffectBase effect = args[0] as SOLRAZORoleSkillEffectBase;

			if (effect == null || effect.owner == null) {
				return;
			}

			SOLRAZORoleViewObject view = GetViewByEntity (effect.owner);

			if (view != null && view.effectIcon != null) {
				view.effectIcon.DeleteIcon(effect.id);
			}
		}
		/// <summary>
		/// Sorts the caller's role list in place by x, left to right. UnityEngine.Random.Range with
		/// ints excludes the maximum, so n falls in 0..Count-2: with 4 roles, indexes 0 to 2. When
		/// index is 3 the leftmost role is chosen. That role's view receives the rewards for
		/// index-1 as its dropList, but only when a BattleFieldManager instance exists.
		/// </summary>
		private void OnAddDropToRole(object[] args)
		{
			if (args == null || args.Length !=3) return;
			List<SOLRAZOBattleRole> roleList = args [1] as List<SOLRAZOBattleRole>;
			roleList.Sort ((SOLRAZOBattleRole a, SOLRAZOBattleRole b) => {
				return a.Position.x.CompareTo(b.Position.x);
			} );
			int index = (int)args [2];

            int n = UnityEngine.Random.Range(0, roleList.Count - 1);
            if(index==3)
            {
                n = 0;
            }

            if (Singleton<BattleFieldManager>.ValidInstance)
            {
                List<StartFightResponse.Reward> allRewardsByIndex = Singleton<BattleFieldManager>.Instance.GetRewardsByIndex(index - 1);
                SOLRAZORoleViewObject view = GetViewByEntity(roleList[n]);
                if(view != null)
                {
                    view.dropList = allRewardsByIndex;
                }
            }

		}

		/// <summary>
		/// Requires a non-null dropList. One random point is generated per reward, and point i
		/// stays paired with reward i even when a view cannot be created and is skipped.
		/// </summary>
		public void OnDropItemCreate(SOLRAZORoleViewObject owner)
		{
			if (owner == null || owner.dropList.Count == 0) {
				return;
			}
			List<Vector3> targetPoints = Utils.RandomBattleDropPoints (owner.transform.position,owner.dropList.Count);//box
			for (int i = 0; i < owner.dropList.Count; i++) {
				StartFightResponse.Reward rewardData = owner.dropList[i];
				DropItemView view = CreateDropItemViewObj (rewardData, owner, targetPoints [i]);
				if (null == view) {
					continue;
				}
				view.transform.SetParent (battleContext._activeViewRoot, false);
				dropViews.Add (view.gameObject);
			}
		}

        /// <summary>
        /// Does nothing when awardAddNum is 0. Otherwise it spawns 4 to 7 small gold items, since
        /// the integer Range excludes 8, each at its own random point.
        /// </summary>
        public void OnDropGoldCrtl(GoldDropItemView owner)
        {
            if(owner == null || owner._data.awardAddNum==0)
            {
                return;
            }

            int dropCount = UnityEngine.Random.Range(4, 8);//小球个数
            List<Vector3> targetPoints = Utils.RandomBattleDropPoints(owner.transform.position, dropCount);//box
            for (int i = 0; i < dropCount; i++)
            {
                LittleGoldDropItemView goldItemView = CreateLittleGoldDropItem(owner, targetPoints[i]);
                goldItemView.transform.SetParent(battleContext._activeViewRoot, false);
                dropViews.Add(goldItemView.gameObject);
            }
        }

        /// <summary>
        /// Releases the view and removes it from ViewObjs, so later events for this role find no
        /// view.
        /// </summary>
        private void OnDeleateView(object[] args)
		{
			if (args == null || args.Length < 2) return;

			if (args[1] is SOLRAZOBattleRole) {
				SOLRAZOBattleRole delRole = args[1] as SOLRAZOBattleRole;
				SOLRAZORoleViewObject view = GetViewByEntity (delRole);
				if (view != null) {
					view.Release ();
				}
				ViewObjs.Remove(view);
			}
		}

        /// <summary>
        /// Builds the view on demand by passing the same arguments to OnCreateView. OnCreateView
        /// returns nothing, so the view is looked up again and OnAwake runs only if creation
        /// succeeded.
        /// </summary>
        public void OnRoleAwake(object[] args)
        {
            if (args == null || args.Length < 2) return;

            if (args[1] is SOLRAZOBattleRole)
            {
                SOLRAZOBattleRole awakeRole = args[1] as SOLRAZOBattleRole;
                SOLRAZORoleViewObject view = GetViewByEntity(awakeRole);
                if(view == null)
                {
                    OnCreateView(args);
                    view = GetViewByEntity(awakeRole);
                }

                if(view!=null)
                {
                    view.OnAwake();
                }
            }
        }

        /// <summary>
        /// args[2] must be a boxed float for the unboxing cast.
        /// </summary>
        private void OnSomeOneTimeCount(object[] args)
        {
			if (args == null || args.Length < 3) {
				return;
			}

			SOLRAZOBattleRole role = args [1] as SOLRAZOBattleRole;
			float time = (float)args [2];

			var roleView = GetViewByEntity (role);
			if (roleView != null) {
				roleView.StartTimeCount (time);
			}
		}

		/// <summary>
		/// DIZZY plays the idle animation, FROZEN and ICEBOX stop the animator by setting its speed
		/// to 0, and HITFLY and HITBACK pass the effect's lifeTime. Other types change nothing, and
		/// speed is not restored here.
		/// </summary>
		public void OnRoleOutControl(object[] args)
		{
			if (args == null || args.Length < 2) {
				return;
			}

			RoleSkillEffect0200 effect = args[1] as RoleSkillEffect0200;
			var view = GetViewByEntity (effect.owner);
			if (view == null)
				return;

			switch (effect.outControlType) {
			case OutControlType.DIZZY:
				view.Play (SOLRAZORoleViewObject.AnimName_Name_Idle, false);
				break;
			case OutControlType.FROZEN:
				view.animator.speed = 0f;
				break;
			case OutControlType.ICEBOX:
				view.animator.speed = 0f;
				break;
			case OutControlType.HITFLY:
				view.OnHitFly (effect.data.lifeTime);
				break;
            case OutControlType.HITBACK:
                view.OnHitBack(effect.data.lifeTime);
                break;
			}
		}

		/// <summary>
		/// Exactly three arguments; args[2] must be a boxed int.
		/// </summary>
		private void OnSomeOneAddEnergy(object[] args)
		{
			if (args == null || args.Length != 3) {
				return;
			}
			SOLRAZOBattleRole role = args [1] as SOLRAZOBattleRole;
			int addNum = (int)args [2];

			var roleView = GetViewByEntity (role);
			if (roleView != null) {
				roleView.OpreateEnergy (addNum);
			}
		}

		/// <summary>
		/// args[0] is a boxed bool applied to every role view.
		/// </summary>
		private void OnPassBloodShow(object[] args)
		{
			if (args == null || args.Length != 1) {
				return;
			}
			bool isShow = (bool)args [0];
			foreach (SOLRAZORoleViewObject item in ViewObjs) {
				item.SetBloodStatus (isShow);
			}
		}

        /// <summary>
        /// Exactly three arguments, with the material name at args[2]. A role without a view, or
        /// whose view is not the material-capable subtype, only logs an error.
        /// </summary>
        private void OnMatarialBeginChange(object[] args)
        {
            if (args == null || args.Length != 3)
            {
                return;
            }

            SOLRAZOBattleRole role = args[1] as SOLRAZOBattleRole;
            string matarialName = args[2] as string;

            var roleView = GetViewByEntity(role);
            if(!(roleView is SOLRAZORoleViewObject_HaveOtherMatarialsOne))
            {
                Debuger.LogError("角色不具有改变材质的功能");
                return;
            }

            SOLRAZORoleViewObject_HaveOtherMatarialsOne matarialView = roleView as SOLRAZORoleViewObject_HaveOtherMatarialsOne;
            matarialView.OnBeginChangeMatarial(matarialName);
        }

        /// <summary>
        /// Exactly two arguments; the same subtype check as the begin handler applies.
        /// </summary>
        private void OnMatarialEndChange(object[] args)
        {
            if (args == null || args.Length != 2)
            {
                return;
            }

            SOLRAZOBattleRole role = args[1] as SOLRAZOBattleRole;

            var roleView = GetViewByEntity(role);
            if (!(roleView is SOLRAZORoleViewObject_HaveOtherMatarialsOne))
            {
                Debuger.LogError("角色不具有改变材质的功能");
                return;
            }

            SOLRAZORoleViewObject_HaveOtherMatarialsOne matarialView = roleView as SOLRAZORoleViewObject_HaveOtherMatarialsOne;
            matarialView.OnEndChangeMatarial();
        }

        /// <summary>
        /// Exactly three arguments, with the tip text at args[2] passed as is, even when null.
        /// </summary>
        private void OnHeartSoulTipShow(object[] args)
        {
            if (args == null || args.Length != 3) return;

            SOLRAZOBattleRole role = args[1] as SOLRAZOBattleRole;
            SOLRAZORoleViewObject view = GetViewByEntity(role);
            string tip = args[2] as string;
            if (view == null)
            {
                return;
            }
            view.OnHeartSoulTipShow(tip);
        }

        #endregion


    }
}
