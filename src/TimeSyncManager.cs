/*
 * Keeps a client-side estimate of server time for a Unity game and formats times and durations for
 * display. Once Init has run and Running is set, Update drives a timer state machine that sends a
 * server-time request about every syncDurationSecond seconds. The response handler feeds
 * Synchronize, which records the round-trip ping into a ten-sample average and resets the
 * simulated clock. Between responses the clock advances each frame by unscaled delta time and is
 * kept in seconds, milliseconds and 100-ns ticks since the Unix epoch. Until the first successful
 * response the getters fall back to the device's UTC clock. Event observers force an early resync
 * on resume or reconnect, and OnGUI can draw FPS and ping overlays.
 */
using System;
using System.Text;
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;
using EventCenter;

/// <summary>
/// TimeSyncManager
/// </summary>
public class TimeSyncManager : MonoBehaviour
{
    /// <summary>
    /// States of the resync loop in UpdateNetLag. INIT moves straight to TIME_ADD, and TIME_ADD
    /// counts requestTimer down and sends a request when it reaches zero. SYNCING waits until
    /// OnGetServerNowDataResp returns it to TIME_ADD.
    /// </summary>
    private enum TIMER_STATUS : int
    {
        INIT = 0,
        TIME_ADD   ,
        SYNCING    ,
    }

    /// <summary>
    /// Tick constants use the .NET unit of 100 ns, so one millisecond is 10,000 ticks and one day
    /// is 24 × 3600 × 10^7 ticks.
    /// </summary>
    public const long EVERY_DAY_CSHARP_TICKS = 864000000000L;
    public const long EVERY_HOUR_CSHARP_TICKS = 36000000000L;
    public const long EVERY_MINUTE_CSHARP_TICKS = 600000000L;
    public const long EVERY_SECONDS_CSHARP_TICKS = 10000000L;
    public const long EVERY_MILLISECOND_CSHARP_TICKS = 10000L;
    /// <summary>
    /// Holds the same Ticks as STANDARD_JAVA_UTC_TIME_TICKS: the Unix epoch shifted forward eight
    /// hours, though its Kind is Utc.
    /// </summary>
    public static readonly DateTime STANDARD_JAVA_UTC_TIME_TIME_ZONE = new DateTime(1970, 1, 1, 8, 0, 0, DateTimeKind.Utc);
    /// <summary>
    /// The plain Unix epoch. GetLocalCSharpTimeStamp subtracts its Ticks from
    /// DateTime.UtcNow.Ticks, so device-clock fallback timestamps carry no eight-hour shift.
    /// </summary>
    public static readonly DateTime STANDARD_JAVA_UTC_TIME_NO_TIME_ZONE = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
    private static TimeSyncManager _instance = null;
    /// <summary>
    /// Mutable default for the yyyynian_MMyue_ddri style. Init replaces it with a localized pattern
    /// from SLanguageChMgr, and GetTimeStr passes it to DateTime.ToString.
    /// </summary>
    public static String str_yyyynian_MMyue_ddri = "yyyy年-MM月-dd日";

    /// <summary>
    /// Ticks from 0001-01-01 to 1970-01-01 08:00 UTC, as Utils' base (+8 time zone). Adding it to a
    /// Unix-epoch tick count gives DateTime.Ticks of the +8 wall clock.
    /// </summary>
    public const long STANDARD_JAVA_UTC_TIME_TICKS = 621356256000000000L;
    /// <summary>
    /// Styles accepted by GetTimeStr. The first four and the last two format a duration through
    /// GetTimeStrOld, and the date styles format an absolute millisecond timestamp.
    /// DAY_HOUR_MIN_CHINA goes to GetDayHourMinTime.
    /// </summary>
    public enum TIME_FORMAT_STYLE : byte
    {
        CHINA_COUNT_DOWN = 0,
        CHINA_SHOW_TIME = 1,
        ENGLISH_COUNT_DOWN = 2,

        CHINA_MINUTE_FENZHONG = 3,
        yyyy_MM_dd_HH_mm = 4,
        yyyy_MM_dd = 5,
        yyyy_forward_slash_MM_forward_slash_dd = 6,
        yyyynian_MMyue_ddri = 7,
        DAY_HOUR_MIN_CHINA,

        str_yyyy_MM_dd_HH_mm_ss,
        TEAM_SPORT_SHOW_TIME,
        ENGLISH_COUNT_DOWN_NO_SECOND,
    }
    /// <summary>
    /// One bit per unit in a format mask. GetTimeFormat sets a bit when hours, minutes or seconds
    /// are non-zero, while GetDayHourMinTime reuses the same three bits for days, hours and
    /// minutes.
    /// </summary>
    private const byte BIT_HOUR   = 4;//100
    private const byte BIT_MINUTE = 2;//010
    private const byte BIT_SECOND = 1;//001
	
    /// <summary>
    /// Each mask name reads hour, minute, second from left to right, with O for a set bit and X for
    /// a clear one; the format switches branch on these values.
    /// </summary>
    public const byte TIME_FORMAT_OOO = (BIT_HOUR | BIT_MINUTE | BIT_SECOND);//111
    public const byte TIME_FORMAT_XOO = (          BIT_MINUTE | BIT_SECOND);//011
    public const byte TIME_FORMAT_XXO = (                       BIT_SECOND);//001
    public const byte TIME_FORMAT_OXX = (BIT_HOUR                         );//100
    public const byte TIME_FORMAT_XOX = (          BIT_MINUTE);             //010
    public const byte TIME_FORMAT_OOX = (BIT_HOUR | BIT_MINUTE            );//110
    public const byte TIME_FORMAT_OXO = (BIT_HOUR |              BIT_SECOND);//101
    public const byte TIME_FORMAT_XXX = 0;                                  //000
	
