/*
 * Builds the skill level-up preview shown after a hero star or level upgrade. The server response
 * supplies new skill levels, merged by skill template id. The hero's stored skills supply name,
 * icon and current level. One HeroSkillUpLvData per skill the hero already has is broadcast, and
 * nothing is sent when there are none.
 */
using fb;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;

public class OpenHeroSkillUpLvCommand : SimpleCommand
{
    public OpenHeroSkillUpLvCommand()
    {
    }

    /// <summary>
    /// The body must be a GameMessage; the skills come from upHeroStarResponse for an
    /// UP_HERO_STAR_RESPONSE and from upHeroLevelResponse otherwise.
    /// </summary>
    public override void Excetue(INotification note)
    {
        base.Excetue(note);

        GameMessage gameMsg = note.Body as GameMessage;

        Dictionary<int, com.drarilia.xianxia.protocols.proto.Skill> hero_skill = null;
        List<Skill> up_skill = gameMsg.messageType == MessageType.UP_HERO_STAR_RESPONSE ? gameMsg.response.upHeroStarResponse.skill : gameMsg.response.upHeroLevelResponse.skill;

        if (up_skill != null && up_skill.Count > 0)
        {
            hero_skill = new Dictionary<int, Skill>();
            for (int i = 0; i < up_skill.Count; i++)
            {
                // Duplicate template ids keep the highest level. For example, (101, lv2), (101,
                // lv3) and (102, lv1) become 101 at lv3 and 102 at lv1.
                if (hero_skill.ContainsKey(up_skill[i].templateId))
                {
                    if (hero_skill[up_skill[i].templateId].level < up_skill[i].level)
                    {
                        hero_skill[up_skill[i].templateId] = up_skill[i];
                    }
                }
                else
                {
                    hero_skill.Add(up_skill[i].templateId, up_skill[i]);
                }
            }
        }

        HeroDetailData heroData = null;
        // Only the star and level responses name a hero; any other message type leaves heroData
        // null, so nothing is sent.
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
                // The result indexes haveSkills; a negative result skips that response skill.
                int id = heroData.FindSkillById(item.Key);
                if (id >= 0)
                {
                    SkillData skillInfo = heroData.haveSkills[id];
                    HeroSkillUpLvData a_skill = new HeroSkillUpLvData();
                    a_skill.skillID = skillInfo.skillId;
                    a_skill.heroName = heroData.name;
                    a_skill.skillName = skillInfo.name;
                    // The current level comes from the stored hero data and the next level from
                    // the response; for example, stored 2 and response 3 show a rise from 2 to 3.
                    a_skill.curSkilllv = skillInfo.skill_level;
                    a_skill.nextSkilllv = item.Value.level;
                    a_skill.skillIcon = skillInfo.icon;
    
                    // Every row gets the same label text, language entry 37.
                    a_skill.lvText = SLanguageChMgr.Instance.GetLanguageChValBykey(37);
                    skillList.Add(a_skill);
                }
            }
            if (skillList.Count > 0)
            {
                FacadeManager.Instance.SendNotification(NotificationType.REFRESH_HERO_LVUP_SKILL_DATA, skillList);
            }
           
        }
    }
}
