/*
 * Holds display data for one hero skin, keyed by the skin table id given to the constructor.
 * InitSkinData fills the name, prefab, info and icon strings together. SetState sets the state,
 * and the SkinId setter sets the server-side id. Each getter returns null, or 0 for State, until
 * its setter has run.
 */
using fb;

public class HeroSkinData
{
    private string skinId;
    private int skinTid;
    private int state;
    private string skinName;
    private string prefabName;
    private string info;
    private string iconSuffix;
    private string icon;

    public HeroSkinData(int _skinTid)
    {
        skinTid = _skinTid;
    }

    public int State
    {
        get { return state; }
    }

    public int SkinTid
    {
        get { return skinTid; }
    }

    public string SkinId
    {
        get { return skinId; }
        set { skinId = value; }
    }

    public string SkinName
    {
        get { return skinName; }
    }

    public string PrefabName
    {
        get { return prefabName; }
    }

    public string Info
    {
        get { return info; }
    }

    public string IconSuffix
    {
        get { return iconSuffix; }
    }

    public string Icon
    {
        get { return icon; }
    }

    public void InitSkinData(string _skinName, string _prefabName, string _info,string _iconSuffix,string _icon)
    {
        skinName = _skinName;
        prefabName = _prefabName;
        info = _info;
        iconSuffix = _iconSuffix;
        icon = _icon;

    }

    public void SetState(int _state)
    {
        state = _state;
    }


}
