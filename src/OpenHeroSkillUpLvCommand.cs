using fb;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;

public class OpenHeroSkillUpLvCommand : SimpleCommand
{
    public OpenHeroSkillUpLvCommand()
    {
    }

    /// <summary>
    /// The body must be a GameMessage with a non-null upHeroLevelResponse, even for an
    /// UP_HERO_STAR_RESPONSE, or the skill check throws.
    /// </summary>
    public override void Excetue(INotification note)
    {
        base.Excetue(note);

        GameMessage gameMsg = note.Body as GameMessage;

        Dictionary<int, com.drarilia.xianxia.protocols.proto.Skill> hero_skill = null;

        // Skills may repeat by templateId; only the highest level per template is kept. E.g.
        // entries (7, lv2) and (7, lv4) leave (7, lv4).
        if (gameMsg.response.upHeroLevelResponse.skill != null && gameMsg.response.upHeroLevelResponse.skill.Count > 0)
        {
            hero_skill = new Dictionary<int, Skill>();
            for (int i = 0; i < gameMsg.response.upHeroLevelResponse.skill.Count; i++)
            {
                if (hero_skill.ContainsKey(gameMsg.response.upHeroLevelResponse.skill[i].templateId))
                {
                    if (hero_skill[gameMsg.response.upHeroLevelResponse.skill[i].templateId].level < gameMsg.response.upHeroLevelResponse.skill[i].level)
                    {
                        hero_skill[gameMsg.response.upHeroLevelResponse.skill[i].templateId] = gameMsg.response.upHeroLevelResponse.skill[i];
                    }
                }
                else
                {
                    hero_skill.Add(gameMsg.response.upHeroLevelResponse.skill[i].templateId, gameMsg.response.upHeroLevelResponse.skill[i]);
                }
            }
        }

        HeroDetailData heroData = null;
        // Any other message type leaves heroData null, so nothing is sent.
        if (gameMsg.messageType == MessageType.UP_HERO_STAR_RESPONSE)
        {
            heroData = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(gameMsg.response.upHeroStarResponse.heroId);
        }
        else if (gameMsg.messageType == MessageType.UP_HERO_LEVEL_RESPONSE)
        {
            heroData = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(gameMsg.response.upHeroLevelResponse.heroId);
        }

        if (hero_skill != null && heroData != null)
        {
            List<HeroSkillUpLvData> skillList = new List<HeroSkillUpLvData>();
            foreach (KeyValuePair<int, com.drarilia.xianxia.protocols.proto.Skill> item in hero_skill)
            {
                // A negative index means the hero does not have that skill, and it is skipped.
                int id = heroData.FindSkillById(item.Key);
                if (id >= 0)
                {
                    SkillData skillInfo = heroData.haveSkills[id];
                    HeroSkillUpLvData a_skill = new HeroSkillUpLvData();
                    a_skill.skillID = skillInfo.skillId;
                    a_skill.heroName = heroData.name;
                    a_skill.skillName = skillInfo.name;
                    // curSkilllv comes from local hero data and nextSkilllv from the server, so
                    // the local data must not be updated before this runs.
                    a_skill.curSkilllv = skillInfo.skill_level;
                    a_skill.nextSkilllv = item.Value.level;
                    a_skill.skillIcon = skillInfo.icon;
    
                    a_skill.lvText = SLanguageChMgr.Instance.GetLanguageChValBykey(37);
                    skillList.Add(a_skill);
                }
            }
            // An empty list sends no 519 notification.
            if (skillList.Count > 0)
            {
                FacadeManager.Instance.SendNotification(NotificationType.REFRESH_HERO_LVUP_SKILL_DATA, skillList);
            }
           
        }
    }
}
