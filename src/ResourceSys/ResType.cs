namespace ResourceSys
{
    /// <summary>
    /// Kind of bundle; the number indexes ResUtils.ABTypeName, AB_PREFIXS and AB_SUFFIXS. Max stands
    /// for the bundle root (shared dependencies and manifests).
    /// </summary>
    public enum ResType
    {
        Model = 0,
        Sprite = 1,
        UI = 2,
        Effects = 3,
        ModelOther = 4, //与Model同在models目录
        DllHotfix = 5,
        LocalData = 6,
        Max = 7,
    }
}
