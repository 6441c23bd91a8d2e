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

        GachaPeice GachaPeice;
        GachaPeice = new GachaPeice();
        // The value goes into a new local object and is not kept after this method returns.
        GachaPeice.dayShenquanCount = response.dayShenquanCount;
    }
}