    public const string str_yyyy_MM_dd_HH_mm = "yyyy-MM-dd HH:mm";
    public const string str_yyyy_MM_dd = "yyyy-MM-dd";
    public const string str_yyyy_MM_dd_HH_mm_ss = "yyyy-MM-dd HH:mm:ss";
    public const string str_yyyy_forward_slash_MM_forward_slash_dd = "yyyy/MM/dd";

    /// <summary>
    /// Seconds of unscaled time left before the next request. Zero makes the next TIME_ADD update
    /// send one, which is how ForceSyncServerTime works.
    /// </summary>
    private float requestTimer = 0;
    /// <summary>
    /// False until a successful response. While it is false, every Simulation* getter reads the
    /// device clock instead of the simulated fields.
    /// </summary>
    private bool firstSyncServerTime = false;
    private TIMER_STATUS timerStatus = TIMER_STATUS.INIT;
    /// <summary>
    /// Time.unscaledTime when the last request was sent; Synchronize subtracts it from the arrival
    /// time to get the round trip.
    /// </summary>
    private float timeBeforeSync;
    
    /// <summary>
    /// Holds the server milliseconds plus half the average ping, with the local unscaled time of
    /// that sync kept in lastLocalSecond.
    /// </summary>
    private double lastServerSecond = 0;
    private double lastLocalSecond = 0;

    private static readonly int MAX_PING_SAMPLE = 10;

    private double averagePing = 0;
    private int currentPingCount = 0;
    /// <summary>
    /// Ring buffer of the last MAX_PING_SAMPLE round trips in milliseconds, allocated by Init.
    /// currentPingCount is how many slots hold data, and currentPingValueIndex is the next slot to
    /// write.
    /// </summary>
    private double[] pingValues;
    private int currentPingValueIndex = 0;

    private bool inited = false;
    private bool running = false;
    private static object _lock = new object();

    /// <summary>
    /// The simulated server time in three units, all counted from the Unix epoch without the
    /// eight-hour shift: seconds, 100-ns ticks and milliseconds. Synchronize and the
    /// SimulationJavaMS setter derive all three from milliseconds, while UpdateNetLag derives the
    /// other two from the seconds.
    /// </summary>
    private double simulationUnitySecond = 0;
    private long simulationCSharpTicks = 0;
    private long simulationJavaMS = 0;

    /// <summary>
    /// Interval between resync requests, in seconds of unscaled time.
    /// </summary>
    private float syncDurationSecond = 60;
    private bool debugFPS = false;
    private bool debugNetLag = false;

    private long mFrameCount = 0;
    private long mLastFrameTime = 0;
    /// <summary>
    /// Static, so the last measured FPS is shared by every component instance.
    /// </summary>
    private static long mLastFps = 0;

    public static TimeSyncManager Instance
    {
        get{
            // The lock keeps two callers from each creating an object.
            lock (_lock)
            {
                if(_instance == null)
                {
                    _instance = FindObjectOfType(typeof(TimeSyncManager)) as TimeSyncManager;
                    // When more than one component exists, the error is logged and the first one
                    // found is returned and cached, without DontDestroyOnLoad.
                    if(FindObjectsOfType(typeof(TimeSyncManager)).Length > 1)
                    {
                        Debuger.LogError ("[Singleton] Something went really wrong " +
                                          " - there should never be more than 1 singleton!" +
                                          " Reopenning the scene might fix it.");
                        return _instance ;
                    }
                    // With none in the scene, a new GameObject is created and kept across scene
                    // loads. The getter never calls Init, so callers still need Init and Running =
                    // true before Update does any work.
                    if(_instance == null)
                    {
                        GameObject singleton = new GameObject();
                        _instance = singleton.AddComponent(typeof(TimeSyncManager)) as TimeSyncManager;
                        singleton.name = "(singleton) " + typeof(TimeSyncManager).ToString();
                        DontDestroyOnLoad (singleton);
                        Debuger.Log("[Singleton] An instance of " + typeof(TimeSyncManager) +
                                   " is needed in the scene, so '" + singleton +
                                   "' was created with DontDestroyOnLoad.", string.Empty);
                    }
                    else
                    {
                        Debuger.Log ("[Singleton] Using instance already created: " + _instance.gameObject.name, string.Empty);
                    }
                }			
                return _instance;
            }
        }
    }

    public static bool ValidInstance
    {
        get
        {
            return _instance != null;
        }
    }

    /// <summary>
    /// Only zeroes the countdown, so a request goes out on the next Update in TIME_ADD. In SYNCING
    /// the zero is overwritten when the response handler resets requestTimer to syncDurationSecond.
    /// </summary>
    public void ForceSyncServerTime()
    {
        requestTimer = 0;
    }

