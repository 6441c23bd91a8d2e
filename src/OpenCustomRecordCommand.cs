//==================================
//用途：打开布阵
//==================================
using UnityEngine;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
public class OpenCustomRecordCommand : SimpleCommand
{
    public OpenCustomRecordCommand() { }
    public override void Excetue(INotification note)
    {
        base.Excetue(note);
        // The body must be a List of FightTeam. A null body shows nothing, while an empty list
        // still opens the window with no records.
        List<GetFightTeamResponse.FightTeam> _data = (List<GetFightTeamResponse.FightTeam>)note.Body;
        if (_data != null)
        {
            // Each FightTeam becomes one SingleCustomRecord in the same order. The record gets
            // empty frame and icon strings, and the player's id, name, guild and level are copied
            // over.
            List<UIWindowCustomRecord.SingleCustomRecord> _arrTeam = new List<UIWindowCustomRecord.SingleCustomRecord>();
            int perTeamLength = _data.Count;
            for (int i = 0; i < perTeamLength; i++)
            {
                UIWindowCustomRecord.SingleCustomRecord _perteam = new UIWindowCustomRecord.SingleCustomRecord();
                _perteam.frame = "";
                _perteam.icon = "";
                _perteam.uid = _data[i].userId;
                _perteam.name = _data[i].username;
                _perteam.familyName = _data[i].guild;
                _perteam.lv = _data[i].level;
                _perteam.teamList = new List<UIWindowCustomRecord.SingleTeamHero>();
                int heroLength = _data[i].hero.Count;
                for (int j = 0; j < heroLength; j++)
                {
                    UIWindowCustomRecord.SingleTeamHero _pertTeamHero = new UIWindowCustomRecord.SingleTeamHero();
                    // Static hero data comes from the hero table by heroId. The frame follows the
                    // table's rate_type, and the icon name is built from the table id, so id 105
                    // gives "i_h3_105". Star, level and type come from the server entry, and name
                    // and info are localized through their language keys.
                    fb.SCHeroTR _heroData = SHeroMgr.Instance.GetHeroDataById(_data[i].hero[j].heroId);
                    _pertTeamHero.frame = SQualityMgr.Instance.GetHeroItemFrame(_heroData.rate_type);
                    _pertTeamHero.icon = string.Format("i_h3_{0}", _heroData.id);
                    _pertTeamHero.star = _data[i].hero[j].star;
                    _pertTeamHero.lv = _data[i].hero[j].level;
                    _pertTeamHero.type = _data[i].hero[j].rateType;
                    _pertTeamHero.info = SLanguageMulityMgr.Instance.GetLanguageChValBykey(_heroData.info);
                    _pertTeamHero.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(_heroData.name);
                    _perteam.teamList.Add(_pertTeamHero);
                }
                _arrTeam.Add(_perteam);
            }
            // The whole list goes to UIMgr in a single ShowWindow call, after every record is
            // built.
            Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowCustomRecord), _arrTeam);
        }
    }
}
