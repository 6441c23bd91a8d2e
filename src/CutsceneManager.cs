/*
 * Plays the cutscene held under this object and puts the scene back when it ends.
 * PlayCutsceneBegin hides the main camera, the NPC head UI and the main-city input canvas, and
 * stores the finish options and the callback. It then starts a coroutine that sorts the child
 * LoadModelData markers by prefab_type. The coroutine instantiates models and effects and hands
 * each instance to the marker's track or parent target through SetActorTrans. Once the last model
 * has loaded, PlayCutscene starts the child Cutscene and listens for its end. The finish handler
 * waits 0.2 s, restores the scene, optionally saves story progress and runs the stored callback
 * once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class CutsceneManager : MonoBehaviour {
    /// <summary>
    /// Assigned in PlayCutscene from the first Cutscene found among the children; SkipStoryAnim
    /// relies on it, so skipping works only once PlayCutscene has run.
    /// </summary>
    private CinemaDirector.Cutscene cutscene;
    /// <summary>
    /// Cleared in PlayEndCallBack just before it is invoked, so it runs at most once for each
    /// PlayCutsceneBegin.
    /// </summary>
    private Action overCallBack;
    /// <summary>
    /// 剧场禁用的画布
    /// </summary>
    private GameObject inputCanvas;
    /// <summary>
    /// Kept in a field so the timer's own callback can delete the timer that created it.
    /// </summary>
    private TimeManager.BaseTimer timeOver;//最终要取消剧场的时间
    /// <summary>
    /// Sent with the save message when finishSave is 0.
    /// </summary>
    private string cutsceneName;
    /// <summary>
    /// 0=回存档，1=不回存档
    /// </summary>
    private int finishSave;
    //是否需要监控弹幕
    private int needDanmu;
    /// <summary>
    /// The hanging point moves by +10000 here and by -10000 in the finish handler, so each begin
    /// needs exactly one finish for the offset to cancel out. A _need_dan_mu of 0 opens the danmu
    /// window in PlayCutscene; any other value skips it.
    /// </summary>
    public void PlayCutsceneBegin(Action _func, string _cutscene_name, int _finish_save = 0, int _need_dan_mu = 0) {
        //调整第一人称控制器高度
        Singleton<AssetResourcesMgr>.Instance.MoveEmtryHangingPoint(10000f);
        //隐藏头顶UI
        EventCenter.CEvent.CreateInstance.AddParam(false).PostSelf("EVENT_NPC_FULL_SHOW_OR_HIDE");
        cutsceneName = _cutscene_name;
        SimpleSingleton<StoryPlotManager>.Instance.PlayingCutscene = true;
        finishSave = _finish_save;
        needDanmu = _need_dan_mu;
        overCallBack = _func;
        // Turned back on by the 0.2 s timer in the parameterless PlayCutsceneOver.
        Singleton<SceneMgr>.Instance.MainCamera.gameObject.SetActive(false);



        GameObject objenter = GameObject.FindGameObjectWithTag("EnterFightScene");
        if (objenter != null)
        {
            if (!objenter.activeSelf)
            {
                objenter.SetActive(true);

            }
        }
        //加载剧场需要的模型
        StartCoroutine(LoadNeedModelAyns());

        // Looked up by name and kept so the finish timer re-enables the same object; if no such
        // object exists, nothing is hidden or restored.
        inputCanvas = GameObject.Find("InputCanvas_MainCity");
        if (inputCanvas != null) {
            inputCanvas.SetActive(false);
        }
    }

    /// <summary>
    /// Handler for CutsceneFinished. It records the finished cutscene object, undoes the
    /// hanging-point offset and shows the NPC head UI again. When skipFinish is 1, the
    /// parameterless overload is deferred to the skip-loading window through RegsterEvent instead
    /// of running at once.
    /// </summary>
    private void PlayCutsceneOver(object sender, CinemaDirector.CutsceneEventArgs e) {
        SimpleSingleton<StoryPlotManager>.Instance.CurPlayCutscene = (sender as CinemaDirector.Cutscene).gameObject;
        Singleton<AssetResourcesMgr>.Instance.MoveEmtryHangingPoint(-10000f);
        EventCenter.CEvent.CreateInstance.AddParam(true).PostSelf("EVENT_NPC_FULL_SHOW_OR_HIDE");
        if (SimpleSingleton<StoryPlotManager>.Instance.skipFinish == 1)
        {
            Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowSkipCutsceneLoading), null, 0);
            Singleton<UIMgr>.Instance.GetMediator<UIWindowSkipCutsceneLoading>().RegsterEvent(PlayCutsceneOver);
        }
        else {
            PlayCutsceneOver();
        }
    }

    /// <summary>
    /// Logs a report line when this object is named "10_001" or the user name is empty, then
    /// schedules scene restoration 0.2 s later.
    /// </summary>
    private void PlayCutsceneOver()
    {
        if (transform.name.Equals("10_001") || string.IsNullOrEmpty(SimpleSingleton<PlayerInfoManager>.Instance.UserName))
        {
            //升级Bug日志：【隐藏关卡任务二】任务对话执行完毕之后玩家进入黑屏状态,需在任务二的最后一段剧情点前面插入一个logo（暂时使用DeviceID代替）。
            //[para1:fight_sd_story_end]
            //[para2:DeviceID    ]
            //观测点内容：和关卡里的“fight_sd_story_end”对应，玩家当前的DeviceID。
            Debuger.Log(string.Format("gsdkReport:[para1:fight_sd_story_end]:{0}", SystemInfo.deviceUniqueIdentifier), string.Empty);
        }
        // The callback reads the timeOver field, which by then holds the timer returned here, and
        // deletes that timer.
        timeOver = Singleton<TimeManager>.Instance.CreatTimer(0.2f, delegate {
            if (timeOver != null) {
                Singleton<TimeManager>.Instance.DeleteTimer(timeOver);
            }
            //开启画布
            if (inputCanvas != null)
            {
                inputCanvas.SetActive(true);
            }
            Singleton<SceneMgr>.Instance.MainCamera.gameObject.SetActive(true);
            //去除摄像头抖动效果
            Xft.XftCameraShakeComp shakeCom = Singleton<SceneMgr>.Instance.MainCamera.GetComponent<Xft.XftCameraShakeComp>();
            if (shakeCom != null)
            {
                GameObject.Destroy(shakeCom);
            }

            // With 0, PlayEndCallBack runs only when StoryPlotManager invokes it after the save;
            // any other value calls it directly.
            if (finishSave == 0)
            {
                SimpleSingleton<StoryPlotManager>.Instance.SendSaveStoryPlotMessaget(cutsceneName, PlayEndCallBack);
                
            }
            else {
                PlayEndCallBack();
            }
            
        }, false, false);
        
    }

    /// <summary>
    /// Clears the playing flag set in PlayCutsceneBegin and runs the stored callback.
    /// </summary>
    private void PlayEndCallBack() {


        SimpleSingleton<StoryPlotManager>.Instance.PlayingCutscene = false;

        if (overCallBack != null) {
            // The field is copied and nulled before the call. If the callback starts another
            // cutscene, its new callback is not wiped, and a repeated call here does nothing.
            Action callBack = overCallBack;
            overCallBack = null;
            callBack();
        }


    }
    /// <summary>
    /// 剧情的跳过
    /// </summary>
    public void SkipStoryAnim() {
        cutscene.SkipTest();
    }






    /// <summary>
    /// 加载剧场所需的模型
    /// </summary>
    /// <returns></returns>
    public IEnumerator LoadNeedModelAyns() {
        // Keyed by group_id. Only the first type-0 marker of each group becomes a model to load;
        // later ones go to effectNeedSetParent. For example, group ids 5, 5, 7 give the entries
        // {5: first, 7: third}, and the second marker becomes a child attachment.
        Dictionary<int, LoadModelData> modelDict = new Dictionary<int, LoadModelData>();      //克隆模型相关数据
        List<LoadModelData> effectNeedSetParent = new List<LoadModelData>();  //需要设置父物体的特效
        List<LoadModelData> effectList = new List<LoadModelData>();       //特效数组
        List<LoadModelData> modelFaceList = new List<LoadModelData>();          //模型表演组数组
        // Filled by the load callbacks; later matched by name against prefab_name.
        HashSet<Transform> alreadLoadModel = new HashSet<Transform>();          //存放已经加载好的模型，用于预演组实例化模型
        // includeInactive is not passed, so markers on inactive children are not collected.
        LoadModelData[] allLoadModelList = GetComponentsInChildren<LoadModelData>();
        int allModelLength = allLoadModelList.Length;
        for (int i = 0; i < allModelLength; i++)
        {
            // Types 0, 1 and 3 are handled; any other value is ignored.
            switch (allLoadModelList[i].prefab_type)
            {
                case 0:
                    if (!modelDict.ContainsKey(allLoadModelList[i].group_id))
                    {
                        modelDict.Add(allLoadModelList[i].group_id, allLoadModelList[i]);
                    }
                    else {
                        //存储需要设置特效
                        effectNeedSetParent.Add(allLoadModelList[i]);
                    }
                    break;
                case 1:
                    effectList.Add(allLoadModelList[i]);
                    break;
                case 3:
                    modelFaceList.Add(allLoadModelList[i]);
                    break;
                default:
                    break;
            }
        }
        // With no models, standalone effects are instantiated and playback starts at once.
        if (modelDict.Count <= 0)
        {
            for (int i = 0; i < effectList.Count; i++)
            {
                // Each effect becomes a child of this object, and its transform is handed to the
                // marker that describes it.
                Transform effectTran = Utils.AddChild(gameObject, Singleton<AssetResourcesMgr>.Instance.LoadEffectPrefab(effectList[i].prefab_name)).transform;
                if (effectTran != null)
                {
                    effectTran.gameObject.SetActive(true);
                    SetActorTrans(effectTran, effectList[i].gameObject);
                }
            }
            PlayCutscene();
        }
        else
        {    
            System.Collections.IDictionaryEnumerator enumerator = modelDict.GetEnumerator();
            // Counts finished loads, not issued ones. Only the callback that brings it to
            // modelDict.Count runs the post-processing and PlayCutscene, whatever the completion
            // order. For example, with 3 models the callbacks raise it to 1, 2 and 3, and only the
            // third continues.
            int index = 0;
            while (enumerator.MoveNext())
            {
                //实例化模型
                LoadModelData loadModeData = (LoadModelData)enumerator.Value;
                // The marker is passed as the user object and read back as _obj, so each callback
                // works with the marker its load was issued for.
                Singleton<AssetResourcesMgr>.Instance.LoadModelAsync(loadModeData.prefab_name, (_prefab, _obj) => {                    
                    index++;
                    GameObject  obj = (GameObject)_prefab;                   
                    Transform go = Utils.AddChild(gameObject, obj).transform;
                    go.gameObject.SetActive(true);
                    AssetResourcesMgr.CheckAndSettingYinying(go.gameObject);
                    LoadModelData loadedData = (LoadModelData)_obj;
                    // The rename matters because SetEffectParent and LoadModelFaceAyns find models
                    // by comparing names with prefab_name.
                    go.name = loadedData.prefab_name;

                    
                    //绑定动画
                    RuntimeAnimatorController myController = Singleton<AssetResourcesMgr>.Instance.LoadAnimSync(loadedData.prefab_name + "_" + transform.name);
                    if (myController != null)
                    {
                        Animator animator = go.GetOrAddComponent<Animator>();
                        animator.runtimeAnimatorController = myController;

                    }

                    //设置父物体
                    SetActorTrans(go, loadedData.gameObject);

                    //存储已经加载后额模型
                    alreadLoadModel.Add(go);
                    if (index == modelDict.Count)
                    {
                        Singleton<SceneMgr>.Instance.UpdateBlock();
                        //用于设置已经加载完成的物体预演组
                        LoadModelFaceAyns(alreadLoadModel, modelFaceList);

                        //设置需要设置父类的特效
                        SetEffectParent(alreadLoadModel, effectNeedSetParent);

                        //加载剧场
                        PlayCutscene();
                    }
                }, loadModeData, false);
               
            }

            //实例化特效
            for (int i = 0; i < effectList.Count; i++)
            {              
                Transform effectTran = Utils.AddChild(gameObject, Singleton<AssetResourcesMgr>.Instance.LoadEffectPrefab(effectList[i].prefab_name)).transform;
                if (effectTran != null)
                {
                    effectTran.gameObject.SetActive(true);
                    SetActorTrans(effectTran, effectList[i].gameObject);
                }
               
            }
            // PlayCutscene does not wait on this delay; it is triggered by the last load callback.
            yield return new WaitForSeconds(0.5f);            
        }
    }

  /// <summary>
  /// 设置特效父物体
  /// </summary>
  /// <param name="_alread_trans"></param>
  /// <param name="_effectNeedSetParent"></param>
    private void SetEffectParent(HashSet<Transform> _alread_trans , List<LoadModelData> _effectNeedSetParent) {
        // For each extra type-0 marker with a non-empty child_name, every loaded model whose name
        // equals prefab_name is searched. The marker is bound to the first active descendant named
        // child_name, the model root included. If two models share the name, SetActorTrans runs
        // for each and the last binding remains. For example, marker "boss" with child_name
        // "hand_R" binds to the "hand_R" transform under the loaded "boss".
        int effect_length = _effectNeedSetParent.Count;
        for (int i = 0; i < effect_length; i++)
        {
            foreach (var item in _alread_trans)
            {
                if (item.name != _effectNeedSetParent[i].prefab_name)
                {
                    continue;
                }
                else {
                    if (string.IsNullOrEmpty(_effectNeedSetParent[i].child_name))
                    {
                        continue;
                    }
                    Transform[] childTransform = item.GetComponentsInChildren<Transform>();
                    int tran_len = childTransform.Length;
                    for (int j = 0; j < tran_len; j++)
                    {
                        if (childTransform[j].name != _effectNeedSetParent[i].child_name)
                        {
                            continue;
                        }
                        SetActorTrans(childTransform[j], _effectNeedSetParent[i].gameObject);
                        break;
                    }
                }
            }
        }
       
    }

    /// <summary>
    /// 动态加载模型表演组，根据别的模型，表演，隐藏
    /// </summary>
    /// <param name="_alread_trans"></param>
    /// <param name="_modelFaceList"></param>
    private void LoadModelFaceAyns(HashSet<Transform> _alread_trans, List<LoadModelData> _modelFaceList)
    {
        for (int i = 0; i < _modelFaceList.Count; i++)
        {
            // Unlike SetEffectParent, this stops at the first model whose name matches. A face
            // marker with no matching model is left unbound.
            HashSet<Transform>.Enumerator enumerator = _alread_trans.GetEnumerator();
            Transform faceSetTr = null;
            while (enumerator.MoveNext())
            {

                if (enumerator.Current.name != _modelFaceList[i].prefab_name) {
                    continue;
                }
                faceSetTr = enumerator.Current;
                //为动画组绑定动画，并且绑定在物体下面
                SetModelFaceAnim(faceSetTr, _modelFaceList[i]);
                break;            
            }       
        }
    }

    /// <summary>
    /// 为模型表演组设置动画,绑定动画，并且绑定在物体下面
    /// </summary>
    /// <param name="_trans"></param>
    /// <param name="_model_face_data"></param>
    private void SetModelFaceAnim(Transform _trans , LoadModelData _model_face_data) {
        // Markers with an empty child_name are skipped. A matching child that already has an
        // Animator with a controller keeps it. Otherwise it loads child_name, an underscore and
        // this object's name, adds the Animator and turns on root motion.
        if (!string.IsNullOrEmpty(_model_face_data.child_name))
        {
            //第一种表演组，只管显隐
            Transform[] childTransform = _trans.GetComponentsInChildren<Transform>();
            int childTransLen = childTransform.Length;
            for (int i = 0; i < childTransLen; i++)
            {
                if (childTransform[i].name != _model_face_data.child_name)
                {
                    continue;
                }
                //如果现有的表演组没动画，需要动态加载
                Animator fantimatior = childTransform[i].GetComponent<Animator>();
                if (fantimatior == null || fantimatior.runtimeAnimatorController == null)
                {
                    //去资源找对应物体的对应动画
                    RuntimeAnimatorController myController = Singleton<AssetResourcesMgr>.Instance.LoadAnimSync(_model_face_data.child_name + "_" + transform.name);
                    if (myController != null)
                    {
                        Animator animator =childTransform[i].GetOrAddComponent<Animator>();
                        animator.runtimeAnimatorController = myController;
                        animator.applyRootMotion = true;

                    }
                }
                SetActorTrans(childTransform[i].transform, _model_face_data.gameObject);
                break;
            }
        }
    }

    /// <summary>
    /// Checks in priority order: ActorTrackGroup, then SetParent, then SetParentAndTrans. Only the
    /// first component found receives the transform; if none is present, nothing changes.
    /// </summary>
    public void SetActorTrans(Transform _trans, GameObject _game) {
        CinemaDirector.ActorTrackGroup actorTrack = _game.GetComponent<CinemaDirector.ActorTrackGroup>();
        if (actorTrack != null)
        {
            actorTrack.Actor = _trans;
            return;
        }
        //设置隐藏
        CinemaDirector.SetParent setParent = _game.GetComponent<CinemaDirector.SetParent>();
        if (setParent != null)
        {
            setParent.parent = _trans.gameObject;
            return;
        }

        SetParentAndTrans setPAT = _game.GetComponent<SetParentAndTrans>();
        if (setPAT != null)
        {
            setPAT.parent = _trans;
            return;
        }
    }

    /// <summary>
    ///播放尅场
    /// </summary>
    /// /// 
    private void PlayCutscene() {
        cutscene = GetComponentInChildren<CinemaDirector.Cutscene>();
        cutscene.Play();
        // Subscribing again adds another handler, so this method runs once per load pass.
        cutscene.CutsceneFinished += PlayCutsceneOver;
        //加载弹幕
        if (needDanmu == 0)
        {
            UIWindowDanmu.DanmuPageData danmuData;
            danmuData = new UIWindowDanmu.DanmuPageData();
            danmuData.cutsceneObj = cutscene;

            Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowDanmu), danmuData, 0);
            Singleton<UIMgr>.Instance.GetMediator<UIWindowDanmu>().RegistSkipCallBack(SkipStoryAnim);
        }
    }


    /// <summary>
    /// load剧场所需的所有模型
    /// </summary>
    private void LoadStoryModel() {
        // A blocking variant of LoadNeedModelAyns. LoadModelGame returns the instance directly, so
        // tempCount reaches modelDict.Count on the last iteration and PlayCutscene runs before the
        // effects are created. With no type-0 markers, PlayCutscene is not reached in this method.
        Dictionary<int, LoadModelData> modelDict = new Dictionary<int, LoadModelData>();      //克隆模型相关数据
        List<LoadModelData> effectNeedSetParent = new List<LoadModelData>();  //需要设置父物体的特效
        List<LoadModelData> effectList = new List<LoadModelData>();       //特效数组
        List<LoadModelData> modelFaceList = new List<LoadModelData>();          //模型表演组数组
        HashSet<Transform> alreadLoadModel = new HashSet<Transform>();          //存放已经加载好的模型，用于预演组实例化模型
        LoadModelData[] allLoadModelList = GetComponentsInChildren<LoadModelData>();
        int allModelLength = allLoadModelList.Length;
        for (int i = 0; i < allModelLength; i++)
        {
            switch (allLoadModelList[i].prefab_type)
            {
                case 0:
                    if (!modelDict.ContainsKey(allLoadModelList[i].group_id))
                    {
                        modelDict.Add(allLoadModelList[i].group_id, allLoadModelList[i]);
                    }
                    else {
                        //存储需要设置特效
                        effectNeedSetParent.Add(allLoadModelList[i]);
                    }
                    break;
                case 1:
                    effectList.Add(allLoadModelList[i]);
                    break;
                case 3:
                    modelFaceList.Add(allLoadModelList[i]);
                    break;
                default:
                    break;
            }
        }
        int tempCount = 0;
        System.Collections.IDictionaryEnumerator enumerator = modelDict.GetEnumerator();
        while (enumerator.MoveNext())
        {
            tempCount++;
            //实例化模型
            LoadModelData loadModeData = (LoadModelData)enumerator.Value;
            GameObject obj =  Singleton<AssetResourcesMgr>.Instance.LoadModelGame(loadModeData.prefab_name, false, true);
            Transform go = Utils.AddChild(gameObject, obj).transform;
            go.gameObject.SetActive(true);
            go.name = loadModeData.prefab_name;

            //绑定动画
            RuntimeAnimatorController myController = Singleton<AssetResourcesMgr>.Instance.LoadAnimSync(loadModeData.prefab_name + "_" + transform.name);
            if (myController != null)
            {
                Animator animator = go.GetOrAddComponent<Animator>();
                animator.runtimeAnimatorController = myController;
            }

            //设置父物体
            SetActorTrans(go, loadModeData.gameObject);

            //存储已经加载后额模型
            alreadLoadModel.Add(go);
            if (tempCount == modelDict.Count)
            {
                //用于设置已经加载完成的物体预演组
                LoadModelFaceAyns(alreadLoadModel, modelFaceList);

                //设置需要设置父类的特效
                SetEffectParent(alreadLoadModel, effectNeedSetParent);

                //加载剧场
                PlayCutscene();
            }
        }

        //实例化特效
        for (int i = 0; i < effectList.Count; i++)
        {     
            Transform effectTran = Utils.AddChild(gameObject, Singleton<AssetResourcesMgr>.Instance.LoadEffectPrefab(effectList[i].prefab_name)).transform;
            effectTran.gameObject.SetActive(true);
            SetActorTrans(effectTran, effectList[i].gameObject);
        }
    }
}