    public bool Running
    {
        get
        {
            return running;
        }
        set
        {
            running = value;
        }
    }
    /// <summary>
    /// Runs once, guarded by inited. It allocates the ping buffer, zeroes the loop state so the
    /// first request is sent right after Running is set, loads the localized date pattern and
    /// subscribes to pause, login, logout and reconnect events. Returns this for chaining.
    /// </summary>
    public TimeSyncManager Init()
    {
        if(!inited)
        {
            pingValues = new double[MAX_PING_SAMPLE];
            currentPingCount = 0;
            currentPingValueIndex = 0;
            requestTimer = 0;
            firstSyncServerTime = false;
            timerStatus = TIMER_STATUS.INIT;
            str_yyyynian_MMyue_ddri = SLanguageChMgr.Instance.GetLanguageChValBykey((int)LANGUAGE_CH_TYPE.YYYY_NIAANN_MM_YUAEEEE_DDD);
            // syncDurationSecond is reset here, so a SetParams call made before Init loses its
            // interval; call SetParams afterwards.
            syncDurationSecond = 60f;

            EventCenter.CEventMgr.Instance.AddObserver(new EventCenter.CEventMgr.CEventDelegate(OnGamePauseEvent), "EVENT_ON_GAME_PAUSE");
            EventCenter.CEventMgr.Instance.AddObserver(new EventCenter.CEventMgr.CEventDelegate(OnGameLoginEvent), "EVENT_ON_GAME_LOGIN");
            EventCenter.CEventMgr.Instance.AddObserver(new EventCenter.CEventMgr.CEventDelegate(OnGameLogoutEvent), "EVENT_ON_GAME_LOGOUT");
            EventCenter.CEventMgr.Instance.AddObserver(new EventCenter.CEventMgr.CEventDelegate(OnGameReconnectEvent), "EVENT_ON_GAME_RECONNECT");
            inited = true;
        }
        return this;
    }
    private void OnGamePauseEvent(EventCenter.CEvent cEvent)
    {
        if(!inited)
        {
            return;
        }
        // Only resume acts, and only while a login event has been seen since the last logout; it
        // forces an immediate resync.
        bool isPause = cEvent.GetBoolean(EventCenter.CEvent.P1);

        if (isPause)
        { 
            // OnPause
        }
        else
        {
            if (!isLogin)
            {
                return;
            }

            // OnResume
            ForceSyncServerTime();
        }
    }

    /// <summary>
    /// Set by login and cleared by logout events; the pause and reconnect handlers ignore events
    /// while it is false.
    /// </summary>
    private bool isLogin = false;
    private void OnGameLoginEvent(EventCenter.CEvent cEvent)
    {
        isLogin = true;
    }

    private void OnGameLogoutEvent(EventCenter.CEvent cEvent)
    {
        isLogin = false;
    }

    private void OnGameReconnectEvent(EventCenter.CEvent cEvent)
    {
        if (!inited)
        {
            return;
        }

        if (!isLogin)
        {
            return;
        }
        
        ForceSyncServerTime();

        // Leaving SYNCING for TIME_ADD lets the zeroed timer send a new request on the next
        // Update. In SYNCING nothing would be sent until a response arrived.
        switch(timerStatus)
        {
            case TIMER_STATUS.SYNCING:
                timerStatus = TIMER_STATUS.TIME_ADD;
                break;
        }
    }

    /// <summary>
    /// Overrides the resync interval and turns the FPS and ping overlays on or off; see Init for
    /// the required order of calls.
    /// </summary>
    public void SetParams(float syncDurationSecond, bool debugFPS, bool debugNetLag)
    {
        this.syncDurationSecond = syncDurationSecond;
        this.debugNetLag = debugNetLag;
        this.debugFPS = debugFPS;
    }

    /// <summary>
    /// Clears the first-sync flag, so the getters fall back to the device clock until the next
    /// successful response, and restarts the ping average. pingValues is not cleared, but the
    /// average only sums slots below currentPingCount, and those are rewritten first. timerStatus
    /// and requestTimer keep their values.
    /// </summary>
    public void Reset()
    {
        firstSyncServerTime = false;
        currentPingCount = 0;
        currentPingValueIndex = 0;
    }

    /// <summary>
    /// Called with the server's millisecond timestamp once a response arrives. The round trip is
    /// measured against timeBeforeSync: a request sent at unscaled time 12.0 and answered at 12.25
    /// gives a ping of (12.25 − 12.0) × 1000 = 250 ms, which enters the running average.
    /// </summary>
    public void Synchronize(long javaMsTime)
    {
        double timeNow = Time.unscaledTime;
        double ping = (timeNow - timeBeforeSync) * 1000;

        CalculateAveragePing(ping);

        double halfPastTime = averagePing / 2;
        double nowSecond = Convert.ToDouble(javaMsTime);
        lastServerSecond = nowSecond + halfPastTime;

        lastLocalSecond = Time.unscaledTime;

        // The simulated clock takes javaMsTime as received. Seconds and ticks are derived from it,
        // replacing whatever the per-frame advance had built up.
        simulationJavaMS = javaMsTime;
        simulationUnitySecond = ConvertMS2UnitySeconds(simulationJavaMS);
        simulationCSharpTicks = ConvertMS2CSharpTicks(simulationJavaMS);
    }

