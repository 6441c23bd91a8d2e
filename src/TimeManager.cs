/*
 * Runs callback timers against two clocks. Timers built with isTimeScale are checked against
 * Time.time, and the rest against Time.realtimeSinceStartup. CreatTimer builds a BaseTimer due one
 * interval from now and adds it to the matching list. Each Update fires due, unpaused timers in
 * both lists, then removes everything collected in deleteList. Initial must run first; before it,
 * CreatTimer returns null and Update does nothing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TimeManager : Singleton<TimeManager>
{
    List<BaseTimer> timeScaleList = null;
    List<BaseTimer> unTimeScaleList = null;
    List<BaseTimer> deleteList = null;

    public TimeManager()
    { }
    public void Initial()
    {
        timeScaleList = new List<BaseTimer>();
        unTimeScaleList = new List<BaseTimer>();
        deleteList = new List<BaseTimer>();
    }

    /// <summary>
    /// Both scans must finish before ClearDeleteList, because removing entries would shift the
    /// indexes the scans walk.
    /// </summary>
    private void Update()
    {
        CircleScaleList();
        CircleUnScaleList();
        ClearDeleteList();
    }
    public void OnDestroy()
    {
    }


    void CircleScaleList()
    {
        if (timeScaleList == null) return;
        for (int i = 0; i < timeScaleList.Count; i++)
        {
            if (timeScaleList[i].CurrentState == BaseTimer.TimerState.Doing)
            {
                if (Time.time >= timeScaleList[i].FinalTime && !timeScaleList[i].IsPause)
                {
                    timeScaleList[i].ExcuteEvent();
                    // Rechecked after the callback: a circular timer has just moved FinalTime
                    // ahead (interval 2 fired at 10.0 gives 12.0), so it stays. A one-shot timer,
                    // or a circular one with interval 0 or a callback that threw, is still due and
                    // gets deleted.
                    if (Time.time >= timeScaleList[i].FinalTime)
                    {
                        timeScaleList[i].CurrentState = BaseTimer.TimerState.Delete;
                        deleteList.Add(timeScaleList[i]);
                    }
                }
            }
            else if (timeScaleList[i].CurrentState == BaseTimer.TimerState.Delete)
            {
                deleteList.Add(timeScaleList[i]);
            }
        }
    }

    void CircleUnScaleList()
    {
        if (unTimeScaleList == null) return;
        for (int i = 0; i < unTimeScaleList.Count; i++)
        {
            if (unTimeScaleList[i].CurrentState == BaseTimer.TimerState.Doing)
            {
                if (Time.realtimeSinceStartup >= unTimeScaleList[i].FinalTime && !unTimeScaleList[i].IsPause)
                {
                    unTimeScaleList[i].ExcuteEvent();

                    // Unlike the scaled pass, IsCircle is checked here, so an unscaled circular
                    // timer is not deleted even with interval 0 or after a failed callback; it can
                    // fire again next frame.
                    if (Time.realtimeSinceStartup >= unTimeScaleList[i].FinalTime && !unTimeScaleList[i].IsCircle)
                    {
                        unTimeScaleList[i].CurrentState = BaseTimer.TimerState.Delete;
                        deleteList.Add(unTimeScaleList[i]);
                    }
                }
            }
            else if (unTimeScaleList[i].CurrentState == BaseTimer.TimerState.Delete)
            {
                deleteList.Add(unTimeScaleList[i]);
            }
        }
    }

    void ClearDeleteList()
    {
        if (deleteList == null) return;
        // Each timer is removed from the list its IsTimeScale flag chose in CreatTimer; a timer
        // listed twice only makes the second Remove find nothing.
        for (int i = 0; i < deleteList.Count; i++)
        {
            if (deleteList[i].IsTimeScale)
            {
                timeScaleList.Remove(deleteList[i]);
            }
            else
            {
                unTimeScaleList.Remove(deleteList[i]);
            }
        }
        deleteList.Clear();
    }

    /// <summary>
    /// Only marks the timer; it keeps its list slot until the next Update collects it. A null timer
    /// is ignored.
    /// </summary>
    public void DeleteTimer(BaseTimer _timer)
    {
        if (_timer != null)
        {
            _timer.CurrentState = BaseTimer.TimerState.Delete;
        }
    }

    public BaseTimer CreatTimer(float interVal, Action func, bool isTimeScale = true, bool isCircle = false)
    {
        if (timeScaleList == null || unTimeScaleList == null) return null;
        BaseTimer _timer = new BaseTimer(interVal, func, isTimeScale, isCircle);
        _timer.CurrentState = BaseTimer.TimerState.Doing;
        if (isTimeScale)
        {
            timeScaleList.Add(_timer);
        }
        else
        {
            unTimeScaleList.Add(_timer);
        }
        return _timer;
    }
    public class BaseTimer
    {
        public enum TimerState
        {
            Doing,
            Delete
        }
        TimerState currentState;
        public TimerState CurrentState
        {
            get { return currentState; }
            set { currentState = value; }
        }
        Action timerCallBack;
        float finalTime;

        public float FinalTime
        {
            get { return finalTime; }
        }

        bool isTimeScale;

        public bool IsTimeScale
        {
            get { return isTimeScale; }
        }

        float intervalTime;
        bool isCircle;

        public bool IsCircle
        {
            get { return isCircle; }
        }

        bool isPause;

        public bool IsPause
        {
            get { return isPause; }
        }

        float pauseTime;

        public BaseTimer(float _interval, Action _callBack, bool _isTimeScale, bool _circle)
        {
            isTimeScale = _isTimeScale;
            intervalTime = _interval;
            timerCallBack = _callBack;
            isCircle = _circle;
            isPause = false;
            SetFinalTime();
        }

        public void ExcuteEvent()
        {
            try
            {
                // Any exception from the callback is caught and logged, so one failing timer does
                // not break the manager's loop over the rest; for circular timers it also skips
                // the reschedule below.
                if (timerCallBack != null)
                {
                    timerCallBack();
                }
                if (isCircle)
                {
                    SetFinalTime();
                }
            }
            catch (Exception e)
            {
                Debuger.Log("Time回调错误 " + e);
            }
        }

        /// <summary>
        /// true records the clock when pausing; false pushes FinalTime later by the time spent
        /// paused (due at 20, paused at 15, resumed at 18 gives 23). While paused, the manager
        /// neither fires nor deletes the timer.
        /// </summary>
        public void TimePase(bool _pass)
        {
            if (_pass)
            {
                if (isTimeScale)
                {
                    pauseTime = Time.time;
                }
                else
                {
                    pauseTime = Time.realtimeSinceStartup;
                }
            }
            else
            {
                if (isTimeScale)
                {
                    finalTime = finalTime + Time.time - pauseTime;
                }
                else
                {
                    finalTime = finalTime + Time.realtimeSinceStartup - pauseTime;
                }
            }
            isPause = _pass;
        }

        /// <summary>
        /// Due time counts from now, not from the previous FinalTime, so a circular timer that
        /// fired late drifts by that lateness.
        /// </summary>
        public void SetFinalTime()
        {
            if (isTimeScale)
            {
                finalTime = Time.time + intervalTime;
            }
            else
            {
                finalTime = Time.realtimeSinceStartup + intervalTime;
            }
        }
    }
}
