/*
 * Creates, updates, pools and removes bullet views in response to battle events. The constructor
 * registers ADD_BULLET_VIEW and REMOVE_BULLET_VIEW listeners on the battle's event manager, so the
 * context must already hold theBattle. Creating a view tries the pool first, keyed by bullet
 * config id, then the preloaded object cache, then a freshly loaded effect prefab. Update calls
 * each active view's update in list order. Removal pools a view or destroys it depending on how
 * many are already pooled for its key. Release disposes the active views, releases the pool and
 * unregisters the listeners.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SOLRAZO.Battle
{
    public class SOLRAZOBulletViewManager
    {
        //战斗管理
        SOLRAZOBattleViewContext battleContext;
        //子弹的视图对象的对象池
        Recycler recycler;
        //正在运行的子弹视图对象
        public List<SOLRAZOBulletViewBase> bullets = new List<SOLRAZOBulletViewBase>();

        /// <summary>
        /// A removed view is destroyed instead of pooled once GetObjCount for its key exceeds 2; at
        /// a count of 2 it is still pushed.
        /// </summary>
        readonly int catchMaxCount = 2;

        //构建方法
        public SOLRAZOBulletViewManager(SOLRAZOBattleViewContext context)
        {
            battleContext = context;
            // Listeners are reached through TheBattle, which reads battleContext.theBattle.
            AddEventListener();
            recycler = new Recycler();
        }

        //战斗管理类
        private OneBattle TheBattle
        {
            get
            {
                if (battleContext != null)
                    return battleContext.theBattle;
                return null;
            }
        }
        #region MonoBehavior 基础方法
        //update方法
        public void Update()
        {
            // Views are not removed in this loop; removal happens only through REMOVE_BULLET_VIEW
            // or Release.
            for (int i = 0; i < bullets.Count; i++)
            {
                SOLRAZOBulletViewBase view = bullets[i];
                view.update();
            }
        }

        public void Release()
        {
            // Active views are destroyed here, not returned to the pool.
            foreach (SOLRAZOBulletViewBase item in bullets)
                item.Dispose();
            bullets.Clear();
            recycler.Release();
            RemoveEventListener();
        }
        #endregion
        #region 事件注册
        protected void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.ADD_BULLET_VIEW, OnBulletCreate);
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.REMOVE_BULLET_VIEW, OnBulletDelete);

        }
        protected void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.ADD_BULLET_VIEW, OnBulletCreate);
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.REMOVE_BULLET_VIEW, OnBulletDelete);
        }
        #endregion

        #region 查找
        public SOLRAZOBulletViewBase GetBulletViewByEntity(SOLRAZOSkillBulletBase bullet)
        {
            // Matches on the bullet's OnlyId and returns null when no view matches.
            return bullets.Find((view) =>
            {
                return view.bullet.OnlyId == bullet.OnlyId;
            });
        }
        #endregion

        void OnBulletCreate(object[] args)
        {
            if (args == null || args.Length == 0)
                return;

            // Events whose first argument is not a bullet are ignored.
            if (args[0] is SOLRAZOSkillBulletBase)
            {
                var bullet = args[0] as SOLRAZOSkillBulletBase;
                int fxID = 0;
                // bulletAniName must parse as an integer fx id; a non-numeric name creates no
                // view.
                if (!int.TryParse(bullet.localData.bulletAniName, out fxID))
                    return;
                var fxData = SOLRAZOLocalDataManager.Instance.GetFxData(fxID);
                // The pool is tried before fxData is checked, so a pooled view is reused even when
                // no fx data exists for the id.
                var bulletView = recycler.Pop(bullet.localData.id.ToString()) as SOLRAZOBulletViewBase;
                if (bulletView == null)
                {
                    if (fxData == null)
                        return;
                    // Fallback order is the preloaded object, then a newly instantiated effect
                    // prefab; if the prefab fails to load, nothing is created.
                    var go = SOLRAZOBattleCharPreloadCash.Instance.GetCharGo(fxData.prefab_name);
                    if (go == null)
                    {
                        var goPrefab = Singleton<AssetResourcesMgr>.Instance.LoadEffectPrefab(fxData.prefab_name);
                        if (goPrefab == null)
                            return;
                        go = GameObject.Instantiate(goPrefab);
                    }
                    // LINE gets the straight-line base view and CURVE gets the Bezier view; any
                    // other move type destroys the object and creates no view.
                    if (bullet.localData.moveType == SOLRAZOBulletMoveType.LINE)
                    {
                        bulletView = go.AddComponent<SOLRAZOBulletViewBase>();
                    }
                    else if (bullet.localData.moveType == SOLRAZOBulletMoveType.CURVE)
                    {
                        var fly = go.AddComponent<SOLRAZOBezierBulletView>();
                        bulletView = fly;
                    }
                    else
                    {
                        GameObject.Destroy(go);
                    }
                }
                if (bulletView != null)
                {
                    // Init can release the view when a role view is missing, yet the view is still
                    // parented and added to the active list.
                    bulletView.Init(bullet, battleContext);
                    bulletView.transform.SetParent(battleContext._activeViewRoot, false);
                    bullets.Add(bulletView);
                }
            }
        }

        void OnBulletDelete(object[] args)
        {
            if (args == null || args.Length == 0)
                return;

            if (args[0] is SOLRAZOSkillBulletBase)
            {
                var bullet = args[0] as SOLRAZOSkillBulletBase;
                var bulletView = GetBulletViewByEntity(bullet);
                if (bulletView != null)
                {
                    bullets.Remove(bulletView);
                    // Views over the pool limit are destroyed outright and are not released first.
                    if (recycler.GetObjCount(bulletView.GetRecycleType()) > catchMaxCount)
                        GameObject.Destroy(bulletView.gameObject);
                    else
                    {
                        recycler.Push(bulletView);
                        // Parked under the inactive root, which Init placed 10000 units up.
                        bulletView.transform.SetParent(battleContext._dectiveViewRoot, false);
                        // Ends the fx and disables the view until Init re-enables it on reuse.
                        bulletView.Release();
                    }
                }
            }
        }
    }

}
