/*
 * Copies the daily count from a HeroRandInfoResponse note body into the player's page data; any
 * other body type throws InvalidCastException.
 */
using com.drarilia.xianxia.protocols.proto;


public class GachaDayTimesCommand : SimpleCommand
{
    public GachaDayTimesCommand()
    {

    }

    public override void Excetue(INotification note)
    {
        base.Excetue(note);
        HeroRandInfoResponse response = (HeroRandInfoResponse)note.Body;

        SimpleSingleton<PlayerInfoManager>.Instance.PageData.SetPagdata(response.dayShenquanCount);
    }
}
