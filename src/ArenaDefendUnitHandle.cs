/*
 * Places hero models into nine formation slots and keeps one cached instance per hero id.
 * SpawnHeroModel empties a slot and records in idIndexDic which slot a hero id belongs to. It then
 * either reactivates the cached model from idUnitDic or starts an asynchronous load, whose
 * callback UnitInstantOver fills whatever slot the id maps to when loading ends. A pending-load
 * counter keeps a mask notification up until every load has returned. Initial or ClearData must
 * run first, since they create the slot array.
 */
using UnityEngine;
using System.Collections.Generic;

public class ArenaDefendUnitHandle : SimpleSingleton<ArenaDefendUnitHandle> {
	/// <summary>
	/// Maps each hero id to its target slot; removing an id tells a finished load that its model is
	/// no longer wanted.
	/// </summary>
	private Dictionary<string,int> idIndexDic = new Dictionary<string,int>();
	protected Dictionary<string, GameObject> idUnitDic = new Dictionary<string, GameObject>();
	private GameObject[] unitModels;
	/// <summary>
	/// Six positions serve nine slots: slots 6 to 8 reuse the positions of slots 3 to 5, so slot 7
	/// is placed at position index 4.
	/// </summary>
	private Vector3[] heroSpawnPos = new Vector3[6]{new Vector3(6.4f,0,0),
		new Vector3(3.2f,0,0),new Vector3(0.2f,0,0),
		new Vector3(5.6f,0,1.7f),new Vector3(2.4f,0,1.7f),
		new Vector3(-0.9f,0,1.7f)
	};
	private Vector3 fightForward = new Vector3(1,0,0);
	private Vector3 fightRight;
	protected int asynLoadModelNum;
	
	public Vector3[] HeroSpawnPos{get{return heroSpawnPos;}}

	public void Initial(){
		if(Camera.main != null){
			Camera.main.transform.position = new Vector3(5,21,-32);
			Camera.main.transform.eulerAngles = new Vector3(32,0,0);
		}else{
			Singleton<BattleFieldManager>.Instance.FightCamControl.MyCamera.transform.position = new Vector3(5,21,-32);
			Singleton<BattleFieldManager>.Instance.FightCamControl.MyCamera.transform.eulerAngles = new Vector3(32,0,0);
		}
		unitModels = new GameObject[9];
		idIndexDic.Clear();
		idUnitDic.Clear();
		asynLoadModelNum = 0;
		// Perpendicular to fightForward in the ground plane; with (1,0,0) it becomes (0,0,-1), the
		// facing given to freshly loaded models.
		fightRight = new Vector3(fightForward.z,fightForward.y,-fightForward.x);
	}

	public override void ClearData ()
	{
		unitModels = new GameObject[9];
		idIndexDic.Clear();
		idUnitDic.Clear();
		asynLoadModelNum = 0;
	}

	public void SetHeroSpawnPos(List<Vector3> _posList){
		int length = heroSpawnPos.Length;
		for (int i = 0; i < length; i++) {
			heroSpawnPos[i] = _posList[i];
		}
	}

	/// <summary>
	/// 生成英雄模型
	/// </summary>
	/// <param name="_index">Index.</param>
	/// <param name="_heroId">英雄id</param>
	public void SpawnHeroModel(int _index, string _heroId){
		if(unitModels.Length > _index && unitModels[_index] != null){
			// Model names are set to the hero id on load, so the name is also the key to drop.
			idIndexDic.Remove(unitModels[_index].name);
			unitModels[_index].SetActive(false);
			unitModels[_index] = null;
		}
		// A load still pending for this slot no longer belongs to it.
		foreach(string _pendingId in new List<string>(idIndexDic.Keys)){
			if(idIndexDic[_pendingId] == _index)
				idIndexDic.Remove(_pendingId);
		}
		// An empty id just clears the slot and turns its indicator effect off.
		if(string.IsNullOrEmpty(_heroId)){
			SendUnitEffectNotice(_index,0);
			return;
		}
		HeroAndMercenaryData _modelData = PlayerInfoManager.Instance.GetHeroData(_heroId);

		if(_modelData == null){
			Debuger.LogError("HeroAndMercenaryData _modelData is null");
			return;
		}
		// A hero already shown in another slot moves here; the old slot only loses its reference,
		// while the model stays active and is repositioned below.
		if(idIndexDic.ContainsKey(_modelData.heroId)){
			unitModels[idIndexDic[_modelData.heroId]] = null;
		}
		idIndexDic.Remove(_modelData.heroId);
		idIndexDic.Add(_modelData.heroId,_index);
		if(idUnitDic.ContainsKey(_modelData.heroId)){
			unitModels[_index] = idUnitDic[_modelData.heroId];
			unitModels[_index].SetActive(true);
			int _posIndex = _index;
			if(_posIndex >= heroSpawnPos.Length){
				_posIndex -= 3;
			}
			unitModels[_index].transform.position = heroSpawnPos[_posIndex];
			unitModels[_index].GetComponentInChildren<Animator> ().Play ("stand_ui",0,0);
		}else{
			asynLoadModelNum++;
			FacadeManager.Instance.SendNotification(NotificationType.CHECK_BATTLE_ARRAY_MASK, true);
			Singleton<AssetResourcesMgr>.Instance.LoadModelAsync(_modelData.prefab_name, UnitInstantOver,_modelData.heroId,true);
		}
	}

