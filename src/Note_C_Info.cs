using System.Collections.Generic;

/// <summary>
/// 这个用于Notification时 的go_Body内容（它包含了以下）这二种内容 source：OpenContinueInofCommand.cs
/// </summary>
public class Note_C_Info
{
    /// <summary>
    /// Decides which result view opens; awards holds every gathered reward.
    /// </summary>
    public CI_OpenType type;

    public List<UILayoutBattleSetting.AwardItemData> awards;
}
