/*
 * Builds the fight models of a level from a SceneModelData passed as the notification body. For
 * each fight id it reads the fight table row and creates an empty hanging point. The point's
 * position comes from the small-map point table for sceneType 0 or from the monster data for
 * sceneType 1. The point is registered with AssetResourcesMgr and the model is loaded
 * asynchronously; each load callback parents its model under that point and counts finished loads.
 * When the count reaches the expected number, a fight story trigger is checked. fightIDs is read
 * by index alongside smallMapData or wlhstMonsterData, so these lists must line up.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using fb;

#region 场景数据模型
[Serializable]
public class RECORD
{
    public string id;
    public string name;
    public string info;
    public string prefab;
    public string scene;
    public string back;
    public string autoplay;
}

[Serializable]
public class SUIModule
{
    public RECORD[] RECORDS;
}
#endregion

/// <summary>
/// 创建副本关卡数据模型
/// </summary>
public class CreatSceneModelAi : SimpleCommand
{
    /// <summary>
    /// 数据模型结构
    /// </summary>
    public class SceneModelData
    {
        public int sceneType;
        public List<int> fightIDs;
        public List<SmallMapData> smallMapData;
        public List<WlhstMonsterData> wlhstMonsterData;
    }

    public override void Excetue(INotification note)
    {
        base.Excetue(note);
        CreateCustomsPassModel((SceneModelData)note.Body);
    }

    void CreateCustomsPassModel(SceneModelData _sceneModelData)
    {
        int index = 0;
        // Cleared first so it only holds the models recorded by this build's callbacks.
        MapManager.Instance.haveLoadFightModel.Clear();

        bool needInitStoryNpc = false;
        // Expected loads are every fight id minus locked small-map entries; for example, 5 ids
        // with 2 locked gives 3.
        int loadCount = _sceneModelData.fightIDs.Count;
        for (int j = 0; j < _sceneModelData.fightIDs.Count; j++)
            if (_sceneModelData.sceneType == 0 && _sceneModelData.smallMapData[j].Status == (UInt32)fb.ESmallMapStaus.SMALL_MAP_STATUS_LOCK)
                loadCount--;
        for (int i = 0; i < _sceneModelData.fightIDs.Count; i++)
        {
            int fightId = _sceneModelData.fightIDs[i];
            int moveAiState = 0;
            if (_sceneModelData.sceneType == 0)//小地图
            {
                if (_sceneModelData.smallMapData[i].Status == (UInt32)fb.ESmallMapStaus.SMALL_MAP_STATUS_LOCK)
                    continue;
                // Only the first unlocked map whose score is zero or less gets moveAiState 2.
                // needInitStoryNpc stops later maps from getting it, so they keep 0.
                if (_sceneModelData.smallMapData[i].GetFightMapIndiDataScore() <= 0 && !needInitStoryNpc)
                {
                    moveAiState = 2;
                    needInitStoryNpc = true;
                }
            }
            HumanStateData data = new HumanStateData();
            SCFightManualTR fightTr = (SCFightManualTR)LocalDataManager.getInstance().GetDataById(fightId, typeof(SCFightManualTR));
            // fight_model_ai is split on '#'. Part 0 is the model to load, and part 1 is parsed as
            // the first argument of InitialData. Part 2 is the id of the SFOtherPointTR row that
            // gives position, rotation and height.
            var fightModleAis = fightTr.fight_model_ai.Split('#');
            // This empty GameObject is the hanging point the loaded model is parented to. For a
            // sceneType other than 0 or 1, it stays at the origin.
            var tempPoint = new GameObject().transform;
            WlhstMonsterData transData = null;
            SmallMapData mData = null;
            if (_sceneModelData.sceneType == 0)
            {
                var tempTr = (SFOtherPointTR)LocalDataManager.getInstance().GetDataById(int.Parse(fightModleAis[2]), typeof(SFOtherPointTR));
                tempPoint.position = new Vector3(tempTr.x, tempTr.y, tempTr.z);
                mData = _sceneModelData.smallMapData[i];
            }
            else if (_sceneModelData.sceneType == 1)
            {
                tempPoint.position = _sceneModelData.wlhstMonsterData[i].monsterPos;
                transData = _sceneModelData.wlhstMonsterData[i];
            }
             
            tempPoint.name = (fightTr.id).ToString();
            // The hanging-point key is the monster's emptyName in sceneType 1 and the fight id
            // otherwise. The callback looks the point up again by this same key.
            string tempEmtryFightID = string.Empty;
            if (transData != null)
                tempEmtryFightID = transData.emptyName;
            else
                tempEmtryFightID = fightTr.id.ToString();
            Singleton<AssetResourcesMgr>.Instance.AddEmtryHangingPoint(((object)tempEmtryFightID).ToString(), tempPoint);
            Singleton<AssetResourcesMgr>.Instance.AddAlreadyLoadModel(tempPoint.gameObject);
            // The lambda captures variables declared inside the loop body. Each callback therefore
            // sees its own fight row, parts, key and map data, not the last iteration's.
            Singleton<AssetResourcesMgr>.Instance.LoadModelAsync(fightModleAis[0], (_prefab,_obj) =>
            {
                Debuger.LogError(string.Format("=======需要加载模型的名字：{0}", (object)fightModleAis[0]));
                // If the scene changed before the load finished, the model is left untouched and
                // index is not incremented, so the story check does not run.
                if (Singleton<SceneMgr>.Instance.CurrentSceneType == SceneMgr.SceneType.CustomScene || Singleton<SceneMgr>.Instance.CurrentSceneType == SceneMgr.SceneType.WLHSTScene)
                {
                    var unit = _prefab.transform;
                    unit.gameObject.SetActive(true);
                    var tr = (SFOtherPointTR)LocalDataManager.getInstance().GetDataById(int.Parse(fightModleAis[2]), typeof(SFOtherPointTR));
                    var along = Singleton<AssetResourcesMgr>.Instance.GetEmtryHandingPoint(((object)tempEmtryFightID).ToString());
                    if (along != null)
                    {
                        unit.transform.SetParent(along);
                        unit.transform.localPosition = Vector3.zero;
                        unit.transform.name = fightTr.id.ToString();

                        if (_sceneModelData.sceneType == 0)
                        {
                            // Small-map models take their rotation from the point row. Each gets a
                            // BaseAIUnit fed with the part-1 value, the row's height and the map
                            // id. It is also recorded in haveLoadFightModel, tagged CustomModel,
                            // and given a collider and a CustomClickAI keyed by the map id.
                            unit.transform.eulerAngles = new Vector3(tr.rx, tr.ry, tr.rz);
                            //添加AI逻辑脚本
                          unit.gameObject.AddComponent<BaseAIUnit>()
                            .InitialData(int.Parse(fightModleAis[1]), tr.height,
                                    new MapHumanInputParam(moveAiState, mData.smallMapStaticData.id, unit), new FightPreconParam(mData.smallMapStaticData.id));
                            MapManager.Instance.haveLoadFightModel.Add(fightTr.id, along.gameObject);
                            unit.transform.tag = "CustomModel";
                            AddCustomModelBoxControll(unit.gameObject, fightTr);
                            //出现特殊区域不可触摸
                            FacadeManager.Instance.SendNotification((int)NotificationEnum.APPEAR_SPECIALINDI_DATA,
                                fightTr.id.ToString());
                            unit.gameObject.AddComponent<CustomClickAI>().Initial(mData.smallMapStaticData.id);
                        }
                        else if (_sceneModelData.sceneType == 1)
                        {
                            // Monster models take their rotation from the monster data and a fixed
                            // 1.5 scale. Their BaseAIUnit gets zero height plus the monster's
                            // fight id, state, left time and index.
                            unit.transform.eulerAngles = transData.monsterRotate;
                            unit.transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);
                            unit.gameObject.AddComponent<BaseAIUnit>().InitialData(int.Parse(fightModleAis[1]), 0,
                                    new WlhstHumanInputParam(transData.fightId,transData.state,transData.leftTime,transData.index),
                                    new BevNodeInputParam());
                        }
                        // The hanging point, and so the model under it, is visible only once the
                        // story plot named by open_real_time is finished.
                        along.gameObject.SetActive(SimpleSingleton<StoryPlotManager>.Instance.CurStoryPlotFinish(fightTr.open_real_time));
                        Utils.SpawnModelEffect(unit.gameObject, fightTr.normal_effect);
                    }
                    else
                        Debuger.LogError(fightTr.id + "空挂点不存在！！");

                    index++;
                    // index only reaches loadCount when every load finished in a valid scene. Locked
                    // small-map entries are skipped with continue and never load, so loadCount
                    // leaves them out.
                    if (index == loadCount)
                    {
                        //检测剧情是否触发
                        IntStoryParam param = new IntStoryParam();
                        param.storyId = SimpleSingleton<StoryManager>.Instance.StoryID;
                        param.trigger_pars = (int)TRIGGER.TRIGGER_FIGHT;
                        SimpleSingleton<StoryManager>.Instance.CheckStoryRun(param);
                    }
                }
            }, fightId, true);
        }
    }
    /// <summary>
    /// 添加怪物的碰撞盒子
    /// </summary>
    /// <param name="_custom_model"></param>
    /// <param name="_fight_tr"></param>
    void AddCustomModelBoxControll(GameObject _custom_model, fb.SCFightManualTR _fight_tr)
    {
        float size = 0;
        // fight_model_size maps to a collider size: 1 gives 1.5, 2 and 3 give 2, 4 gives 4.5, and
        // any other value gives 1.5.
        switch (_fight_tr.fight_model_size)
        {
            case 1:
                size = 1.5f;
                break;
            case 2:
                size = 2f;
                break;
            case 3:
                size = 2f;
                break;
            case 4:
                size = 4.5f;
                break;
            default:
                size = 1.5f;
                break;
        }
        var box = _custom_model.AddComponent<CapsuleCollider>();
        // Height equals twice the radius, so the capsule has no straight part and acts as a sphere
        // of diameter size, centred 1 unit up. For example, size 4.5 gives height 4.5 and radius
        // 2.25.
        box.height = size;
        box.radius = size/2f;
        box.center = new Vector3(0, 1f, 0);
    }

   
    
}
