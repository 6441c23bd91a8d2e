namespace SOLRAZO.Battle
{
    /// <summary>
    /// An object the Recycler pools: it is kept under GetRecycleType() and Dispose() destroys it
    /// when the pool is released.
    /// </summary>
    public interface IRecyclableObject
    {
        string GetRecycleType();

        void Dispose();
    }
}
