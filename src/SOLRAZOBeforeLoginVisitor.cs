/*
 * Places scripted characters and effects for a fixed pre-login battle sequence and plays their
 * animations, dialogs, music and entrance tween. InitBattleVisitor must run first: it stores the
 * cache unit, fills hard-coded tables keyed by prefab name or fight id, and loads two visitors.
 * LoadVisitors takes a model from the cache unit, or loads it asynchronously, positions it and
 * records it in battleVisitor by prefab name. The animation, effect and tween methods act only on
 * visitors already recorded there, so they see nothing from an asynchronous load that has not
 * finished.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class SOLRAZOBeforeLoginVisitor : MonoBehaviour
{
	[Serializable]
	public class VisitorData
	{
		public string prefab_name;

		public Vector3 init_pos;

		public Vector3 init_euler_angles;

		public float duration;

		public int fightID;
	}

	[Serializable]
	public class EffectData
	{
		public string effectName;

		public Vector3 position;

		public Vector3 init_euler_angles;
	}

	public class VisitorObjData
	{
		public GameObject visitorObj;

		public GameObject effectObj;
	}

	private System.Action dialogAction;

	private int curFightID;

	/// <summary>
	/// Child found under the "m_756_sd_p" model on the asynchronous path; hidden on load and shown
	/// when the entrance tween completes.
	/// </summary>
	private Transform yinziObj;

	private SOLRAZOBeforeLoginCacheUnit cacheUnit;

	private Dictionary<string, SOLRAZOBeforeLoginVisitor.VisitorData> enemyShowObjs = new Dictionary<string, SOLRAZOBeforeLoginVisitor.VisitorData>();

	/// <summary>
	/// Target local position, rotation and duration for the tweened entrance in PlayVisitorAnim.
	/// </summary>
	private Dictionary<string, SOLRAZOBeforeLoginVisitor.VisitorData> visitorAnimData = new Dictionary<string, SOLRAZOBeforeLoginVisitor.VisitorData>();

	public Dictionary<string, SOLRAZOBeforeLoginVisitor.VisitorData> visitors = new Dictionary<string, SOLRAZOBeforeLoginVisitor.VisitorData>();

	/// <summary>
	/// Fight id to the effects PlayEffect spawns.
	/// </summary>
	public Dictionary<int, List<SOLRAZOBeforeLoginVisitor.EffectData>> effectDicts = new Dictionary<int, List<SOLRAZOBeforeLoginVisitor.EffectData>>();

	/// <summary>
	/// Loaded objects by prefab name; a later load of the same name replaces the entry.
	/// </summary>
	private Dictionary<string, SOLRAZOBeforeLoginVisitor.VisitorObjData> battleVisitor = new Dictionary<string, SOLRAZOBeforeLoginVisitor.VisitorObjData>();

	/// <summary>
	/// Fight id to the dialog type id sent by PlayDialog.
	/// </summary>
	private Dictionary<int, int> dialogContentData = new Dictionary<int, int>();

	/// <summary>
	/// Keys mix fight ids written as strings with a prefab name.
	/// </summary>
	private Dictionary<string, string> bgMusicData = new Dictionary<string, string>();

	/// <summary>
	/// Must run once per instance, because Dictionary.Add throws on keys already present.
	/// </summary>
	public void InitBattleVisitor(SOLRAZOBeforeLoginCacheUnit _cache_unit)
	{
		this.cacheUnit = _cache_unit;
		this.visitors.Add("m_756_sd_p", new SOLRAZOBeforeLoginVisitor.VisitorData
		{
			prefab_name = "m_756_sd_p",
			init_pos = new Vector3(13.81f, 6.26f, -0.2f),
			init_euler_angles = new Vector3(0f, -90f, 0f),
			fightID = 10006
		});
		this.visitors.Add("h_41_nl_p", new SOLRAZOBeforeLoginVisitor.VisitorData
		{
			prefab_name = "h_41_nl_p",
			init_pos = new Vector3(-3.5f, 0f, 0f),
			init_euler_angles = new Vector3(0f, 90f, 0f)
		});
		this.visitors.Add("h_31_tzls_p", new SOLRAZOBeforeLoginVisitor.VisitorData
		{
			prefab_name = "h_31_tzls_p",
			init_pos = new Vector3(-5.5f, 0f, 0f),
			init_euler_angles = new Vector3(0f, 90f, 0f),
			fightID = 10003
		});
		this.visitors.Add("h_37_yl_p", new SOLRAZOBeforeLoginVisitor.VisitorData
		{
			prefab_name = "h_37_yl_p",
			init_pos = new Vector3(-7.5f, 0f, 0f),
			init_euler_angles = new Vector3(0f, 90f, 0f),
			fightID = 10003
		});
		// Entrance for "m_756_sd_p": from its start at (13.81, 6.26, -0.2) it moves to local (3.5,
		// 0, 0) and rotation (0, -90, 0) over 2 seconds.
		this.visitorAnimData.Add("m_756_sd_p", new SOLRAZOBeforeLoginVisitor.VisitorData
		{
			prefab_name = "m_756_sd_p",
			init_pos = new Vector3(3.5f, 0f, 0f),
			init_euler_angles = new Vector3(0f, -90f, 0f),
			duration = 2f
		});
		this.effectDicts.Add(10003, new List<SOLRAZOBeforeLoginVisitor.EffectData>
		{
			new SOLRAZOBeforeLoginVisitor.EffectData
			{
				effectName = "fx_summon_2",
				position = new Vector3(6.5f, 0f, 0f)
			}
		});
		this.effectDicts.Add(10002, new List<SOLRAZOBeforeLoginVisitor.EffectData>
		{
			new SOLRAZOBeforeLoginVisitor.EffectData
			{
				effectName = "fx_m_756_sd_summon",
				position = new Vector3(13.81f, 6.26f, -0.2f),
				init_euler_angles = new Vector3(0f, -90f, 0f)
			}
		});
		this.effectDicts.Add(10004, new List<SOLRAZOBeforeLoginVisitor.EffectData>
		{
			new SOLRAZOBeforeLoginVisitor.EffectData
			{
				effectName = "fx_m_756_sd_summon",
				position = new Vector3(13.81f, 6.26f, -0.2f),
				init_euler_angles = new Vector3(0f, -90f, 0f)
			}
		});
		this.enemyShowObjs.Add("m_757_jy_p", new SOLRAZOBeforeLoginVisitor.VisitorData
		{
			prefab_name = "m_757_jy_p",
			init_pos = new Vector3(6.5f, 0f, 0f),
			init_euler_angles = new Vector3(0f, -90f, 0f)
		});
		this.enemyShowObjs.Add("m_756_sd_p", new SOLRAZOBeforeLoginVisitor.VisitorData
		{
			prefab_name = "fx_m_756_sd_summon",
			init_pos = new Vector3(13.81f, 6.26f, -0.2f),
			init_euler_angles = new Vector3(0f, -90f, 0f),
			fightID = 10006
		});
		this.dialogContentData.Add(10001, 2001);
		this.dialogContentData.Add(10003, 2002);
		this.dialogContentData.Add(10004, 2003);
		this.dialogContentData.Add(10005, 2004);
		this.dialogContentData.Add(10008, 2009);
		this.bgMusicData.Add("10002", "m_scene_18");
		this.bgMusicData.Add("10004", "m_scene_18");
		this.bgMusicData.Add("m_756_sd_p", "m_scene_21");
		this.bgMusicData.Add("10006", "m_scene_19");
		// An empty animation name makes LoadVisitors skip Animator.Play, so these appear in their
		// default pose.
		this.LoadVisitors(this.visitors["m_756_sd_p"], string.Empty);
		this.LoadVisitors(this.visitors["h_41_nl_p"], string.Empty);
	}

	/// <summary>
	/// The cached path also positions the cache's effect object and shows it only if isShowEffect
	/// is set. The asynchronous path passes _data as user state, casts it back in the callback and
	/// stores a null effectObj, so PlayVisitorAnim never plays particles for it.
	/// </summary>
	private void LoadVisitors(SOLRAZOBeforeLoginVisitor.VisitorData _data, string _anim_name = "")
	{
		SOLRAZOBeforeLoginCacheUnit.BattleUnitData curLoadModelData = this.cacheUnit.GetCurLoadModelData(_data.fightID, _data.prefab_name);
		if (curLoadModelData != null)
		{
			curLoadModelData.unitObj.SetActive(true);
			// Position is set in world space while the angles are set locally.
			curLoadModelData.unitObj.transform.position = _data.init_pos;
			curLoadModelData.unitObj.transform.localEulerAngles = _data.init_euler_angles;
			SOLRAZOBattleCharPreloadCash.Instance.SetCharGo(_data.prefab_name, curLoadModelData.unitObj);
			curLoadModelData.effectObj.SetActive(curLoadModelData.isShowEffect);
			curLoadModelData.effectObj.transform.position = _data.init_pos;
			curLoadModelData.effectObj.transform.localEulerAngles = _data.init_euler_angles;
			SOLRAZOBeforeLoginVisitor.VisitorObjData value = new SOLRAZOBeforeLoginVisitor.VisitorObjData
			{
				visitorObj = curLoadModelData.unitObj,
				effectObj = curLoadModelData.effectObj
			};
			if (this.battleVisitor.ContainsKey(_data.prefab_name))
			{
				this.battleVisitor.Remove(_data.prefab_name);
			}
			this.battleVisitor.Add(_data.prefab_name, value);
			if (!string.IsNullOrEmpty(_anim_name))
			{
				// Restarts the named state from its beginning on layer 0 of the first Animator in
				// the children.
				curLoadModelData.unitObj.GetComponentInChildren<Animator>().Play(_anim_name, 0, 0f);
			}
		}
		else
		{
			// Runs only when loading completes; until then battleVisitor has no entry for this
			// name.
			Singleton<AssetResourcesMgr>.Instance.LoadModelAsync(_data.prefab_name, delegate(GameObject game, object _obj)
			{
				SOLRAZOBeforeLoginVisitor.VisitorData visitorData = (SOLRAZOBeforeLoginVisitor.VisitorData)_obj;
				GameObject gameObject = game;
				gameObject.SetActive(true);
				gameObject.transform.position = visitorData.init_pos;
				gameObject.transform.localEulerAngles = visitorData.init_euler_angles;
				SOLRAZOBeforeLoginVisitor.VisitorObjData value2 = new SOLRAZOBeforeLoginVisitor.VisitorObjData
				{
					visitorObj = gameObject,
					effectObj = null
				};
				if (this.battleVisitor.ContainsKey(visitorData.prefab_name))
				{
					this.battleVisitor.Remove(visitorData.prefab_name);
				}
				this.battleVisitor.Add(visitorData.prefab_name, value2);
				if (!string.IsNullOrEmpty(_anim_name))
				{
					gameObject.GetComponentInChildren<Animator>().Play(_anim_name, 0, 0f);
				}
				SOLRAZOBattleCharPreloadCash.Instance.SetCharGo(visitorData.prefab_name, gameObject);
				if (visitorData.prefab_name == "m_756_sd_p")
				{
					this.yinziObj = gameObject.transform.Find("m_756_sd_p/c_Model_Yinying");
					if (this.yinziObj != null)
					{
						this.yinziObj.gameObject.SetActive(false);
					}
				}
			}, _data, true);
		}
	}

	/// <summary>
	/// Always loads the "m_757_jy_p" entry with the given animation.
	/// </summary>
	public void LoadEnemyVisitors(string _anim_name)
	{
		this.LoadVisitors(this.enemyShowObjs["m_757_jy_p"], _anim_name);
	}

	/// <summary>
	/// An unknown hero name makes the indexer throw KeyNotFoundException.
	/// </summary>
	public void LoadPlayerVisitors(string _hero_name, string anim = "stand_ui")
	{
		this.LoadVisitors(this.visitors[_hero_name], anim);
	}

	/// <summary>
	/// With a mapped dialog, the action runs as the dialog's overAction when it ends; otherwise it
	/// runs at once. Example: 10003 opens dialog 2002, while 10002 calls the action immediately.
	/// </summary>
	public void BattleVisitorDialog(int _fightID, System.Action _action)
	{
		this.curFightID = _fightID;
		this.dialogAction = _action;
		if (this.dialogContentData.ContainsKey(_fightID))
		{
			this.PlayDialog(this.dialogContentData[_fightID], _action);
		}
		else if (_action != null)
		{
			_action();
		}
	}

	private void PlayDialog(int dialogindex, System.Action _action)
	{
		FacadeManager.Instance.SendNotification(NotificationType.INIT_DIALOG_INFO, new StoryDialogCommandData
		{
			dialogTypeID = dialogindex,
			hideOtherWin = true,
			overAction = _action
		});
	}

	/// <summary>
	/// Unknown visitors are ignored. For any animation except "run" an existing effect object is
	/// activated and all its particle systems played, regardless of the isShowEffect it was loaded
	/// with.
	/// </summary>
	public void PlayVisitorAnim(string _visitor_name, string _anim_name)
	{
		if (this.battleVisitor.ContainsKey(_visitor_name))
		{
			this.battleVisitor[_visitor_name].visitorObj.GetComponentInChildren<Animator>().Play(_anim_name, 0, 0f);
			GameObject effectObj = this.battleVisitor[_visitor_name].effectObj;
			if (effectObj != null && _anim_name != "run")
			{
				effectObj.SetActive(true);
				ParticleSystem[] componentsInChildren = effectObj.GetComponentsInChildren<ParticleSystem>();
				foreach (ParticleSystem particleSystem in componentsInChildren)
				{
					particleSystem.Play();
				}
			}
		}
	}

	/// <summary>
	/// Unknown fight ids give an empty list and spawn nothing. Each effect is placed by its local
	/// transform, and the loop breaks after the first particle system, so only that one is played
	/// here. Example: 10003 spawns "fx_summon_2" at (6.5, 0, 0).
	/// </summary>
	public void PlayEffect(int _fight_id)
	{
		List<SOLRAZOBeforeLoginVisitor.EffectData> list = new List<SOLRAZOBeforeLoginVisitor.EffectData>();
		if (this.effectDicts.ContainsKey(_fight_id))
		{
			list = this.effectDicts[_fight_id];
		}
		for (int i = 0; i < list.Count; i++)
		{
			GameObject gameObject = Singleton<AssetResourcesMgr>.Instance.LoadEffectObject(list[i].effectName);
			gameObject.transform.localPosition = list[i].position;
			gameObject.transform.localScale = Vector3.one;
			gameObject.transform.localEulerAngles = list[i].init_euler_angles;
			ParticleSystem[] componentsInChildren = gameObject.GetComponentsInChildren<ParticleSystem>();
			foreach (ParticleSystem particleSystem in componentsInChildren)
			{
				particleSystem.Play();
				break;
			}
		}
	}

	/// <summary>
	/// Needs both entrance data and a loaded object. It switches music to the "m_756_sd_p" entry
	/// and plays "run", which skips the effect. It then tweens local position and rotation over the
	/// same duration, and only the move's completion runs the callback and shows yinziObj.
	/// </summary>
	public void PlayVisitorAnim(string _visitor_name, System.Action _call_back = null)
	{
		if (this.visitorAnimData.ContainsKey(_visitor_name) && this.battleVisitor.ContainsKey(_visitor_name))
		{
			this.PlayMusic("m_756_sd_p");
			GameObject visitorObj = this.battleVisitor[_visitor_name].visitorObj;
			this.PlayVisitorAnim(_visitor_name, "run");
			visitorObj.transform.DOLocalMove(this.visitorAnimData[_visitor_name].init_pos, this.visitorAnimData[_visitor_name].duration, false).OnComplete(delegate
			{
				if (_call_back != null)
				{
					_call_back();
				}
				if (this.yinziObj != null)
				{
					this.yinziObj.gameObject.SetActive(true);
				}
			});
			visitorObj.transform.DOLocalRotate(this.visitorAnimData[_visitor_name].init_euler_angles, this.visitorAnimData[_visitor_name].duration, RotateMode.Fast);
		}
	}

	/// <summary>
	/// Keys without an entry are ignored and the current music keeps playing.
	/// </summary>
	public void PlayMusic(string _music_key)
	{
		if (this.bgMusicData.ContainsKey(_music_key))
		{
			SimpleSingleton<AudioManager>.Instance.PlayMusic(this.bgMusicData[_music_key], 0f, 0f, true, false, false);
		}
	}
}
