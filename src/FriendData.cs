/*
 * Keeps three friend collections: current friends, search results and pending applications. Each
 * is a list plus a dictionary keyed by int id. The Set methods swap in a new list only and leave
 * the matching dictionary untouched. Callers must therefore fill the dictionaries themselves,
 * because the remove and accept methods look entries up by id there.
 */
using System;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;

public class FriendData
{
    // 正常好友数据
    private List<BaseFriend> friendData = new List<BaseFriend>();
    public List<BaseFriend> FriendList
    {
        get { return friendData; }
    }
    public Dictionary<int, BaseFriend> friendDic = new Dictionary<int, BaseFriend>(); 

    // 查找好友数据
    private List<BaseFriend> friendFindList = new List<BaseFriend>();
    public List<BaseFriend> FriendFindList
    {
        get { return friendFindList; }
    }
    public Dictionary<int, BaseFriend> friendFindDic = new Dictionary<int, BaseFriend>();

    // 好友申请列表数据
    private List<BaseFriend> friendApplicationList = new List<BaseFriend>();
    public List<BaseFriend> FriendApplicationList
    {
        get { return friendApplicationList; }
    }
    public Dictionary<int, BaseFriend> friendApplicationDic = new Dictionary<int, BaseFriend>();

    // 设置好友数据
    public void SetFriendData(List<BaseFriend> _data)
    {
        friendData = _data;
    }

    // 设置好友搜索数据
    public void SetFriendFindList(List<BaseFriend> _data)
    {
        friendFindList = _data;
    }

    public void SetApplicationList(List<BaseFriend> _data)
    {
        friendApplicationList = _data;
    }

    // 删除好友
    public void RemoveFriend(int _id)
    {
        // The indexer throws KeyNotFoundException when _id is absent. The list removal relies on
        // the same object sitting in both collections.
        BaseFriend f = friendDic[_id];
        friendData.Remove(f);
        friendDic.Remove(_id);  
    }

    // 删除好友申请  by Id
    public void RemoveFriendApplicationById(int _id)
    {
        BaseFriend f = friendApplicationDic[_id];
        friendApplicationList.Remove(f);
        friendApplicationDic.Remove(_id);
    }
    public void AddFriendApplicationList(FriendAddInviteIndication _indication)
    {
    }

    public void AddFriendFromApplicationList(int _id)
    {
        // Throws when _id is not a pending application, and the entry stays in the application
        // collections after being copied. An entry already in the friend list is skipped.
        // friendDic.Add still throws if its uid is already a key while the object is absent from
        // the list.
        BaseFriend f = friendApplicationDic[_id];
        if (!friendData.Contains(f))
        {
            friendData.Add(f);
            friendDic.Add(f.uid, f);
        }
       
    }
    // 添加好友
    public void AddFriend(FriendAddInviteIndication _indication)
    {
    }
}

public class BaseFriend
{
    public int uid;
    public string icon;
    public string name;
    public int lv;
    public string gradeIcon;
    public string gradeText;

    public int onLineTime;
    public bool isOnline;
    public bool isHaveLife;        // 有赠送的友情点

    public bool isSendPower;        // 是否已经赠送过      
}