    /// <summary>
    /// Builds a request carrying the user's token and id, sends it, then registers
    /// OnGetServerNowDataResp for the response type.
    /// </summary>
    public void SendGetServerNowDataRequest()
    {
        GameMessage message = new GameMessage();
        GetServerNowTimeRequest reqGetNowTime = new GetServerNowTimeRequest();

        Request request = new Request();
        request.uToken = UserInfoManager.Instance.UTokey;
        request.uid = UserInfoManager.Instance.PlayerId;
        request.getServerNowTimeRequest = reqGetNowTime;

        message.request = request;
        message.messageType = MessageType.GET_SERVER_NOW_TIME_REQUEST;
        JalviNor.NetworkMgr.Instance.SendGameMsg(message);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.GET_SERVER_NOW_TIME_RESPONSE, OnGetServerNowDataResp);
    }

    private void OnGetServerNowDataResp(GameMessage _msg)
    {
        // The handler is removed first, so each registration handles a single response.
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.GET_SERVER_NOW_TIME_RESPONSE);
        if (_msg.response.result == (uint)ServerResultCode.SUCCESS)
        {
            long proServerTime  = -1;
            // A success result without the response body passes -1 to Synchronize.
            if(_msg.response.getServerNowTimeResponse != null)
            {
                proServerTime = _msg.response.getServerNowTimeResponse.serverTime;
            }
            
            Synchronize(proServerTime);

            firstSyncServerTime = true;
            requestTimer = syncDurationSecond;
            timerStatus = TIMER_STATUS.TIME_ADD;
        }
        else
        {
            // On failure the clock is not touched and the next attempt waits a full interval;
            // firstSyncServerTime keeps its value.
            requestTimer = syncDurationSecond;
            timerStatus = TIMER_STATUS.TIME_ADD;
        }
    }

    void OnApplicationPause(bool pause)
    {
    }

    /// <summary>
    /// Called on each running frame from Update. It steps the request state machine, then advances
    /// the simulated clock.
    /// </summary>
    private void UpdateNetLag()
    {
        switch (timerStatus)
        {
            // Init leaves requestTimer at 0, so INIT becomes TIME_ADD on one frame and the request
            // is sent on the next.
            case TIMER_STATUS.INIT:
                timerStatus = TIMER_STATUS.TIME_ADD;
                break;

            case TIMER_STATUS.TIME_ADD:
                if (requestTimer <= 0)
                {
                    timeBeforeSync = Time.unscaledTime;
                    SendGetServerNowDataRequest();
                    timerStatus = TIMER_STATUS.SYNCING;
                }
                else
                {
                    // Unscaled delta keeps the countdown running when Time.timeScale is 0.
                    requestTimer -= Time.unscaledDeltaTime;
                }
                break;

            case TIMER_STATUS.SYNCING:
                break;
        }

        // Between responses the clock advances by unscaled frame time in seconds. The milliseconds
        // and ticks are recomputed from that sum on every frame.
        if (firstSyncServerTime)
        {
            {
                simulationUnitySecond += Convert.ToDouble(Time.unscaledDeltaTime);
                simulationJavaMS = ConvertUnitySeconds2MS(simulationUnitySecond);
                simulationCSharpTicks = ConvertUnitySeconds2CSharpTicks(simulationUnitySecond);
            }
        }
    }

    /// <summary>
    /// FPS counting runs even before Init; the resync loop needs both Init and Running.
    /// </summary>
    void Update ()
    {
        UpdateFPS();
        if(!inited)
        {
            return;
        }
        if(!Running)
        {
            return;
        }
        UpdateNetLag();
    }
    public double AveragePing
    {
        get
        {
            return averagePing;
        }
    }


    // > 获取当前服务器准确时间 - 单位:Second.微秒
    public double SimulationUnitySecond
    {
        get
        {
            // Before the first sync this is UTC now in seconds since the Unix epoch; after it,
            // this is the simulated seconds.
            if (!firstSyncServerTime)
            {
                double simulationUnitySecond1 = ConvertCSarpTicks2Seconds(GetLocalCSharpTimeStamp());

                return simulationUnitySecond1;
            }

            return simulationUnitySecond;
        }
    }

    // > 获取当前服务器准确时间 - 单位:C#Ticks
    public long SimulationCSharpNS
    {
        get
        {
            // Ticks since the Unix epoch, taken from the device clock until the first sync.
            if(!firstSyncServerTime)
            {
                return GetLocalCSharpTimeStamp();
            }

            return simulationCSharpTicks;
        }
    }

    // > 获取当前服务器准确时间 - 单位:C#Ticks 时间戳
    public long SimulationCSharpNSTimeStamp
    {
        get
        {
            // Example: a SimulationCSharpNS of 0 gives 621356256000000000, the Ticks of 1970-01-01
            // 08:00.
            long tick = SimulationCSharpNS + STANDARD_JAVA_UTC_TIME_TICKS;

            return tick;
        }
    }

    // > 获取当前服务器准确时间 - 单位:Unity?当前时区 时间戳
    public double SimulationUnitySecondTimeStamp
    {
        get
        {
            // Adds the eight-hour-shifted epoch, converted from ticks to seconds, giving seconds
            // since 0001-01-01 on the +8 wall clock.
            double value = SimulationUnitySecond + ConvertCSarpTicks2Seconds(STANDARD_JAVA_UTC_TIME_TICKS);

            return value;
        }
    }

    // > 获取当前服务器准确时间 - 单位:MS
    public long SimulationJavaMS
    {
        get
        {
            if (!firstSyncServerTime)
            {
                return GetLocalJavaTimeStamp();
            }

            return simulationJavaMS;
        }
        // Rewrites all three units from milliseconds but leaves firstSyncServerTime alone. Before
        // a first sync the getters keep returning device time. After one, the per-frame advance
        // continues from the set value.
        set
        { 
            simulationJavaMS = value; 
            simulationUnitySecond = ConvertMS2UnitySeconds(simulationJavaMS);
            simulationCSharpTicks = ConvertMS2CSharpTicks(simulationJavaMS);
        }
    }

    /// <summary>
    /// Rounds the +8 wall-clock tick stamp down to a whole day. Tick zero is a midnight, so the
    /// result is the start of the current +8 day. A stamp 5 hours into day N, N × 864000000000 +
    /// 180000000000, returns N × 864000000000.
    /// </summary>
    public long GetNowDateDayTimeTicks()
    {
        long nowDeltaTimicks = SimulationCSharpNSTimeStamp;
        long iNowDateDayStartTick = nowDeltaTimicks / EVERY_DAY_CSHARP_TICKS;

        return iNowDateDayStartTick * EVERY_DAY_CSHARP_TICKS;
    }

    /// <summary>
    /// Ticks elapsed since +8 midnight; for the stamp in the example above this is 180000000000,
    /// which is 5 hours.
    /// </summary>
    public long GetNowDateDayRemainderTimeTicks()
    {
        long nowDeltaTimicks = SimulationCSharpNSTimeStamp;
        long iNowDateDayStartTick = nowDeltaTimicks % EVERY_DAY_CSHARP_TICKS;

        return iNowDateDayStartTick;
    }

    /// <summary>
    /// Writes into the ring buffer, grows the count up to MAX_PING_SAMPLE and averages only the
    /// filled slots. Samples of 100, 200 and 300 give 200. The eleventh sample overwrites slot 0,
    /// so the average covers at most the latest ten.
    /// </summary>
    private void CalculateAveragePing(double ping)
    {
        pingValues[currentPingValueIndex] = ping;
        if (currentPingCount <= currentPingValueIndex)
        {
            currentPingCount = currentPingValueIndex + 1;
        }

        ++currentPingValueIndex;

        if (currentPingValueIndex >= MAX_PING_SAMPLE)
        {
            currentPingValueIndex = 0;
        }

        double sum = 0;

        for (int i = 0; i < currentPingCount; ++i)
        {
            sum += pingValues[i];
        }

        averagePing = sum / currentPingCount;
    }

    /// <summary>
    /// Hours come from whole TotalHours, so days fold into hours, while minutes and seconds are the
    /// span's components. A span of 1 h 0 m 5 s gives 101 (TIME_FORMAT_OXO).
    /// </summary>
    private byte GetTimeFormat(TimeSpan span)
    {
        byte timeFormat = 0;
        if (GetTimeSpanIntHours(span) != 0){
            timeFormat |= BIT_HOUR;}
        if (span.Minutes != 0){
            timeFormat |= BIT_MINUTE;}
        if (span.Seconds != 0){
            timeFormat |= BIT_SECOND;}
        return timeFormat;
    }
    private int GetTimeSpanIntHours(TimeSpan span)
    {
        // Floor rounds down, so 26.5 hours gives 26 and a negative half hour gives -1.
        return Convert.ToInt32(System.Math.Floor(span.TotalHours));
    }
    /// <summary>
    /// Formats a duration by style, using unit patterns from Utils for the Chinese styles. For
    /// CHINA_SHOW_TIME, 1 h 0 m 5 s (mask 101) prints hours, minutes and seconds, zero minutes
    /// included, while 1 h 0 m 0 s (mask 100) prints hours only.
    /// </summary>
    public string GetTimeStrOld(TimeSpan span, TIME_FORMAT_STYLE style)
    {
        byte timeFormat = GetTimeFormat(span);
        StringBuilder timeStr = new StringBuilder(20);

        switch (style)
        {
            // Shows only the largest whole unit. A span of 90 minutes gives an hour count of 1 and
            // prints only that, and anything under a minute prints whole seconds, 0 included.
            case TIME_FORMAT_STYLE.TEAM_SPORT_SHOW_TIME:

                long inceament = span.Ticks;
                long day_inceament = inceament / EVERY_DAY_CSHARP_TICKS;
                long hour_inceament = inceament / EVERY_HOUR_CSHARP_TICKS;
                long minute_inceament = inceament / EVERY_MINUTE_CSHARP_TICKS;
                long second_inceament = inceament / EVERY_SECONDS_CSHARP_TICKS;

                if (day_inceament >= 1)
                {
                    timeStr.AppendFormat(Utils.commontimeformatd(), day_inceament);
                }
                else if (hour_inceament >= 1)
                {
                    timeStr.AppendFormat(Utils.commontimeformath(), hour_inceament);
                }
                else if (minute_inceament >= 1)
                {
                    timeStr.AppendFormat(Utils.commontimeformatcm(), minute_inceament);
                }
                else
                {
                    timeStr.AppendFormat(Utils.commontimeformats(), second_inceament);
                }

                break;
            case TIME_FORMAT_STYLE.CHINA_MINUTE_FENZHONG://分钟
                switch (timeFormat)
                {

                    case TIME_FORMAT_OXO:  //101
                    case TIME_FORMAT_OOO:  //111
                        timeStr.AppendFormat(Utils.commontimeformath(), GetTimeSpanIntHours(span));
                        timeStr.AppendFormat(Utils.commontimeformatcm(), span.Minutes);
                        timeStr.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                    case TIME_FORMAT_OXX:    //100
                        timeStr.AppendFormat(Utils.commontimeformath(), GetTimeSpanIntHours(span));
                        break;
                    case TIME_FORMAT_XOO:    //011
                        timeStr.AppendFormat(Utils.commontimeformatcm(), span.Minutes);
                        timeStr.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                    case TIME_FORMAT_XXX: // 如果没有时间返回 0s
                    case TIME_FORMAT_XXO://001只有秒
                        timeStr.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                    case TIME_FORMAT_XOX: // 010
                        timeStr.AppendFormat(Utils.commontimeformatcm(), span.Minutes);
                        break;
                    case TIME_FORMAT_OOX: // 110
                        timeStr.AppendFormat(Utils.commontimeformath(), GetTimeSpanIntHours(span));
                        timeStr.AppendFormat(Utils.commontimeformatcm(), span.Minutes);
                        break;
                }
                break;
            case TIME_FORMAT_STYLE.CHINA_COUNT_DOWN:
                // Any non-zero hour prints all three units, and minutes without hours print
                // minutes and seconds, so the countdown drops a unit only once that larger unit
                // reaches zero.
                switch (timeFormat)
                {
                    case TIME_FORMAT_OOX://110
					case TIME_FORMAT_OOO://111
                    case TIME_FORMAT_OXO://101
                    case TIME_FORMAT_OXX://100
                        timeStr.AppendFormat(Utils.commontimeformath(), GetTimeSpanIntHours(span));
                        timeStr.AppendFormat(Utils.commontimeformatm(), span.Minutes);
                        timeStr.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                    case TIME_FORMAT_XOX:   //010
                    case TIME_FORMAT_XOO:   //011
                        timeStr.AppendFormat(Utils.commontimeformatm(), span.Minutes);
                        timeStr.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                    case TIME_FORMAT_XXX:   //000  
                    case TIME_FORMAT_XXO:   //001
                        timeStr.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                }
                break;
            case TIME_FORMAT_STYLE.CHINA_SHOW_TIME:
                switch (timeFormat)
                {
                    case TIME_FORMAT_OXO:   //101
                    case TIME_FORMAT_OOO:   //111
                        timeStr.AppendFormat(Utils.commontimeformath(), GetTimeSpanIntHours(span));
                        timeStr.AppendFormat(Utils.commontimeformatm(), span.Minutes);
                        timeStr.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                    case TIME_FORMAT_OXX:   //100
                        timeStr.AppendFormat(Utils.commontimeformath(), GetTimeSpanIntHours(span));
                        break;
                    case TIME_FORMAT_XOO:   //011
                        timeStr.AppendFormat(Utils.commontimeformatm(), span.Minutes);
                        timeStr.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                    case TIME_FORMAT_XXX:   //000
                    case TIME_FORMAT_XXO:   //001
                        timeStr.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                    case TIME_FORMAT_XOX:   //010
                        timeStr.AppendFormat(Utils.commontimeformatm(), span.Minutes);
                        break;
                    case TIME_FORMAT_OOX:   //110
                        timeStr.AppendFormat(Utils.commontimeformath(), GetTimeSpanIntHours(span));
                        timeStr.AppendFormat(Utils.commontimeformatm(), span.Minutes);
                        break;			
                }
                break;
            case TIME_FORMAT_STYLE.ENGLISH_COUNT_DOWN:
                // Total hours can exceed two digits: 26 h 3 m 4 s prints 26:03:04.
                timeStr.AppendFormat("{0:00}:{1:00}:{2:00}", GetTimeSpanIntHours(span), span.Minutes, span.Seconds);
                break;
            case TIME_FORMAT_STYLE.ENGLISH_COUNT_DOWN_NO_SECOND:
                // Hours are not padded: 2 h 5 m prints 2:05.
                timeStr.AppendFormat("{0}:{1:00}", GetTimeSpanIntHours(span), span.Minutes);
                break;
            default:
                // Reached by the date styles and by DAY_HOUR_MIN_CHINA.
                throw new ArgumentOutOfRangeException("NO TIME_FORMAT_STYLE!");
        }
		
        return timeStr.ToString();
    }

    /// <summary>
    /// Duration styles read serverTime as milliseconds of elapsed time. Date styles read it as
    /// milliseconds since the Unix epoch and format the +8 wall clock, though the DateTime is
    /// tagged Utc. DAY_HOUR_MIN_CHINA reads it as seconds.
    /// </summary>
    public string GetTimeStr(long serverTime, TIME_FORMAT_STYLE style)
    {
        switch (style)
        {
            case TIME_FORMAT_STYLE.CHINA_COUNT_DOWN:
            case TIME_FORMAT_STYLE.CHINA_SHOW_TIME:
            case TIME_FORMAT_STYLE.ENGLISH_COUNT_DOWN:
            case TIME_FORMAT_STYLE.ENGLISH_COUNT_DOWN_NO_SECOND:
            case TIME_FORMAT_STYLE.CHINA_MINUTE_FENZHONG:
            case TIME_FORMAT_STYLE.TEAM_SPORT_SHOW_TIME:
                TimeSpan span = TimeSpan.FromMilliseconds((double)(serverTime));
                return GetTimeStrOld(span, style);
			
            case TIME_FORMAT_STYLE.yyyy_MM_dd_HH_mm:
                return new DateTime(JavaTimeToCSharpTime(serverTime), DateTimeKind.Utc).ToString(str_yyyy_MM_dd_HH_mm);
			
            case TIME_FORMAT_STYLE.yyyy_MM_dd:
                return new DateTime(JavaTimeToCSharpTime(serverTime), DateTimeKind.Utc).ToString(str_yyyy_MM_dd);
            
            case TIME_FORMAT_STYLE.str_yyyy_MM_dd_HH_mm_ss:
                return new DateTime(JavaTimeToCSharpTime(serverTime), DateTimeKind.Utc).ToString(str_yyyy_MM_dd_HH_mm_ss);
			
            case TIME_FORMAT_STYLE.yyyy_forward_slash_MM_forward_slash_dd:
                return new DateTime(JavaTimeToCSharpTime(serverTime), DateTimeKind.Utc).ToString(str_yyyy_forward_slash_MM_forward_slash_dd);
			
            case TIME_FORMAT_STYLE.yyyynian_MMyue_ddri:
                return new DateTime(JavaTimeToCSharpTime(serverTime), DateTimeKind.Utc).ToString(str_yyyynian_MMyue_ddri);

            case TIME_FORMAT_STYLE.DAY_HOUR_MIN_CHINA:
                return GetDayHourMinTime(serverTime);
			
            default:
                // Every defined style has a case, so this is reached only for a value cast from
                // outside the enum.
                throw new ArgumentException("GetTimeStr : no style with : " + style);
        }
    }

    /// <summary>
    /// Treats serverTime as whole seconds, clamped at 0, and splits it into days, leftover hours
    /// and minutes. For 90061 s there are 25 hours, giving day 1 and hour 1, and minute is 1501 %
    /// 60 = 1, so mask 111 prints all three. A value of 0 s prints 0 minutes.
    /// </summary>
    private string GetDayHourMinTime(long serverTime)
    {
        if(serverTime < 0)
        {
            serverTime = 0;
        }
        long day, hour, minute;

        hour = (long)(serverTime / 3600);
        day = (long)(hour / 24);
        hour = (long)(((long)(serverTime / 3600)) - day * 24);
        minute = (long)((serverTime / 60) % 60);
        
        byte iTimeFormat = 0;
        if (day != 0) { iTimeFormat |= BIT_HOUR; }
        if (hour != 0) { iTimeFormat |= BIT_MINUTE; }
        if (minute != 0) { iTimeFormat |= BIT_SECOND; }

        StringBuilder strAllTime = new StringBuilder();
        switch (iTimeFormat)
        {
            case TIME_FORMAT_OOO:
            case TIME_FORMAT_OXO:
                strAllTime.AppendFormat(Utils.commontimeformatd(), day);
                strAllTime.AppendFormat(Utils.commontimeformath(), hour);
                strAllTime.AppendFormat(Utils.commontimeformatm(), minute);
                break;
            case TIME_FORMAT_OXX:
                strAllTime.AppendFormat(Utils.commontimeformatd(), day);
                break;
            case TIME_FORMAT_XOO:
                strAllTime.AppendFormat(Utils.commontimeformath(), hour);
                strAllTime.AppendFormat(Utils.commontimeformatm(), minute);
                break;
            case TIME_FORMAT_XXX:
            case TIME_FORMAT_XXO:
                strAllTime.AppendFormat(Utils.commontimeformatm(), minute);
                break;
            case TIME_FORMAT_XOX:
                strAllTime.AppendFormat(Utils.commontimeformath(), hour);
                break;
            case TIME_FORMAT_OOX:
                strAllTime.AppendFormat(Utils.commontimeformatd(), day);
                strAllTime.AppendFormat(Utils.commontimeformath(), hour);
                break;
        }
        return strAllTime.ToString();
    }

    /// <summary>
    /// Converts milliseconds to 100-ns ticks, at 10,000 ticks per millisecond.
    /// </summary>
    private long ConvertMS2CSharpTicks(long serverTime)
    {
        return (serverTime * EVERY_MILLISECOND_CSHARP_TICKS);
    }

    private double ConvertCSarpTicks2Seconds(long serverTime)
    {
        return ((double)serverTime * 0.0000001);
    }

    /// <summary>
    /// Integer division truncates toward zero, so 15,999 ticks give 1 ms.
    /// </summary>
    private long ConvertCSarpTicks2MS(long tick)
    {
        return (tick / EVERY_MILLISECOND_CSHARP_TICKS);
    }

    private double ConvertMS2UnitySeconds(long tick)
    {
        return Convert.ToDouble((double)tick*0.001);
    }

    public  long ConvertUnitySeconds2MS(double tick)
    {
        // Convert.ToInt64 rounds to the nearest integer, with halves going to the even value,
        // rather than truncating.
        return Convert.ToInt64((double)((double)tick*1000.0f));
    }

    private long ConvertUnitySeconds2CSharpTicks(double tick)
    {
        return Convert.ToInt64((double)(tick*(double)EVERY_SECONDS_CSHARP_TICKS));
    }

    public long JavaTimeToCSharpTime(long javaTime )
	{
		// Converts milliseconds since the Unix epoch to DateTime ticks on the +8 wall clock; 0 ms
		// gives 1970-01-01 08:00.
		return ConvertMS2CSharpTicks(javaTime) + STANDARD_JAVA_UTC_TIME_TICKS;
	}

    /// >获取两个时间点的差值
    public long GetCurTimeAndJavaTimeDifferenceValue(long javaTime)
    {
        // Both sides get the same offset, so it cancels. The result is whole seconds from javaTime
        // to now, positive when javaTime is in the past, with the fraction cut toward zero. It
        // reads the singleton's clock rather than this instance's.
        var uturn = GetDateTimeFromJavaTime(javaTime);
        var nowTimeJava = GetDateTimeFromJavaTime(Instance.SimulationJavaMS);

        return (long)(nowTimeJava - uturn).TotalSeconds;
    }

    // 获取当前时间戳 -> C# Time
    // @returns DateTime.Ticks - STANDARD_JAVA_UTC_TIME_NO_TIME_ZONE.Ticks
    // @return 单位是.Net的计时单位
	public long GetLocalCSharpTimeStamp()
	{
		// DateTime.UtcNow ticks since the Unix epoch, with no eight-hour shift.
		long value = DateTime.UtcNow.Ticks - STANDARD_JAVA_UTC_TIME_NO_TIME_ZONE.Ticks;
        return value;
	}

    public DateTime GetDateTimeFromJavaTime(long javaTime)
    {
        // The Kind is Utc, but the value is the +8 wall clock.
        DateTime _DateTime = new DateTime(JavaTimeToCSharpTime(javaTime), DateTimeKind.Utc);

        return _DateTime;
    }

    //仿照 (system.currentTimeMillis())
    public long GetLocalJavaTimeStamp()
    {
        // Milliseconds since the Unix epoch from the device clock, truncated.
        return ConvertCSarpTicks2MS(GetLocalCSharpTimeStamp());
    }

    void DrawNetLag()
    {
        // Draws the average ping in green under the FPS label, and only after a sync has produced
        // one.
        if (!debugNetLag)
        {
            return;
        }
        int width = Screen.width;
        int height = Screen.height;
        if (!firstSyncServerTime)
        {
            return;
        }
        GUIStyle giStyle = new GUIStyle();
        giStyle.fontSize = 22;
        GUI.color = new Color(0, 1f, 0);
        giStyle.fixedWidth = 50;
        giStyle.fixedHeight = 32;
        GUI.Label(new Rect(0f, 0.0f * height + 23, 200, 24), "NetLag: " + averagePing.ToString("0.00"), giStyle);
    }

    /// <summary>
    /// Server time is read on the +8 wall clock but client time is UtcNow, so near midnight the two
    /// can name different days. Maps Monday to 1 through Sunday to 7, whereas DayOfWeek puts Sunday
    /// at 0.
    /// </summary>
    public int GetSyncDayOfWeek(bool isClientTime)
    {
        DateTime timeDate;
        if (isClientTime)
        {
            timeDate = DateTime.UtcNow;
        }
        else
        {
            timeDate = GetDateTimeFromJavaTime(SimulationJavaMS);
        }

        switch (timeDate.DayOfWeek)
        {
            case DayOfWeek.Monday:
                return 1;
            case DayOfWeek.Tuesday:
                return 2;
            case DayOfWeek.Wednesday:
                return 3;
            case DayOfWeek.Thursday:
                return 4;
            case DayOfWeek.Friday:
                return 5;
            case DayOfWeek.Saturday:
                return 6;
            case DayOfWeek.Sunday:
                return 7;
        }
        return 0;
    }

    void OnGUI()
    {
        // The FPS label draws whenever debugFPS is set; the ping label also needs Init and
        // Running.
        DrawFps();
        if (!inited)
        {
            return;
        }
        if(!Running)
        {
            return;
        }
        DrawNetLag();
    }
    public void DrawGUI()
    {
        // Unity GUI calls only work during an OnGUI pass, so callers invoke this from their own
        // OnGUI.
        OnGUI();
    }
    private void DrawFps() 
    {
        if(!debugFPS)
        {
            return;
        }
        GUIStyle giStyle = new GUIStyle();
        giStyle.fontSize = 22;
        // Green above 50 fps, yellow above 40, red otherwise.
        if (mLastFps > 50)
        {
            giStyle.normal.textColor = new Color(0f, 1f, 0f);
        }
        else if(mLastFps > 40)
        {
            giStyle.normal.textColor = new Color(1f, 1f, 0f);
        }
        else
        {
            giStyle.normal.textColor = new Color(1f, 0f, 0f);
        }
        GUI.Label(new Rect(0f, 0f, 200, 24), "fps: " + mLastFps, giStyle);
    }
    private void UpdateFPS()
    {
        if (!debugFPS) 
        {
            return;
        }
        mFrameCount++;
        // Milliseconds from local DateTime.Now; only differences between readings are used.
        long now = ConvertCSarpTicks2MS(System.DateTime.Now.Ticks);
        if (mLastFrameTime == 0)
        {
            mLastFrameTime = ConvertCSarpTicks2MS(System.DateTime.Now.Ticks);
        }
        if (now - mLastFrameTime >= 1000)
        {
            // Frames per elapsed second, truncated: 61 frames in 1017 ms give 59.
            long fps = (long)(mFrameCount * 1f / ((now - mLastFrameTime) / 1000f));
            mLastFps = fps;
            mFrameCount = 0;
            mLastFrameTime = now;
        }		
    }
}
