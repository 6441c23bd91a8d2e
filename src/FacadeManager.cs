/*
 * SendNotification is the entry point for notifications. It stores each non-null body by note
 * type, hands the note to CommandManager to run its command and notify its mediators, and then
 * forwards it to HotFixMgr. SendBackNotification replays a type with its last stored body, and
 * CloneCommandDic with RecoveryCommandDic snapshots and restores those bodies. InitControl must
 * run first, because com_manager is created only there.
 */
using UnityEngine;
using System.Collections.Generic;

public class FacadeManager
{
    private static FacadeManager instance;//门面管理器单例

    private CommandManager com_manager;//命令管理器

    /// <summary>
    /// Holds the last non-null body for each note type. A later send with a null body leaves the
    /// earlier entry in place.
    /// </summary>
    private Dictionary<int, object> commandDic = new Dictionary<int, object>();//发送通知传递参数存储字典
    private Dictionary<int, object> clonedCommandDic;

    public FacadeManager()
    { }

    public static FacadeManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new FacadeManager();
            }
            return instance;
        }
    }

    public void InitControl()
    {
        com_manager = new CommandManager();
    }

    /// <summary>
    /// 发送通知
    /// </summary>
    /// <param name="noteType">命令编号</param>
    /// <param name="noteBody">参数</param> 
    public void SendNotification(int noteType, object noteBody = null)
    {
        // Until InitControl has run, sends are dropped without error, and that includes the
        // HotFixMgr forward.
        if (com_manager == null) { return; }
        if (noteBody != null)
        {
            if (commandDic.ContainsKey(noteType))
            {
                commandDic[noteType] = noteBody;
            }
            else
            {
                commandDic.Add(noteType, noteBody);
            }
        }

        Notification note = new Notification(noteType, noteBody);
        com_manager.SendCommandNotification(note);

        //给热更新的代码发送事件
        SimpleSingleton<HotFixMgr>.Instance.SendNotification(noteType, noteBody);
    }

    /// <summary>
    /// 返回发送的通知
    /// </summary>
    /// <param name="noteType"></param>
    public void SendBackNotification(int noteType)
    {
        // Replays the stored body for the type, or null when nothing was stored. Unlike
        // SendNotification, it does not forward to HotFixMgr.
        com_manager.SendCommandNotification(new Notification(noteType, GetCommandDicVal(noteType)));
    }

    //获得通知参数
    public object GetCommandDicVal(int _key)
    {
        if (commandDic.ContainsKey(_key))
        {
            return commandDic[_key];
        }
        return null;
    }

    /// <summary>
    /// 注册监听
    /// </summary>
    /// <param name="noteType">命令编号</param>
    /// <param name="mediator">类</param>
    public void AddNoteMediator(int noteType, BaseMediator mediator)
    {
        com_manager.AddNoteMediator(noteType, mediator);
    }

    /// <summary>
    /// 移除监听
    /// </summary>
    /// <param name="noteType">命令编号</param>
    /// <param name="mediator">类</param>
    public void RemoveNoteMediator(int noteType, BaseMediator mediator)
    {
        com_manager.RemoveNoteMediator(noteType, mediator);
    }

    public void ClearCommandDict()
    {
        commandDic.Clear();
    }

    /// <summary>
    /// Shallow copy: keys and body references are copied, and the body objects are shared with
    /// commandDic.
    /// </summary>
    public void CloneCommandDic()
    {
        clonedCommandDic = new Dictionary<int, object>();
        var _ienumator = commandDic.GetEnumerator();
        while (_ienumator.MoveNext())
        {
            clonedCommandDic.Add(_ienumator.Current.Key,_ienumator.Current.Value);
        }
    }

    public void RecoveryCommandDic()
    {
        // Installs the snapshot object itself, so later sends write into it. Another snapshot
        // needs a fresh CloneCommandDic.
        commandDic = clonedCommandDic;
    }
}
