namespace IXMENEX.StableMath
{
    /// <summary>
    /// Hands battle positions to the view (the engine's Vector3).
    /// </summary>
    public static class StableMathUtlis
    {
        public static UnityEngine.Vector3 StV3ToV3(this Vector3 v)
        {
            return new UnityEngine.Vector3(v.x, v.y, v.z);
        }
    }
}
