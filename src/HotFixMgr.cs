/*
 * Loads the hot-update assembly bytes through AssetResourcesMgr, decrypts them with triple DES and
 * loads them into an ILRuntime AppDomain, then lets host code call into the interpreted assembly.
 * Initial must run first: while appdomain is null, the call helpers return null and the UI and
 * notification entries reach no hot-fix code. InitialUIMgr then fetches the hot-fix UI manager and
 * facade singletons, which CloseAllWindowExceptBg and SendNotification use as call targets. The
 * three call helpers share typeDic and methodDic, so a type or a method id resolved once is reused
 * on later calls.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using System;
using Mono.Cecil.Pdb;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

public class HotFixMgr : SimpleSingleton<HotFixMgr>
{
    /// <summary>
    /// Created only when asset bytes were found. Every helper below checks it for null before
    /// touching hot-fix code.
    /// </summary>
    public AppDomain appdomain;    //ILRuntime AppDomain
    bool isInit = false;    //是否初始化过
    /// <summary>
    /// Set by InitialUIMgr from the hot-fix type's get_Instance getter. Later UI calls pass it as
    /// the call instance.
    /// </summary>
    object uiObj;           //ui管理类
    /// <summary>
    /// Set the same way from HotFix_FacadeManager. SendNotification does nothing while it is null.
    /// </summary>
    object facadeObj;       //中介者类

    private const string DLL_SAVE_PATH = "Data";
    /// <summary>
    /// 热更新Dll名
    /// </summary>
    public const string HOT_FIX_DLL_NAME = "TALTANO_HotFix";

    System.Reflection.Assembly HotfixAssembly = null;

    /// <summary>
    /// 热更Type
    /// </summary>
    Dictionary<string, IType> typeDic = new Dictionary<string, IType>();

    /// <summary>
    /// IL 中 需要调用的函数
    /// </summary>
    Dictionary<string, IMethod> methodDic = new Dictionary<string, IMethod>();

    public bool IsInit()
    {
        return isInit;
    }

    /// <summary>
    /// 热更新通过读AssetBundle
    /// </summary>
    /// <returns></returns>
    void GetHotFixDllBytesByAssetBundle(ref byte[] sourceDllBytes)
    {
        // Fills the array by ref. If it stays null, Initial treats that as having no hot-fix data.
        Singleton<AssetResourcesMgr>.Instance.LoadHotFix(ref sourceDllBytes);
    }

    /// <summary>
    /// 获取热更数据
    /// </summary>
    /// <returns></returns>
    bool GetHotFixDllBytes(ref byte[] sourceDllBytes, ref byte[] pdbBytes)
    {
        // Always reports true, so Initial always takes the decryption branch. pdbBytes is left
        // untouched.
        GetHotFixDllBytesByAssetBundle(ref sourceDllBytes);
        return true;
    }

    /// <summary>
    /// 读取热更文件数据流
    /// </summary>
    public void Initial()
    {
        try
        {
            byte[] sourceDllBytes = null;
            byte[] pdbBytes = null;
            bool needDecode = GetHotFixDllBytes(ref sourceDllBytes, ref pdbBytes);
            // A null array skips the AppDomain setup entirely, and later calls then find appdomain
            // null.
            if (sourceDllBytes != null)
            {
                appdomain = new AppDomain();
                Debuger.Log("初始化代码热更数据");
                byte[] canUseBytes = null;
                byte[] pdb = null;
                if (needDecode)
                {
                    // The key comes from a Base64 constant in GameDefine and is used with
                    // GameDefine's IV for CBC decryption of the raw asset bytes.
                    byte[] key = Convert.FromBase64String(GameDefine.SECRET_KEY_RENEW);
                    byte[] desBytes = DESHelper.Des3DecodeCBC(key, GameDefine.SECRET_IV, sourceDllBytes);
                    canUseBytes = desBytes;
                }
                else
                {
                    canUseBytes = sourceDllBytes;
                }
                // A null result from decryption stops loading here and shows a quit dialog.
                if (canUseBytes == null)
                {
                    SimpleSingleton<UpdateTipControl>.Instance.SingleShow("游戏异常", false, Utils.GameQuit);
                    return;
                }

                // The stream is only needed while LoadAssembly reads it and is disposed right
                // after. No symbol stream is passed.
                using (System.IO.MemoryStream fs = new MemoryStream(canUseBytes))
                {
                    appdomain.LoadAssembly(fs, null, new PdbReaderProvider());
                }
                // Host-side ILRuntime setup runs only after the assembly is in the domain.
                ILHelper.InitILRuntime();
            }
            else
            {
                Debuger.Log("无热更数据");
            }
            isInit = false;
        }
        catch
        {
            SimpleSingleton<UpdateTipControl>.Instance.SingleShow("游戏异常", false, Utils.GameQuit);
        }
    }

    /// <summary>
    /// ui管理器初始化
    /// </summary>
    public void InitialUIMgr(GameObject _game)
    {
        Debuger.Log("初始化");
        // Makes the setup run once. isInit becomes true even when appdomain is null, so a later
        // call does not retry.
        if (false == isInit)
        {
            if (null != appdomain)
            {
                // get_Instance is the compiled getter of a static property. The full type name is
                // built here, e.g. "TALTANO_HotFix.HotFix_UIMgr".
                uiObj = appdomain.Invoke(string.Format("{0}.HotFix_UIMgr", HOT_FIX_DLL_NAME), "get_Instance", null, null);
                facadeObj = appdomain.Invoke(string.Format("{0}.HotFix_FacadeManager", HOT_FIX_DLL_NAME), "get_Instance", null, null);
                // The single GameObject parameter type picks that Initial overload. No method id
                // is given, so the lookup is not cached.
                CallMethod("HotFix_UIMgr", uiObj, "Initial", null, new List<IType>() { appdomain.GetType(typeof(GameObject)) }, _game);
                // Null instance means Initial is called as a static method.
                CallMethod("HotFix_Sysindication", null, "Initial", null, null, null);
            }
            isInit = true;
        }
    }

    /// <summary>
    /// 关闭除bg以为的所有界面
    /// </summary>
    public void CloseAllWindowExceptBg()
    {
        Debuger.Log("close all window Except bg");
        // A null id plus count 0 resolves to the name-and-count overload with no arguments.
        CallMethod("HotFix_UIMgr", uiObj, "CloseAllWindowExceptBg", null, 0);
    }
    /// <summary>
    /// 向中介者管理器发送消息
    /// </summary>
    public void SendNotification(int noteType, object noteBody = null)
    {
        if (appdomain == null || facadeObj == null)
        {
            return;
        }
        // The id caches the (int, object) overload after its first lookup, so later notifications
        // skip the search.
        CallMethod(
            "HotFix_FacadeManager", facadeObj, "SendNotification", "FacadeManager_SendNotification",
            new List<IType>() { appdomain.GetType(typeof(int)), appdomain.GetType(typeof(object)) },
            noteType, noteBody);
    }

    /// <summary>
    /// 切换场景
    /// </summary>
    public void SwitchScene()
    {
        Debuger.Log("切换场景  删除热更UI");
        if (appdomain == null)
        {
            return;
        }
        // Fetches the singleton again instead of using uiObj. The next call is made only if a
        // non-null instance comes back.
        object uimgr = CallMethod("HotFix_UIMgr", null, "get_Instance", null, null, null);
        if (uimgr != null)
        {
            CallMethod("HotFix_UIMgr", uimgr, "SwitchScene", null, 0, null);
        }
    }

    /// <summary>
    /// 调用Type，构造函数等方法
    /// <param name="_typeName">调用类的名称:不带 namespace</param>
    /// <param name="_instance">类实现的实例，如果该方法定义在类中，不用传入该参数 static 方法也不要传入</param>
    /// <param name="_funcName">方法名</param>
    /// <param name="_methodId">类名 + '$' + 方法名 + '$' + _parasLenth._如果类中有多个重载方法，在此类型中定义一个变量，进行存储，一定不能有重名的方法定义
    /// 方法将也会被存储，将会下次调用提供快速定位</param>
    /// <param name="_parasList">参数类型列表</param>
    /// <param name="paras">参数</param>
    /// <returns>返回调用方法的返回参数</returns>
    public object CallMethod(string _typeName, object _instance, string _funcName, string _methodId, List<IType> _parasList, params object[] paras)
    {
        if (null == appdomain)
        {
            return null;
        }
        IType hotfixType = null;
        // Types are cached under the short name, e.g. "HotFix_UIMgr" is looked up once as
        // "TALTANO_HotFix.HotFix_UIMgr". The name must exist in LoadedTypes.
        if (false == typeDic.ContainsKey(_typeName))
        {
            hotfixType = appdomain.LoadedTypes[string.Format("{0}.{1}", HOT_FIX_DLL_NAME, _typeName)];
            typeDic.Add(_typeName, hotfixType);
        }
        else
        {
            hotfixType = typeDic[_typeName];
        }
        IMethod method = null;
        // methodDic is keyed by the id alone, across all types and all three helpers. The first
        // method stored under an id is returned for it from then on, so each id must name one
        // method. An empty or null id resolves the method on every call.
        if (false == string.IsNullOrEmpty(_methodId))
        {
            if (methodDic.ContainsKey(_methodId))
            {
                method = methodDic[_methodId];
            }
            else
            {
                method = hotfixType.GetMethod(_funcName, _parasList, null);
                methodDic.Add(_methodId, method);
            }
        }
        else
        {
            method = hotfixType.GetMethod(_funcName, _parasList, null);
        }
        // A null _instance invokes the method as static. The return value is boxed as object.
        return appdomain.Invoke(method, _instance, paras);
    }

    /// <summary>
    /// Resolves by name and parameter count only: just usedTypes.Length is read, so usedTypes must
    /// be non-null and overloads with equal counts are not told apart.
    /// </summary>
    public object CallMethodWithType(string _typeName, object _instance, string _funcName, string _methodId, Type[] usedTypes, params object[] paras)
    {
        if (null == appdomain)
        {
            return null;
        }
        IType hotfixType = null;
        if (false == typeDic.ContainsKey(_typeName))
        {
            hotfixType = appdomain.LoadedTypes[string.Format("{0}.{1}", HOT_FIX_DLL_NAME, _typeName)];
            typeDic.Add(_typeName, hotfixType);
        }
        else
        {
            hotfixType = typeDic[_typeName];
        }
        IMethod method = null;
        if (false == string.IsNullOrEmpty(_methodId))
        {
            if (methodDic.ContainsKey(_methodId))
            {
                method = methodDic[_methodId];
            }
            else
            {
                method = hotfixType.GetMethod(_funcName, usedTypes.Length);
                methodDic.Add(_methodId, method);
            }
        }
        else
        {
            method = hotfixType.GetMethod(_funcName, usedTypes.Length);
        }
        return appdomain.Invoke(method, _instance, paras);
    }

    /// <summary>
    /// 调用Type，构造函数等方法
    /// <param name="_typeName">调用类的名称:不带 namespace</param>
    /// <param name="_instance">类实现的实例，如果该方法定义在类中，不用传入该参数 static 方法也不要传入</param>
    /// <param name="_funcName">方法名</param>
    /// <param name="_methodId">类名 + '$' + 方法名 + '$' + _parasLenth._如果类中有多个重载方法，在此类型中定义一个变量，进行存储，一定不能有重名的方法定义
    /// 方法将也会被存储，将会下次调用提供快速定位</param>
    /// <param name="_parasList">参数</param>
    /// <returns>返回调用方法的返回参数</returns>
    public object CallMethod(string _typeName, object _instance, string _funcName, string _methodId = null, int count = 0, params object[] paras)
    {
        // Same caching as the other helpers, but the method is chosen by name plus count.
        // _methodId defaults to null, so calls that omit it skip the method cache.
        if (null == appdomain)
        {
            return null;
        }
        IType hotfixType = null;
        if (false == typeDic.ContainsKey(_typeName))
        {
            hotfixType = appdomain.LoadedTypes[string.Format("{0}.{1}", HOT_FIX_DLL_NAME, _typeName)];
            typeDic.Add(_typeName, hotfixType);
        }
        else
        {
            hotfixType = typeDic[_typeName];
        }
        IMethod method = null;
        if (false == string.IsNullOrEmpty(_methodId))
        {
            if (methodDic.ContainsKey(_methodId))
            {
                method = methodDic[_methodId];
            }
            else
            {
                method = hotfixType.GetMethod(_funcName, count);
                methodDic.Add(_methodId, method);
            }
        }
        else
        {
            method = hotfixType.GetMethod(_funcName, count);
        }
        return appdomain.Invoke(method, _instance, paras);
    }

}
