/*
 * Reports whether one of the player's heroes has reached five stars. The body is the hero's unique
 * id string; the hero comes from PlayerInfoManager and its profession from the SHeroMgr template
 * row. Both are packed into a nested HeroAwakeData and broadcast. Nothing is sent when the body is
 * null or no hero matches.
 */
using fb;


public class CheckCurrHeroIsfiveStarCommand : SimpleCommand
{
    private bool isCanJue = false;

    public override void Excetue(INotification note)
    {
        base.Excetue(note);
        if(note.Body != null)
        {
            string heroUniId = (string)note.Body;
            HeroAwakeData data = new HeroAwakeData();
            HeroDetailData heroData = PlayerInfoManager.Instance.GetHeroData(heroUniId);


            if(heroData != null)
            {
                SCHeroTR ss = SHeroMgr.Instance.GetHeroDataById(heroData.templateId);
                if (ss != null)
                {
                    data.hero_profession = ss.profession;
                }
                // Star 5 or 6 gives true and star 4 gives false.
                if (heroData.star >= 5)
                {
                    data.isCanJue = true;
                }
                else
                {
                    data.isCanJue = false;
                }
                FacadeManager.Instance.SendNotification(NotificationType.SEND_CURR_HERO_IS_CAN_JUE, data);
            }


            
        }

    }

    public class HeroAwakeData
    {
        public bool isCanJue;
        public int hero_profession;
    }
}
