/*
 * Runs the startup data load as a coroutine registered with GameMain: it loads a first data
 * bundle, builds every table loader, preloads a fixed list of tables, loads a second bundle and
 * runs another manager's async init, reporting progress from 0 to 1 along the way. The callback
 * receives false if either bundle fails and true at the end. Lookups by type go through dataDict,
 * and GetDataList caches one array per type in arrayDict.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LocalData;

public class LocalDataManager
{
	private static LocalDataManager _instance;

	public static LocalDataManager getInstance() { if (_instance == null) { _instance = new LocalDataManager(); } return _instance; }

	/// <summary>
	/// These 47 types are requested in order during the preload phase, which reports progress after
	/// every tenth entry.
	/// </summary>
	private static readonly Type[] preloadDBDatas = new Type[]{
		typeof (fb.SCHeroTR),
		typeof (fb.SFLanguageChTR),
		typeof (fb.SFAudioTypeTR),
		typeof (fb.SCMaincityFunctionTR),
		typeof (fb.SCShopTypeTR),
		typeof (fb.SCShopSubTypeTR),
		typeof (fb.SCItemTR),
		typeof (fb.SFQualityTR),
		typeof (fb.SCExpCardTR),
		typeof (fb.SFPropellingTR),
		typeof (fb.SCUserTR),
		typeof (fb.SCHeadTR),
		typeof (fb.SCMaincityLevelUpTR),
		typeof (fb.SCMiddlemapTR),
		typeof (fb.SFChapterTR),
		typeof (fb.SCFightManualTR),
		typeof (fb.SFFight1TR),
		typeof (fb.SFFightCameraTR),
		typeof (fb.SFFight4TR),
		typeof (fb.SFFight2TR),
		typeof (fb.SFModelCommonTR),
		typeof (fb.SCEquipPropertyTR),
		typeof (fb.SFPropertyTR),
		typeof (fb.SCSkillTR),
		typeof (fb.SCHeroGrowUpTR),
		typeof (fb.SCHeroStarTR),
		typeof (fb.SCSkillPowerPointTR),
		typeof (fb.SCHeroSkinTR),
		typeof (fb.SCStoryLineTR),
		typeof (fb.SFFunctionHelpTR),
		typeof (fb.SCPersonalGoals2TR),
		typeof (fb.SCRechargeTR),
		typeof (fb.SFPlotMainTR),
		typeof (fb.SFLoadingHelpTR),
		typeof (fb.SFLoadingPicTR),
		typeof (fb.SCMainMissionTR),
		typeof (fb.SFJumpMenuTR),
		typeof (fb.SCMissionDayTR),
		typeof (fb.SCMissionWeekTR),
		typeof (fb.SFQipaoTR),
		typeof (fb.SCSignTR),
		typeof (fb.SCEmpowermentTR),
		typeof (fb.SFNpcGroupTR),
		typeof (fb.SFNpcSettingTR),
		typeof (fb.SFNpcBrandTR),
		typeof (fb.SCQfjlActionTR),
		typeof (fb.SFLanguageTR)
	};

	Action<bool> loadedCallback;

	DataLoaderDict dataDict;
	Dictionary<Type, Array> arrayDict = new Dictionary<Type, Array>();

	private LocalDataManager()
	{
	}

	/// <summary>
	/// The callback is kept in a field that the coroutine reads when it finishes, so calling again
	/// before completion replaces the callback for any earlier run too.
	/// </summary>
	public void StartLoad(Action<bool> callback)
	{
		loadedCallback = callback;
		Singleton<GameMain>.Instance.RegisterUpdater(PreLoadAllFiles());
	}

	public void Clean() { StdClean(); }

	/// <summary>
	/// Returns null when no asset is found; loaders treat null as having no table. The asset is
	/// unloaded after its bytes are read.
	/// </summary>
	private byte[] GetFileData(string fileName)
	{
		var data_text = Singleton<ResourceSys.ResMgr>.Instance.LoadDataText(fileName, false);
		if (data_text != null)
		{
			byte[] data = data_text.bytes;
			Resources.UnloadAsset(data_text);
			return data;
		}

		return null;
	}

	private System.Collections.IEnumerator PreLoadAllFiles()
	{
		Singleton<UpdateVersionMgr>.Instance.UpdateVersionProgressInfo(
				SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.LOAD_RESOURCES), 0);
		if (!Singleton<ResourceSys.ResMgr>.Instance.TryLoadDataAB(false))
		{
			if (loadedCallback != null)
				loadedCallback(false);
			yield break;
		}

		yield return null;

		dataDict = new DataLoaderDict();
		var loader = dataDict.InitDict(GetFileData);
		int count = 0;
		// Progress divides by this fixed step estimate; e.g. count 10 gives floor(11*100/250)=4,
		// reported as 0.032, and count 187 gives floor(75.2)=75, which reaches the 0.6 cap.
		int max = 250;
		while (loader.MoveNext())
		{
			++count;
			int progressValue = Mathf.FloorToInt((count + 1) * 100f / max);
			if (count % 10 == 0)
			{
				Singleton<UpdateVersionMgr>.Instance.UpdateVersionProgressInfo(
					SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.LOAD_RESOURCES), Mathf.Min(0.6f, progressValue * 0.008f));
				yield return null;
			}
		}
		
		yield return null;
		
		Singleton<UpdateVersionMgr>.Instance.UpdateVersionProgressInfo(
				SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.LOAD_RESOURCES), (0.6f));
		
		yield return null;

		// Each table is requested only for the effect of the call, and its result is discarded;
		// progress at i=40 is 0.6+0.2*40/47≈0.77.
		for (int i = 0, imax = preloadDBDatas.Length; i < imax; ++i)
		{
			var db = preloadDBDatas[i];
			GetDatas(db);
			
			if (i % 10 == 0){
				Singleton<UpdateVersionMgr>.Instance.UpdateVersionProgressInfo(
						SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.LOAD_RESOURCES), 0.6f + 0.2f * i / imax);
				yield return null;
			}
		}

		Singleton<UpdateVersionMgr>.Instance.UpdateVersionProgressInfo(
				SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.LOAD_RESOURCES), (0.8f));
		
		yield return null;

		if (!Singleton<ResourceSys.ResMgr>.Instance.TryLoadDataAB(true))
		{
			if (loadedCallback != null)
				loadedCallback(false);
			yield break;
		}

		yield return null;

		var edcloader = SOLRAZOLocalDataManager.Instance.InitAsync(null);
		float lastPct = 0.0f;
		while (edcloader.MoveNext())
		{
			// The enumerator must yield boxed floats, or this cast throws; progress is reported
			// only when pct passes the last reported value by more than 0.08, mapped into
			// 0.8..1.0.
			var pct = (float)edcloader.Current;
			if (lastPct + 0.08f < pct)
			{
				lastPct = pct;
				Singleton<UpdateVersionMgr>.Instance.UpdateVersionProgressInfo(
					SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.LOAD_RESOURCES), 0.8f + lastPct * 0.2f);
			}
			yield return null;
		}

		yield return null;

		if (loadedCallback != null)
			loadedCallback(true);
	}

	/// <summary>
	/// Only dataDict is cleaned; arrayDict keeps arrays that were already built.
	/// </summary>
	private void StdClean()
	{
		if (dataDict != null)
			dataDict.Clean();
	}

	public BasicDataLoader GetDataLoader(Type type)
	{
		if (dataDict != null)
			return dataDict.GetDataLoader(type);
		else
			return null;
	}

	public Hashtable GetDatas(Type type)
	{
		if (dataDict != null)
			return dataDict.GetTable(type);
		else
			return null;
	}

	/// <summary>
	/// Hashtable matches boxed keys with Equals, so this finds an entry only if the stored id key
	/// is also an int with the same value.
	/// </summary>
	public object GetDataById(int id, Type type)
	{
		var table = GetDatas(type);
		if (table != null && table.ContainsKey(id))
			return table[id];
		return null;
	}

	/// <summary>
	/// The first successful call builds the array and caches it for later calls; a null table is
	/// not cached, so a later call can try again.
	/// </summary>
	public Array GetDataList(Type type)
	{
		if (arrayDict.ContainsKey(type))
			return arrayDict[type];

		var table = GetDatas(type);
		if (table != null)
		{
			// Array.CreateInstance with the given type means every stored value must be assignable
			// to that type, or SetValue throws.
			var lst = Array.CreateInstance(type, table.Count);
			int i = 0;
			// Items follow the Hashtable's enumeration order, not id order.
			foreach (DictionaryEntry kv in table)
			{
				lst.SetValue(kv.Value, i);
				++i;
			}

			arrayDict.Add(type, lst);

			return lst;
		}

		return null;
	}
}
