/*
 * Turns a story dialog id into dialog lines and shows them in UIWindowStoryDialog. Rows from
 * SDialogMgr are sorted by order_id. Each row becomes a StoryDialogData with localized name and
 * text, voice path, delay and parsed portraits. The caller's overAction is then registered on the
 * window's mediator.
 */
using fb;
using System;
using System.Collections.Generic;
using UnityEngine;

public class StoryDialogCommandData
{
    public int dialogTypeID = 0;        // 对话ID
    public bool hideOtherWin = false;   // 是否关闭底下的窗口
    public Action overAction = null;    // 对话结束回调
}

/// <summary>
/// 初始化剧情对话
/// </summary>
public class InitStoryDialogCommand : SimpleCommand
{
    public override void Excetue(INotification note)
    {
        base.Excetue(note);

        StoryDialogCommandData commandData = (StoryDialogCommandData)note.Body;
        // Id 0 means no dialog: the callback runs at once and no window opens.
        if (commandData.dialogTypeID == 0)
        {
            if (commandData.overAction != null)
                commandData.overAction();
            return;
        }

        // 获取列表
        List<SFDialogTR> list = SDialogMgr.Instance.GetDiaLogListFromDialogTypeID(commandData.dialogTypeID);
        // With no rows the command returns without calling overAction.
        if (list == null || list.Count == 0)
            return;

        // 转换类型
        List<StoryDialogData> newStoryList = new List<StoryDialogData>();
        list.Sort(delegate(SFDialogTR x, SFDialogTR y)
        {
            return x.order_id.CompareTo(y.order_id);
        });

        for (int i = 0; i < list.Count; i++)
        {
            var dialogData = list[i];
            if (dialogData != null)
            {
                StoryDialogData s_data = new StoryDialogData();
                s_data.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(dialogData.name);
                s_data.hideOtherWin = commandData.hideOtherWin;
                // Portraits and positions are split on '|' and scales on '#', all matched by
                // index. For example, pic "1#bg_a|2#12", pos "0#0#0|200#-50#0" and scale "0.8"
                // give image bg_a at scale 0.8 at (0,0,0) and a spine from row 12 at (200,-50,0).
                string[] picArray = dialogData.pic.Split('|');
                string[] posArray = dialogData.pos.Split('|');
                string[] scaleArray = dialogData.scale.Split('#');

                // A row whose picture and position counts differ ends the whole command: no window
                // is shown and overAction is not called.
                if(picArray.Length != posArray.Length)
                {

                    Debuger.Log("InitStoryDialogCommand 立绘位置信息与立绘的位置数量不符，填写错误", "");
                    return;
                }


                for(int m = 0; m < picArray.Length;m ++)
                {
                    if(posArray.Length <= m)
                    {
                        Debuger.Log("InitStoryDialogCommand 立绘位置信息与立绘的数量不符，填写错误", "");
                        continue;
                    }

                    string[] singlePos = posArray[m].Split('#');
                    // A position needs x, y and z; a shorter entry skips only that portrait.
                    if(singlePos.Length < 3)
                    {
                        Debuger.Log("InitStoryDialogCommand 立绘位置信息填写错误", "");
                        continue;
                    }

                    StoryDialogData.ImageData imageData = new StoryDialogData.ImageData();
                    int heroSpineId = 0; //英雄的ID

                    int picType = 1;

                    string[] singlePic = picArray[m].Split('#');

                    // If the type field is not a number, TryParse leaves picType at 0, so the
                    // portrait is treated as a spine.
                    Int32.TryParse(singlePic[0], out picType);


                    imageData.imgType = picType== 1 ? StoryDialogData.StoryDialogImgType.IMAGE : StoryDialogData.StoryDialogImgType.SPINE;

                    if (picType == 1)//baseUI 的立绘资源
                    {
                        imageData.name = singlePic[1];
                        // Scales parse with the invariant culture so "0.8" reads the same on every
                        // locale; a portrait without a scale entry gets 1.
                        imageData.scale = scaleArray.Length > m ? float.Parse(scaleArray[m], System.Globalization.CultureInfo.InvariantCulture) : 1.0f;
                        
                    }
                    else
                    {
                        // The second field is a row id in SFHeroSpineScaleTR, which supplies the
                        // spine name and dialog scale; a non-numeric id leaves both unset.
                        if (Int32.TryParse(singlePic[1], out heroSpineId))
                        {
                            SFHeroSpineScaleTR fightTR = ((SFHeroSpineScaleTR)LocalDataManager.getInstance().GetDataById(heroSpineId, typeof(SFHeroSpineScaleTR)));
                            imageData.name = fightTR.spine;
                            imageData.scale = fightTR.fight_dialog_scale;

                        }
                    }
                    imageData.position = new Vector3(Int32.Parse(singlePos[0]), Int32.Parse(singlePos[1]), Int32.Parse(singlePos[2]));
                    s_data.imageData.Add(imageData);


                }


                s_data.content = SLanguageMulityMgr.Instance.GetLanguageChValBykey(dialogData.text);
                s_data.voiceStr = dialogData.path;
                s_data.delay = dialogData.delay;
                newStoryList.Add(s_data);
            }
           
        }

        Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowStoryDialog), newStoryList, 0);
        Singleton<UIMgr>.Instance.GetMediator<UIWindowStoryDialog>().RegisterEvent(commandData.overAction);
    }
}
