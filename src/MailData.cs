/*
 * Keeps the player's mail as a list for display order and as a dictionary by mail id for lookup,
 * with several ways to sort the list. MailSingleData is one mail, with 0/1 flags for read and for
 * attachment claimed, plus a reward check on its items. MailDataSort is a separate comparer that
 * puts read and newer mail first. Every in-class sort reorders only the list and leaves the
 * dictionary untouched.
 */
using fb;
using System.Collections.Generic;
using UnityEngine;

public class MailData
{
    private List<MailSingleData> mailAllData = new List<MailSingleData>(); //所有的数据

    private Dictionary<string, MailSingleData> mailAllDataDic = new Dictionary<string, MailSingleData>();
    /// <summary>
    /// 收件列表
    /// </summary>
    public List<MailSingleData> MailAllData
    {
        get { return mailAllData; }
    }
    /// <summary>
    /// 设置所有数据
    /// </summary>
    public void SetMailData(List<MailSingleData> _data)
    {
        // Replaces only the list reference; the dictionary is set separately through
        // SetMailAllDataDic.
        mailAllData = _data;
    }
    public Dictionary<string, MailSingleData> MailAllDataDic
    {
        get { return mailAllDataDic; }
    }

    public void SetMailAllDataDic(Dictionary<string, MailSingleData> _dic)
    {
        mailAllDataDic = _dic;
    }


    //添加新的邮件 需要对应
    public void AddNewMail(MailSingleData _data)
    {
        mailAllData.Add(_data); //添加到列表中
        // Dictionary.Add throws on an id already present, and by that point the mail is already in
        // the list.
        MailAllDataDic.Add(_data.id, _data);//添加到字典中
    }

    //邮件的排序
    public void SortMailAllData()
    {
        // Ascending isRead puts unread mail (0) before read mail (1).
        mailAllData.Sort(delegate(MailSingleData a, MailSingleData b)
        {

            return a.isRead.CompareTo(b.isRead);
        });
    }

    //邮件的排序
    public void SortMailAllDataGet()
    {
        // Unclaimed mail (isDraw 0) comes before claimed mail.
        mailAllData.Sort(delegate(MailSingleData a, MailSingleData b)
        {

            return a.isDraw.CompareTo(b.isDraw);
        });
    }

    //邮件的时间排序
    public void SortMailAllDataForTime()
    {
        // Ascending SendTime puts the oldest mail first.
        mailAllData.Sort(delegate(MailSingleData a, MailSingleData b)
        {
            return a.SendTime.CompareTo(b.SendTime);
        });
    }


    public void SortMailAllDataByRule()
    {


        // Unread mail always precedes read mail, and two unread mails go oldest first. Among read
        // mails, an unclaimed reward mail comes first, then mail without rewards, then claimed
        // reward mail. For example, read mails R-unclaimed, N and R-claimed keep that order. Ties
        // inside the same group fall back to SendTime.
        mailAllData.Sort(delegate(MailSingleData a, MailSingleData b)
        {


            if (a.HasRewardItems() && b.HasRewardItems()) //两个都有奖励道具
            {
                //未读 > 已读未领取 > 已读已领取
                if (a.isRead == 0 && b.isRead == 0)
                {
                    return a.SendTime.CompareTo(b.SendTime); //值越小，时间越久远
                }
                else if (a.isRead == 1 && b.isRead == 1)
                {
                    if (a.isDraw == 1 && b.isDraw == 1) //文档上如果已经领取了，那么时间也是对应越小
                    {
                        return a.SendTime.CompareTo(b.SendTime); //时间值越小，时间越久远、
                    }
                    else if (a.isDraw == 0 && b.isDraw == 0)
                    {
                        return a.SendTime.CompareTo(b.SendTime); //时间值越小，时间越久远、
                    }
                    else
                    {
                        // Exactly one of the pair is claimed here; the unclaimed one goes first.
                        if (a.isDraw == 0)
                        {
                            return -1;
                        }
                        else
                        {
                            return 1;
                        }
                    }
                }
                else
                {
                    if (a.isRead == 0)
                    {
                        return -1;
                    }
                    else
                    {
                        return 1;
                    }
                }
            }
            else if (!a.HasRewardItems() && !b.HasRewardItems()) //两个都没有奖励道具
            {
                //未读 > 已读

                if (a.isRead == 0 && b.isRead == 0)
                {
                    return a.SendTime.CompareTo(b.SendTime);
                }
                else if (a.isRead == 1 && b.isRead == 1)
                {
                    return a.SendTime.CompareTo(b.SendTime);
                }
                else
                {
                    if (a.isRead == 0)
                    {
                        return -1;
                    }
                    else
                    {
                        return 1;
                    }
                }
            }
            else
            {
                if (a.HasRewardItems())
                {
                    if (a.isRead == 0 && b.isRead == 0)
                    {
                        return a.SendTime.CompareTo(b.SendTime); //值越小，时间越久远
                    }
                    else if (a.isRead == 1 && b.isRead == 1)
                    {
                        // a has rewards and b has none, and both are read: a goes before b only
                        // while a is unclaimed.
                        if (a.isDraw == 0)
                        {
                            return -1;
                        }
                        else
                        {
                            return 1;
                        }
                    }
                    else
                    {
                        if (a.isRead == 0)
                        {
                            return -1;
                        }
                        else
                        {
                            return 1;
                        }
                    }
                }
                else
                {
                    if (a.isRead == 0 && b.isRead == 0)
                    {
                        return a.SendTime.CompareTo(b.SendTime);
                    }
                    else if (a.isRead == 1 && b.isRead == 1)
                    {
                        // Mirror of the case above with b holding the rewards: a goes first only
                        // when b is already claimed.
                        if (b.isDraw == 0)
                        {
                            return 1;
                        }
                        else
                        {
                            return -1;
                        }
                    }
                    else
                    {
                        if (b.isRead == 0)
                        {
                            return 1;
                        }
                        else
                        {
                            return -1;
                        }
                    }
                }
            }
        });
    }
}

public class MailSingleData
{
    public string id; //id
    public int type; //类型
    public int SendTime;  //发送时间
    public string SendName; //发送者名称
    public int isRead; //是否已读未读 0未读 1已读
    public int isDraw; //提取附件 0未提取 1提取
    public string SendInfo; //邮件信息的内容
    public string head;
    public List<string> items;
    public int leftTimes;

    public int items_id;
    public int items_count;

    public int itemCount; //道具的个数

    public int nowTime; //现在的时间


    /// <summary>
    /// True when items has entries as judged by Utils.CollectionIsNullOrEmpty; items_id and
    /// items_count play no part.
    /// </summary>
    public bool HasRewardItems()
    {
        return !Utils.CollectionIsNullOrEmpty(items);
    }
}

/// <summary>
/// Puts read mail (isRead 1) before unread, then newer SendTime before older. For example, two read
/// mails sent at 200 and 100 come out 200 first. Equal flags and times compare as 0.
/// </summary>
public class MailDataSort : IComparer<MailSingleData>
{
    public int Compare(MailSingleData a, MailSingleData b)
    {
        if (a.isRead > b.isRead)
        {
            return -1;
        }
        else if (a.isRead == b.isRead)
        {
            if (a.SendTime > b.SendTime)
            {
                return -1;
            }
            else
            {
                return a.SendTime < b.SendTime ? 1 : 0;
            }
        }
        else
        {
            return 1;
        }
        
    }
    
}