	protected  void UnitInstantOver(GameObject _game ,System.Object _obj){
		string _modelId = _obj.ToString();
		_game.name = (_modelId).ToString();
		if(!idUnitDic.ContainsKey(_modelId)){
			idUnitDic.Add(_modelId, _game);
		}
		
		// _obj is the hero id passed to the load. If its slot was cleared or given to another hero
		// while loading, the model stays cached but hidden.
		if(!idIndexDic.ContainsKey(_modelId)){
			_game.SetActive(false);
		}else{
			int _index = idIndexDic[_modelId];
			if(unitModels[_index] != null && unitModels[_index] != _game)
				unitModels[_index].SetActive(false);
			unitModels[_index] = _game;
			if(_index >= heroSpawnPos.Length){
				_index -= 3;
			}

			_game.transform.position =  heroSpawnPos[_index];
			_game.transform.forward =  fightRight;
			_game.GetComponentInChildren<Animator> ().Play ("stand_ui",0,0);
		}
		// Decremented for every finished load, wanted or not, so the mask is lifted once the last
		// one returns.
		asynLoadModelNum--;
		if(asynLoadModelNum == 0){
			FacadeManager.Instance.SendNotification(NotificationType.CHECK_BATTLE_ARRAY_MASK, false);
		}
		Singleton<AssetResourcesMgr>.Instance.AddAlreadyLoadModel(_game);
	}

	public void SwitchTeamModel(int _type){
		for (int i = 0; i < 3; i++) {
			// Names are read before any spawn, so each pair swaps using the original occupants:
			// slot 0 holding A and slot 3 holding B end as B and A, both taken from the cache.
			string _modelName = string.Empty;
			string _modelNameOther = string.Empty;
			if(unitModels[i] != null)
			_modelName = unitModels[i].name;
			if(unitModels[i + 3] != null)
			_modelNameOther = unitModels[i + 3].name;

			
			if(!string.IsNullOrEmpty( _modelNameOther))
				SpawnHeroModel(i,_modelNameOther);
			if(!string.IsNullOrEmpty(_modelName))
				SpawnHeroModel(i + 3,_modelName);
		}
		FacadeManager.Instance.SendNotification(NotificationType.BATTLE_ARRAY_EFFECT_SWITCH,_type);
	}

	/// <summary>
	/// 指示特效
	/// </summary>
	/// <param name="_index">Index.</param>
	/// <param name="_isShow">Is show.</param>
	private void SendUnitEffectNotice(int _index,int _isShow){
		// Payload is group#slot#flag, with group 0 for slots 0-2, group 2 for 3-5 and group 1 for
		// 6 and up; slot 4 with flag 0 gives 2#4#0.
		if(_index > 5){
			FacadeManager.Instance.SendNotification(NotificationType.BATTLE_ARRAY_EFFECT_SHOW,string.Format("{0}#{1}#{2}",1,_index,_isShow));
		}else if(_index > 2){
			FacadeManager.Instance.SendNotification(NotificationType.BATTLE_ARRAY_EFFECT_SHOW,string.Format("{0}#{1}#{2}",2,_index,_isShow));
		}else{
			FacadeManager.Instance.SendNotification(NotificationType.BATTLE_ARRAY_EFFECT_SHOW,string.Format("{0}#{1}#{2}",0,_index,_isShow));
		}
	}
}
