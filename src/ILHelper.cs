/*
 * Prepares the ILRuntime interpreter held by the HotFixMgr singleton so that script code can hand
 * its lambdas to host APIs, call GameObject's generic component methods, and derive from host
 * types. InitILRuntime registers delegate convertors, each wrapping a script-side Action or Func
 * in the specific CLR delegate type a host API expects. It also registers the Action and Func
 * shapes those wrappers cast to. Then it calls SetupCLRRedirection and adds cross-binding
 * adaptors. Every step writes to the same appdomain, so the appdomain must already exist when
 * InitILRuntime runs, and script code that passes such delegates to the host should only run
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DG.Tweening;
using EventCenter;
using fb;
using com.drarilia.xianxia.protocols.proto;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;

public static partial class ILHelper
{
	/// <summary>
	/// Each convertor pairs with a RegisterMethodDelegate or RegisterFunctionDelegate call that has
	/// the same parameter list. For example, when script code passes a lambda where the host wants
	/// a Comparison&lt;HeroDetailData&gt;, ILRuntime first builds a Func&lt;HeroDetailData,
	/// HeroDetailData, int&gt; from the registered shape. It then hands that Func to the convertor,
	/// which returns a Comparison that forwards both arguments and the result. Convertors are only
	/// invoked at that moment, so their order relative to the shape registrations within this
	/// method does not matter.
	/// </summary>
	public static void InitILRuntime()
	{
		// Parameterless form: the script Action is wrapped in a UnityAction, the listener type a
		// UnityEvent accepts. Invoking the UnityAction runs the script body with no arguments.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<UnityAction>(delegate(Delegate action)
		{
			return new UnityAction(delegate
			{
				((Action)action)();
			});
		});
		// Message handlers: the script supplies an Action<GameMessage>, whose shape is registered
		// further down, and the wrapper passes the received message through unchanged.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<GamePacketData.MessageProcCallback>(delegate(Delegate act)
		{
			return new GamePacketData.MessageProcCallback(delegate(GameMessage obj)
			{
				((Action<GameMessage>)(object)act)(obj);
			});
		});
		// Comparison convertors let script code call List<T>.Sort with a lambda. The wrapped Func
		// keeps the usual sign rule, so a result of -1 for (x, y) places x before y, 0 keeps them
		// as equal, and 1 places y first.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<SCSocietyTowerLevelTR>>(delegate(Delegate act)
		{
			return new Comparison<SCSocietyTowerLevelTR>((SCSocietyTowerLevelTR x, SCSocietyTowerLevelTR y) => ((Func<SCSocietyTowerLevelTR, SCSocietyTowerLevelTR, int>)(object)act)(x, y));
		});
		// DOTween's TweenCallback takes no arguments, so it is built from the same parameterless
		// Action form as the UnityAction above.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<TweenCallback>(delegate(Delegate act)
		{
			return new TweenCallback(delegate
			{
				((Action)(object)act)();
			});
		});
		// ILTypeInstance is how the interpreter represents objects of script-defined classes, so
		// this convertor lets script code sort lists of its own types. The matching
		// Func<ILTypeInstance, ILTypeInstance, int> is registered below.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<ILTypeInstance>>(delegate(Delegate act)
		{
			return new Comparison<ILTypeInstance>((ILTypeInstance x, ILTypeInstance y) => ((Func<ILTypeInstance, ILTypeInstance, int>)(object)act)(x, y));
		});
		// Single-argument UnityAction forms carrying a string, a Vector2 or a bool. Each forwards
		// its one argument to the Action of the same type registered below.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<UnityAction<string>>(delegate(Delegate act)
		{
			return new UnityAction<string>(delegate(string arg0)
			{
				((Action<string>)act)(arg0);
			});
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<UnityAction<Vector2>>(delegate(Delegate act)
		{
			return new UnityAction<Vector2>(delegate(Vector2 arg0)
			{
				((Action<Vector2>)act)(arg0);
			});
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<UnityAction<bool>>(delegate(Delegate act)
		{
			return new UnityAction<bool>(delegate(bool arg0)
			{
				((Action<bool>)act)(arg0);
			});
		});
		// Event callbacks receive either a CEvent or a CParam. Each wrapper forwards that one
		// object to the script Action whose shape is registered with
		// RegisterMethodDelegate<CEvent> or RegisterMethodDelegate<CParam>.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<CEventMgr.CEventDelegate>(delegate(Delegate act)
		{
			return new CEventMgr.CEventDelegate(delegate(CEvent arg0)
			{
				((Action<CEvent>)act)(arg0);
			});
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<ParamEventDelegate>(delegate(Delegate act)
		{
			return new ParamEventDelegate(delegate(CParam arg0)
			{
				((Action<CParam>)act)(arg0);
			});
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<CEventMgr.CEventDelegate>(delegate(Delegate act)
		{
			return new CEventMgr.CEventDelegate(delegate(CEvent arg0)
			{
				((Action<CEvent>)act)(arg0);
			});
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<ParamEventDelegate>(delegate(Delegate act)
		{
			return new ParamEventDelegate(delegate(CParam arg0)
			{
				((Action<CParam>)act)(arg0);
			});
		});
		// Listener callbacks take the listener itself plus the PointerEventData, so the script
		// Action must declare both parameters in that order.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<EventClickListener.VoidDelegate1>(delegate(Delegate act)
		{
			return new EventClickListener.VoidDelegate1(delegate(EventClickListener listener, PointerEventData eventData)
			{
				((Action<EventClickListener, PointerEventData>)act)(listener, eventData);
			});
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<EventTriggerListener.VoidDelegate1>(delegate(Delegate act)
		{
			return new EventTriggerListener.VoidDelegate1(delegate(EventTriggerListener listener, PointerEventData eventData)
			{
				((Action<EventTriggerListener, PointerEventData>)act)(listener, eventData);
			});
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<CommonItemData>>(delegate(Delegate act)
		{
			return new Comparison<CommonItemData>((CommonItemData x, CommonItemData y) => ((Func<CommonItemData, CommonItemData, int>)(object)act)(x, y));
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<LiLianServerData>>(delegate(Delegate act)
		{
			return new Comparison<LiLianServerData>((LiLianServerData x, LiLianServerData y) => ((Func<LiLianServerData, LiLianServerData, int>)(object)act)(x, y));
		});
		// The three parameters (cookie, callback type, info) pass through in order to the script
		// Action registered as RegisterMethodDelegate<object, AkCallbackType, AkCallbackInfo>.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<AkCallbackManager.EventCallback>(delegate(Delegate act)
		{
			return new AkCallbackManager.EventCallback(delegate(object in_cookie, AkCallbackType in_type, AkCallbackInfo in_info)
			{
				((Action<object, AkCallbackType, AkCallbackInfo>)(object)act)(in_cookie, in_type, in_info);
			});
		});
		// Same Comparison pattern written with anonymous-method syntax. The result is returned
		// unchanged, so sort order is decided entirely by the script Func.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<SCFiestaRandomTR>>(delegate(Delegate act)
		{
			return new Comparison<SCFiestaRandomTR>(delegate(SCFiestaRandomTR x, SCFiestaRandomTR y)
			{
				return ((Func<SCFiestaRandomTR, SCFiestaRandomTR, int>)(object)act)(x, y);
			});
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<SCPvpRankTR>>(delegate(Delegate act)
		{
			return new Comparison<SCPvpRankTR>(delegate(SCPvpRankTR x, SCPvpRankTR y)
			{
				return ((Func<SCPvpRankTR, SCPvpRankTR, int>)(object)act)(x, y);
			});
		});
		// Predicate convertors serve List<T>.Find, Exists, RemoveAll and similar calls. The script
		// Func returns true for matching entries, and the Predicate passes that bool back
		// unchanged.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Predicate<ArenaGetInfoResponse.ArenaEnemy>>(delegate(Delegate act)
		{
			return new Predicate<ArenaGetInfoResponse.ArenaEnemy>((ArenaGetInfoResponse.ArenaEnemy obj) => ((Func<ArenaGetInfoResponse.ArenaEnemy, bool>)(object)act)(obj));
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Predicate<ArenaChallengeEndIndication.Record>>(delegate(Delegate act)
		{
			return new Predicate<ArenaChallengeEndIndication.Record>((ArenaChallengeEndIndication.Record obj) => ((Func<ArenaChallengeEndIndication.Record, bool>)(object)act)(obj));
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<ArenaChallengeEndIndication.Record>>(delegate(Delegate act)
		{
			return new Comparison<ArenaChallengeEndIndication.Record>((ArenaChallengeEndIndication.Record x, ArenaChallengeEndIndication.Record y) => ((Func<ArenaChallengeEndIndication.Record, ArenaChallengeEndIndication.Record, int>)(object)act)(x, y));
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<BattleSkillAndSoldierButton>>(delegate(Delegate act)
		{
			return new Comparison<BattleSkillAndSoldierButton>((BattleSkillAndSoldierButton x, BattleSkillAndSoldierButton y) => ((Func<BattleSkillAndSoldierButton, BattleSkillAndSoldierButton, int>)(object)act)(x, y));
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<SevenRewardGetInfoResponse.SevenRewardInfo>>(delegate(Delegate act)
		{
			return new Comparison<SevenRewardGetInfoResponse.SevenRewardInfo>((SevenRewardGetInfoResponse.SevenRewardInfo x, SevenRewardGetInfoResponse.SevenRewardInfo y) => ((Func<SevenRewardGetInfoResponse.SevenRewardInfo, SevenRewardGetInfoResponse.SevenRewardInfo, int>)(object)act)(x, y));
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<InviteCodeMissionResponse.FriendInfo>>(delegate(Delegate act)
		{
			return new Comparison<InviteCodeMissionResponse.FriendInfo>((InviteCodeMissionResponse.FriendInfo x, InviteCodeMissionResponse.FriendInfo y) => ((Func<InviteCodeMissionResponse.FriendInfo, InviteCodeMissionResponse.FriendInfo, int>)(object)act)(x, y));
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<SCPvpRankRewardTR>>(delegate(Delegate act)
		{
			return new Comparison<SCPvpRankRewardTR>((SCPvpRankRewardTR x, SCPvpRankRewardTR y) => ((Func<SCPvpRankRewardTR, SCPvpRankRewardTR, int>)(object)act)(x, y));
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<HeroDetailData>>(delegate(Delegate act)
		{
			return new Comparison<HeroDetailData>((HeroDetailData x, HeroDetailData y) => ((Func<HeroDetailData, HeroDetailData, int>)(object)act)(x, y));
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<ItemYaoFuData>>(delegate(Delegate act)
		{
			return new Comparison<ItemYaoFuData>((ItemYaoFuData x, ItemYaoFuData y) => ((Func<ItemYaoFuData, ItemYaoFuData, int>)(object)act)(x, y));
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<GetAllActivityResponse.ActivityInfo.MissionInfo>>(delegate(Delegate act)
		{
			return new Comparison<GetAllActivityResponse.ActivityInfo.MissionInfo>((GetAllActivityResponse.ActivityInfo.MissionInfo x, GetAllActivityResponse.ActivityInfo.MissionInfo y) => ((Func<GetAllActivityResponse.ActivityInfo.MissionInfo, GetAllActivityResponse.ActivityInfo.MissionInfo, int>)(object)act)(x, y));
		});
		// Shape registrations start here. RegisterFunctionDelegate lists the parameter types
		// followed by the return type, while RegisterMethodDelegate lists only the parameter
		// types. ILRuntime cannot build a CLR delegate for a script delegate whose shape is not
		// registered.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<GetAllActivityResponse.ActivityInfo.MissionInfo, GetAllActivityResponse.ActivityInfo.MissionInfo, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<InviteCodeMissionResponse.FriendInfo, InviteCodeMissionResponse.FriendInfo, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<SevenRewardGetInfoResponse.SevenRewardInfo, SevenRewardGetInfoResponse.SevenRewardInfo, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<SCFiestaRandomTR, SCFiestaRandomTR, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<ILTypeInstance, ILTypeInstance, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterMethodDelegate<GameMessage>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterMethodDelegate<string>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterMethodDelegate<Vector2>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterMethodDelegate<CEvent>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterMethodDelegate<CParam>();
		// Action<int>, Action<Type>, Action<GameObject, object>, Action<object[]> and
		// Action<PointerEventData> have no convertor to another delegate type in this method. They
		// therefore fit host calls that accept that Action type itself, except PointerEventData,
		// which ButtonExtends.PointDelegate below also uses.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterMethodDelegate<int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<HeroDetailData, HeroDetailData, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<ItemYaoFuData, ItemYaoFuData, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterMethodDelegate<Type>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterMethodDelegate<EventClickListener, PointerEventData>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterMethodDelegate<EventTriggerListener, PointerEventData>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterMethodDelegate<bool>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterMethodDelegate<GameObject, object>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<CommonItemData, CommonItemData, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<LiLianServerData, LiLianServerData, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterMethodDelegate<object, AkCallbackType, AkCallbackInfo>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<SCPvpRankTR, SCPvpRankTR, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<ArenaGetInfoResponse.ArenaEnemy, bool>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<ArenaChallengeEndIndication.Record, bool>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<ArenaChallengeEndIndication.Record, ArenaChallengeEndIndication.Record, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<BattleSkillAndSoldierButton, BattleSkillAndSoldierButton, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<SCSocietyTowerLevelTR, SCSocietyTowerLevelTR, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterMethodDelegate<object[]>();
		// Takes one key/value pair of ints and returns an int. No Comparison convertor uses this
		// shape; it only fits host calls that take this Func directly.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<KeyValuePair<int, int>, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<SCPvpRankRewardTR, SCPvpRankRewardTR, int>();
		// A predicate shape over script objects, but no Predicate<ILTypeInstance> convertor is
		// registered, so it only fits host calls that take the Func itself.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<ILTypeInstance, bool>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<SCHeroGetActiveTR, SCHeroGetActiveTR, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterMethodDelegate<PointerEventData>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<string, string, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<GetAllActivityResponse.SActivityGrid, GetAllActivityResponse.SActivityGrid, int>();
		// These three convertors rely on the SActivityGrid, string and SCHeroGetActiveTR function
		// shapes registered just above.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<GetAllActivityResponse.SActivityGrid>>(delegate(Delegate act)
		{
			return new Comparison<GetAllActivityResponse.SActivityGrid>((GetAllActivityResponse.SActivityGrid x, GetAllActivityResponse.SActivityGrid y) => ((Func<GetAllActivityResponse.SActivityGrid, GetAllActivityResponse.SActivityGrid, int>)(object)act)(x, y));
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<string>>(delegate(Delegate act)
		{
			return new Comparison<string>((string x, string y) => ((Func<string, string, int>)(object)act)(x, y));
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<SCHeroGetActiveTR>>(delegate(Delegate act)
		{
			return new Comparison<SCHeroGetActiveTR>((SCHeroGetActiveTR x, SCHeroGetActiveTR y) => ((Func<SCHeroGetActiveTR, SCHeroGetActiveTR, int>)(object)act)(x, y));
		});
		// Runs after all the delegate registrations above. It replaces GameObject's generic
		// component calls for script code.
		SetupCLRRedirection();
		// ILRuntime cannot create an instance of a script class whose base is a host type unless
		// an adaptor for that base is registered. These three calls cover the base types handled
		// by the adaptors named here.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.RegisterCrossBindingAdaptor(new MonoBehaviourAdapter());
		SimpleSingleton<HotFixMgr>.Instance.appdomain.RegisterCrossBindingAdaptor(new CoroutineAdapter());
		SimpleSingleton<HotFixMgr>.Instance.appdomain.RegisterCrossBindingAdaptor(new BaseRedCheckAdaptor());
		// PointDelegate takes only the PointerEventData. Its Action<PointerEventData> shape was
		// registered earlier with RegisterMethodDelegate<PointerEventData>.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<ButtonExtends.PointDelegate>(delegate(Delegate act)
		{
			return new ButtonExtends.PointDelegate(delegate(PointerEventData eventData)
			{
				((Action<PointerEventData>)act)(eventData);
			});
		});
		// The long-press trigger passes only itself to its callback, so both the shape and the
		// convertor take a single listener argument.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterMethodDelegate<LongPressOrClickEventTrigger>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<LongPressOrClickEventTrigger.VoidDelegate1>(delegate(Delegate act)
		{
			return new LongPressOrClickEventTrigger.VoidDelegate1(delegate(LongPressOrClickEventTrigger listener)
			{
				((Action<LongPressOrClickEventTrigger>)act)(listener);
			});
		});
		// Competition list sorting: both shapes are registered first, then the two Comparison
		// convertors that cast to them.
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<CompetitionInfoResponse.RoomInfo, CompetitionInfoResponse.RoomInfo, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterFunctionDelegate<CompetitionHelpNoteResponse.HelpInfo, CompetitionHelpNoteResponse.HelpInfo, int>();
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<CompetitionInfoResponse.RoomInfo>>(delegate(Delegate act)
		{
			return new Comparison<CompetitionInfoResponse.RoomInfo>((CompetitionInfoResponse.RoomInfo x, CompetitionInfoResponse.RoomInfo y) => ((Func<CompetitionInfoResponse.RoomInfo, CompetitionInfoResponse.RoomInfo, int>)(object)act)(x, y));
		});
		SimpleSingleton<HotFixMgr>.Instance.appdomain.DelegateManager.RegisterDelegateConvertor<Comparison<CompetitionHelpNoteResponse.HelpInfo>>(delegate(Delegate act)
		{
			return new Comparison<CompetitionHelpNoteResponse.HelpInfo>((CompetitionHelpNoteResponse.HelpInfo x, CompetitionHelpNoteResponse.HelpInfo y) => ((Func<CompetitionHelpNoteResponse.HelpInfo, CompetitionHelpNoteResponse.HelpInfo, int>)(object)act)(x, y));
		});
	}

	/// <summary>
	/// Walks GameObject's public methods and redirects the generic AddComponent&lt;T&gt; and
	/// GetComponent&lt;T&gt; to this class's AddComponent and GetComponent handlers. A generic CLR
	/// method cannot be instantiated with a script type, so without these redirections script code
	/// asking for a component of its own class could not be resolved. The method is unsafe because
	/// ILRuntime redirection handlers work on raw interpreter stack pointers.
	/// </summary>
	public static unsafe void SetupCLRRedirection()
	{
		// GetMethods with no arguments returns public methods, both instance and static, including
		// inherited ones. The name and generic-argument checks below select from that set.
		MethodInfo[] methods = typeof(GameObject).GetMethods();
		foreach (MethodInfo mi in methods)
		{
			// A generic argument count of 1 picks the generic AddComponent<T>, while
			// AddComponent(Type) has zero generic arguments and keeps running natively.
			if (((MemberInfo)mi).Name == "AddComponent" && ((MethodBase)mi).GetGenericArguments().Length == 1)
			{
				SimpleSingleton<HotFixMgr>.Instance.appdomain.RegisterCLRMethodRedirection(mi, AddComponent);
			}
			else if (((MemberInfo)mi).Name == "GetComponent" && ((MethodBase)mi).GetGenericArguments().Length == 1)
			{
				// GetComponent overloads that take a Type or a string have zero generic arguments
				// and are not redirected. If several generic overloads matched, each would be
				// registered in turn with the same handler.
				SimpleSingleton<HotFixMgr>.Instance.appdomain.RegisterCLRMethodRedirection(mi, GetComponent);
			}
		}
	}
}
