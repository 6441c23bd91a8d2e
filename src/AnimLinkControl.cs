using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 动画串播
/// </summary>
public class AnimLinkControl
{
    /// <summary>
    /// The type constants also set play order, because SortAnim sorts ascending by type, so
    /// RULE_BREAK_AWARD plays first and SOLDIER_UPGRADE last.
    /// </summary>
    public class AnimItem
    {
        /// <summary>
        /// 规则
        /// </summary>
        public const int RULE_BREAK_AWARD = 0;
        /// <summary>
        /// 挑战成功
        /// </summary>
        public const int STRENGTH_SUCCEED = 1;
        /// <summary>
        /// 剧情战斗
        /// </summary>
        public const int QUEST_FIGHT = 2;
        /// <summary>
        /// 主角升级
        /// </summary>
        public const int USER_UPLEVEL = 3;
        /// <summary>
        /// 获得新环佣兵
        /// </summary>
        public const int GET_NEW_SOLDIER = 4;
        /// <summary>
        /// 获得新技能
        /// </summary>
        public const int GET_NEW_SKILL = 5;
        /// <summary>
        /// 开启新大地图
        /// </summary>
        public const int OPEN_NEW_BIG_MAP = 6;
        /// <summary>
        /// 开启新栏位
        /// </summary>
        public const int OPEN_NEW_CELL = 7;
        /// <summary>
        /// 开启新功能
        /// </summary>
        public const int OPEN_NEW_FUNCTION = 8;
        /// <summary>
        /// 开启新晋级
        /// </summary>
        public const int OPEN_GRADING = 9;
        /// <summary>
        /// 进入史诗试炼
        /// </summary>
        public const int OPEN_INTERGARL = 10;
        /// <summary>
        /// 环佣兵升级
        /// </summary>
        public const int SOLDIER_UPGRADE = 11;
        /// <summary>
        /// 类型
        /// </summary>
        public int type;
        /// <summary>
        /// 操作类型。不同的类型传值不同
        /// </summary>
        public int operateType;
        /// <summary>
        /// 播放时间
        /// </summary>
        public float playTime;
        /// <summary>
        /// 传递自己需要的数据
        /// </summary>
        public object userData;

        public AnimItem(int _type, object userData)
        {
            this.type = _type;
            this.userData = userData;
        }
    }

    /// <summary>
    /// 动画列表
    /// </summary>
    List<AnimItem> animList = new List<AnimItem>();
    /// <summary>
    /// 单例
    /// </summary>
    private static AnimLinkControl instance;
    /// <summary>
    /// 当前播发到第几个动画
    /// </summary>
    int playAnimIndex = 0;
    /// <summary>
    /// 结束回调
    /// </summary>
    System.Action overCallBack;
    /// <summary>
    /// 单例
    /// </summary>
    public static AnimLinkControl Instance
    {
        // Created on first access and kept for the process lifetime; the queue and callback
        // persist between plays.
        get
        {
            if (instance == null)
            {
                instance = new AnimLinkControl();
            }
            return instance;
        }
    }

    /// <summary>
    /// 加入动画处理
    /// </summary>
    /// <param name="_type"></param>
    /// <param name="_userData"></param>
    public void AddAnimItem(int _type, object _userData)
    {
        // Level-up and new-skill keep only the newest queued entry, so repeats collapse into one
        // item carrying the latest userData.
        if (_type == AnimItem.USER_UPLEVEL || _type == AnimItem.GET_NEW_SKILL)
        {
            for (int i = 0; i < animList.Count; i++)
            {
                if (animList[i].type == _type)
                {
                    animList.Remove(animList[i]);
                    // Stopping at the first match is enough because this rule never lets two items
                    // of these types be queued.
                    break;
                }
            }
        }
        animList.Add(new AnimItem(_type, _userData));
    }

    /// <summary>
    /// 排序
    /// </summary>
    public void SortAnim()
    {
        // List.Sort is not stable, so items sharing a type may not keep the order they were added
        // in.
        animList.Sort(delegate (AnimItem a, AnimItem b)
        {
            return a.type.CompareTo(b.type);
        });
    }

    /// <summary>
    /// 开始播发
    /// </summary>
    public void BeginPlayAnim(System.Action _callBack = null)
    {
        if (this.animList.Count > 0)
        {
            // Sorting only happens here, so items added after playback starts are appended
            // unsorted.
            this.SortAnim();
            this.playAnimIndex = 0;
            this.PlayAnim(this.animList[this.playAnimIndex]);

            this.overCallBack = _callBack;
        }
        else
        {
            // 回调不能为空
            if (_callBack != null)
            {
                // With an empty queue the callback runs at once, inside this call.
                _callBack();
            }
        }
    }

    /// <summary>
    /// 播发某个动画
    /// </summary>
    /// <param name="item"></param>
    public void PlayAnim(AnimItem item)
    {
    }

    /// <summary>
    /// 回调函数PlayNextAnim
    /// </summary>
    /// <param name="paras"></param>
    private void PlayNextAnim(object paras)
    {
        // Adapter for callbacks that pass an object; the argument is ignored.
        this.PlayNextAnim();
    }

    /// <summary>
    /// 清除动画
    /// </summary>
    public void ClearAnim()
    {
        // Only empties the list; playAnimIndex and overCallBack keep their old values.
        this.animList.Clear();
    }


    /// <summary>
    /// 播放下一个动画
    /// </summary>
    private void PlayNextAnim()
    {
        this.playAnimIndex++;
        // 判断是否播发完毕
        if (this.playAnimIndex < this.animList.Count)
        {
            this.PlayAnim(this.animList[this.playAnimIndex]);
        }
        else
        {
            // 回调不能为空
            if (this.overCallBack != null)
            {
                // The callback runs before the clear below, so anything it queues is discarded.
                this.overCallBack();
            }
            this.animList.Clear();
        }
    }
}
