// Stand-in for UnityEngine.RaycastHit (Unity engine); Physics (in Components/) fills it in.
namespace UnityEngine
{
    public struct RaycastHit
    {
        internal Collider m_Collider;

        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Vector3 barycentricCoordinate { get; set; }
        public int triangleIndex { get { return -1; } }
        public Vector2 textureCoord { get { return Vector2.zero; } }
        public Vector2 textureCoord2 { get { return Vector2.zero; } }
        public Vector2 lightmapCoord { get { return Vector2.zero; } }
        public Collider collider { get { return m_Collider; } }
        public Transform transform { get { return m_Collider != null ? m_Collider.transform : null; } }
        public Rigidbody rigidbody { get { return m_Collider != null ? m_Collider.GetComponentInParent<Rigidbody>() : null; } }
    }
}
