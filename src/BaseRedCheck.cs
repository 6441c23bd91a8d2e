/*
 * Base class for one red-dot indicator identified by red_id. It loads the indicator's config row
 * and child indicators through RedManager, decides whether the dot shows, and broadcasts the
 * result. InnterCtor must run first, either from the int constructor or called explicitly after
 * the parameterless one, because it creates the child list and the config reference that
 * HasChildRed reads. CheckRed either returns a server-pushed flag or asks the subclass's
 * CheckRedCondition, stores the answer in IsShowRedPoint and can post a change event. Reset
 * returns the checker to local evaluation and re-arms the one-shot Init and OnGameLogin hooks.
 */
using UnityEngine;
using System.Collections.Generic;
using fb;
public abstract class BaseRedCheck 
{
	private const int NormalRedCheckerType = 1;
	private const int ServerRedCheckerType = 2;
	#region cache
	public int red_id;
	#endregion
	/// <summary>
	/// Scratch output for subclasses; CheckRed empties it through Clear before every local
	/// evaluation.
	/// </summary>
	public CParam outputParam = CParam.CreateInstance;
	private List<BaseRedCheck> childBaseRedChecker;
	private bool initChild = false;
	private bool initFunction;
	private bool initGameLogin;
	private bool hasServerRedPoint;
	private int redCheckerType = NormalRedCheckerType;
	private bool isShowRedPoint;
	private fb.SCMaincityFunctionTR sMaincityFunctionTR;
	private bool isInnterCtor;
	public BaseRedCheck(int curRedId)
	{
		InnterCtor(curRedId);
	}
	public BaseRedCheck()
	{
	}
	public bool HasChildRed()
	{
		// Children are resolved once: initChild is set before the early returns, so a missing
		// config row or an empty child field is not retried on later calls.
		if (!initChild)
		{
			initChild = true;
			if (SCMaincityFunctionTR == null)
				return false;
			string infant = SCMaincityFunctionTR.reddot_child_node;
			if (string.IsNullOrEmpty(infant))
				return false;
			// reddot_child_node holds ids joined by '#', so "1201#1202" yields two children; ids
			// that RedManager cannot resolve are skipped.
			List<int> childRedIds = Utils.ConventString2IntBySplitSign(SCMaincityFunctionTR.reddot_child_node, '#');
			for (int i = 0,imax=childRedIds.Count; i < imax; i++)
			{
				BaseRedCheck infant1 = SimpleSingleton<RedManager>.Instance.GetOrCreateBaseRedCheckById(childRedIds[i]);
				if (infant1 == null)
					continue;
				childBaseRedChecker.Add(infant1);
			}
		}
		return Utils.CollectionIsNullOrEmpty(ChildBaseRedChecker) == false;
	}
	public fb.SCMaincityFunctionTR SCMaincityFunctionTR {
		get{
			return sMaincityFunctionTR;
		}
	}
	public void InnterCtor(int curRedId)
	{
		// Guards against a second setup, so red_id stays fixed and the child list is not rebuilt.
		if (isInnterCtor)
			return;
		isInnterCtor = true;
		red_id = curRedId;
		redCheckerType = NormalRedCheckerType;
		hasServerRedPoint = false;
		sMaincityFunctionTR = SimpleSingleton<RedManager>.Instance.GetSCMaincityFunctionTRById(curRedId);
		childBaseRedChecker = new List<BaseRedCheck>();
		HasChildRed();
	}
	public void InitRun()
	{
		if (initFunction)
			return;
		initFunction = true;
		Init();
	}
	protected virtual void Init() 
	{
	}
	public void SetServerRedCheckerType(bool serverRed)
	{
		// Switches to server mode: CheckRed then returns serverRed directly and never calls
		// CheckRedCondition, until Reset runs or HasServerRedPoint is set false.
		redCheckerType = ServerRedCheckerType;
		hasServerRedPoint = true;
		IsShowRedPoint = serverRed;
	}

	public List<BaseRedCheck> ChildBaseRedChecker { get { return childBaseRedChecker; } }
	public  bool IsShowRedPoint { get{ return isShowRedPoint;} 
		set { isShowRedPoint = value; }
	}
	public int RedCheckerType { get{ return redCheckerType;} }
	public bool HasServerRedPoint { get { return hasServerRedPoint; }  set { hasServerRedPoint = value; } }
	public bool InitFunction { get { return initFunction; }}
	public bool InitGameLogin { get { return initGameLogin; }}

	protected bool IsCParamNull(CParam cParam)
	{
		if (cParam == null)
			return true;
		if (cParam == CParam.EMPTY)
			return true;
		return false;
	}
	public virtual bool CheckRed(CParam _parpam, bool hasEvent =false,bool delaySend=false) 
	{
		if (HasServerRedPoint)
		{
			if (hasEvent)
				SendRedEvent(delaySend);
			return IsShowRedPoint ;
		}
		// OnGameLogin fires lazily on the first local check after a player id is known. The base
		// OnGameLogin sets initGameLogin, so an override that skips base is called again on every
		// check.
		if (!initGameLogin && SimpleSingleton<UserInfoManager>.Instance.PlayerId!=0)
		{
			OnGameLogin(SimpleSingleton<UserInfoManager>.Instance.PlayerId);
		}
		Clear();
		// The subclass can turn sendEvent on through the ref parameter, so an event can be sent
		// even when the caller passed hasEvent false.
		bool curIsShow = CheckRedCondition(_parpam,ref hasEvent);
		IsShowRedPoint = curIsShow;
		if (hasEvent)
			SendRedEvent(delaySend);
		return IsShowRedPoint ;
	}

	protected virtual bool CheckRedCondition(CParam _parpam, ref bool sendEvent)
	{
		return false;
	}

	/// <summary>
	/// Posts the same (red_id, shown flag, checker) triple as an EventCenter event and as a facade
	/// notification. If either manager or the event is unavailable, neither is sent.
	/// </summary>
	private void SendRedEvent(bool delaySend)
	{
		EventCenter.CEventMgr em = EventCenter.CEventMgr.Instance;
		if (em == null)
			return;
		FacadeManager fm = FacadeManager.Instance;
		if (fm == null)
			return;
		EventCenter.CEvent cEvent = em.CreateEvent();
		if (cEvent == null)
			return;
		cEvent.AddParam(red_id, IsShowRedPoint, this).PostSelf("EVENT_RED_POINT_CHANGE");
		fm.SendNotification((int)GameNotify.NOTIFY_RED_POINT_CHANGE, CParam.CreateInstance.AddParam(red_id, IsShowRedPoint, this));
	}
	public virtual void Clear()
	{
		outputParam.Clear();
	}
	public void Reset()
	{
		redCheckerType = NormalRedCheckerType;
		hasServerRedPoint = false;
		Clear();
		OnReset();
		// Clearing these flags lets the next InitRun and CheckRed call Init and OnGameLogin again;
		// IsShowRedPoint and the child list are left as they are.
		initFunction = false;
		initGameLogin = false;
	}
	public virtual void OnReset()
	{
	}
	public virtual void OnGameLogin(int playerId)
	{
		initGameLogin = true;
	}
}
