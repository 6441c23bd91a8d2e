/*
 * Casts the note body to HeroRandGetResponse, which throws for another type. It then writes the
 * dayShenquanCount of a newly constructed GachaPeice into the player's page data.
 */
using com.drarilia.xianxia.protocols.proto;

public class GachaTimesCommand : SimpleCommand
{
    public GachaTimesCommand()
    {

    }

    public override void Excetue(INotification note)
    {
        base.Excetue(note);
        HeroRandGetResponse response = (HeroRandGetResponse)note.Body;


        GachaPeice GachaPeice;

        GachaPeice = new GachaPeice();
        SimpleSingleton<PlayerInfoManager>.Instance.PageData.SetPagdata(GachaPeice.dayShenquanCount);
    }
}
