using fb;
using System.Collections.Generic;

public class GachaTenData
{
    /// <summary>
    /// 是否跳动答案， 用于ALl跳动
    /// </summary>
    public bool isJumpAnmi = false;

    public int index = 0;
    /// <summary>
    /// 用于切人或者妖孚的解析结果
    /// </summary>
    public List<CardInfoParse> myListData;
    /// <summary>
    /// 用于分组多个英雄合并后的数据
    /// </summary>
    public List<CardInfoParse> myJumpListData;
}
