/*
 * Describes the UI to open for an NPC click: its window type, a function id and a function
 * category that defaults to FUNC_TYPE_OTHER.
 */
using System;

/// <summary>
/// 点击NPC的消息所要开启的UI Data
/// </summary>
public class MainCityCloserNpcData
{
    public const int FUNC_TYPE_QFJL = 1;
    public const int FUNC_TYPE_OTHER = 2;

    public int funcId = 0;
    public Type uiType = null;
    public int funcType = FUNC_TYPE_OTHER;

    public MainCityCloserNpcData(Type uiType, int funcType = FUNC_TYPE_OTHER, int funcId = 0)
    {
        this.funcType = funcType;
        this.funcId = funcId;
        this.uiType = uiType;
    }
}
