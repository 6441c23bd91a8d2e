namespace ResourceSys
{
    /// <summary>
    /// What ResCacheMgr holds for a path: an asset loaded from a bundle (AB), whose bundle is kept
    /// with it, or an asset from Resources (Res).
    /// </summary>
    public enum CacheType
    {
        AB = 0,
        Res = 1,
    }
}
