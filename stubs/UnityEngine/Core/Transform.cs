// Stand-in for UnityEngine.Transform (Unity engine): parent/children, local values, world values composed
// through the parents.
// HOOK for subclasses (RectTransform): Transform is not sealed. GameObject.AddComponent<T>() with T deriving
// from Transform (or a [RequireComponent(typeof(RectTransform))] on a component) replaces the GameObject's
// Transform by a new T, keeping parent, children, sibling index and local position/rotation/scale
// (GameObject.ReplaceTransform; CopyLocalFrom copies the Transform part). Instantiate copies a subclass's own
// fields too. Override OnTransformChanged() hooks are not needed: world values are computed on demand.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Vector3 m_LocalPosition = Vector3.zero;
        internal Quaternion m_LocalRotation = Quaternion.identity;
        internal Vector3 m_LocalScale = Vector3.one;
        internal Transform m_Parent;
        internal readonly List<Transform> m_Children = new List<Transform>();

        public Transform() { }

        internal void CopyLocalFrom(Transform other)
        {
            m_LocalPosition = other.m_LocalPosition;
            m_LocalRotation = other.m_LocalRotation;
            m_LocalScale = other.m_LocalScale;
        }


        public Vector3 localPosition { get { return m_LocalPosition; } set { m_LocalPosition = value; } }
        public Quaternion localRotation { get { return m_LocalRotation; } set { m_LocalRotation = value.normalized; } }
        public Vector3 localScale { get { return m_LocalScale; } set { m_LocalScale = value; } }
        public Vector3 localEulerAngles { get { return m_LocalRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }

        public Matrix4x4 localToWorldMatrix
        {
            get
            {
                Matrix4x4 local = Matrix4x4.TRS(m_LocalPosition, m_LocalRotation, m_LocalScale);
                return m_Parent == null ? local : m_Parent.localToWorldMatrix * local;
            }
        }
        public Matrix4x4 worldToLocalMatrix { get { return localToWorldMatrix.inverse; } }

        public Vector3 position
        {
            get { return m_Parent == null ? m_LocalPosition : m_Parent.localToWorldMatrix.MultiplyPoint3x4(m_LocalPosition); }
            set { localPosition = m_Parent == null ? value : m_Parent.worldToLocalMatrix.MultiplyPoint3x4(value); }
        }

        public Quaternion rotation
        {
            get { return m_Parent == null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation; }
            set { localRotation = m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
        }

        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }

        public Vector3 lossyScale
        {
            get { return m_Parent == null ? m_LocalScale : Vector3.Scale(m_Parent.lossyScale, m_LocalScale); }
        }

        public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }
        public Vector3 right { get { return rotation * Vector3.right; } set { rotation = Quaternion.FromToRotation(Vector3.right, value); } }
        public Vector3 up { get { return rotation * Vector3.up; } set { rotation = Quaternion.FromToRotation(Vector3.up, value); } }

        public Vector3 TransformPoint(Vector3 position) { return localToWorldMatrix.MultiplyPoint3x4(position); }
        public Vector3 InverseTransformPoint(Vector3 position) { return worldToLocalMatrix.MultiplyPoint3x4(position); }
        public Vector3 TransformDirection(Vector3 direction) { return rotation * direction; }
        public Vector3 InverseTransformDirection(Vector3 direction) { return Quaternion.Inverse(rotation) * direction; }
        public Vector3 InverseTransformVector(Vector3 vector) { return worldToLocalMatrix.MultiplyVector(vector); }

        public void Translate(Vector3 translation) { Translate(translation, Space.Self); }
        public void Translate(Vector3 translation, Space relativeTo)
        {
            if (relativeTo == Space.World) position += translation;
            else position += TransformDirection(translation);
        }

        public void Rotate(Vector3 eulers, Space relativeTo)
        {
            Quaternion q = Quaternion.Euler(eulers);
            if (relativeTo == Space.Self) localRotation = m_LocalRotation * q;
            else rotation = q * rotation;
        }
        public void Rotate(Vector3 axis, float angle) { Rotate(axis, angle, Space.Self); }
        public void Rotate(Vector3 axis, float angle, Space relativeTo)
        {
            if (relativeTo == Space.Self) localRotation = m_LocalRotation * Quaternion.AngleAxis(angle, axis);
            else rotation = Quaternion.AngleAxis(angle, axis) * rotation;
        }
        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion q = Quaternion.AngleAxis(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }

        public void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            Vector3 dir = worldPosition - position;
            if (dir.sqrMagnitude > 0f) rotation = Quaternion.LookRotation(dir, worldUp);
        }

        // ---- hierarchy ----

        public Transform parent
        {
            get { return m_Parent; }
            set { SetParent(value, true); }
        }

        public Transform root
        {
            get
            {
                Transform t = this;
                while (t.m_Parent != null) t = t.m_Parent;
                return t;
            }
        }

        public int childCount { get { return m_Children.Count; } }

        public void SetParent(Transform p) { SetParent(p, true); }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == m_Parent) return;
            for (Transform t = p; t != null; t = t.m_Parent)
            {
                if (t == this)
                {
                    Debug.LogError("Cannot make a transform a child of itself or of its children.");
                    return;
                }
            }
            Vector3 pos = position;
            Quaternion rot = rotation;
            Vector3 scale = lossyScale;
            SetParentRaw(p);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                if (m_Parent != null)
                {
                    Vector3 ps = m_Parent.lossyScale;
                    m_LocalScale = new Vector3(ps.x != 0f ? scale.x / ps.x : 0f, ps.y != 0f ? scale.y / ps.y : 0f, ps.z != 0f ? scale.z / ps.z : 0f);
                }
                else m_LocalScale = scale;
            }
            gameObject.RefreshTree();
        }

        internal void SetParentRaw(Transform p)
        {
            if (m_Parent != null) m_Parent.m_Children.Remove(this);
            m_Parent = p;
            if (p != null)
            {
                p.m_Children.Add(this);
                GameObject go = gameObject;
                if (!go.m_IsAsset && !p.gameObject.m_IsAsset) go.m_SceneHandle = p.gameObject.m_SceneHandle;
            }
        }

        public Transform GetChild(int index)
        {
            if (index < 0 || index >= m_Children.Count) throw new UnityException("Transform child out of bounds");
            return m_Children[index];
        }

        public Transform Find(string n)
        {
            // A null path gives null in this stub, unlike Unity, which throws
            // ArgumentNullException.
            if (n == null) return null;
            Transform t = this;
            foreach (string part in n.Split('/'))
            {
                if (part.Length == 0) continue;
                Transform found = null;
                foreach (Transform child in t.m_Children)
                {
                    if (child.gameObject.name == part)
                    {
                        found = child;
                        break;
                    }
                }
                if (found == null) return null;
                t = found;
            }
            return t;
        }

        List<GameObject> RootSiblings()
        {
            var list = new List<GameObject>();
            foreach (GameObject go in GameObject.s_SceneObjects)
            {
                if (go.transform.m_Parent == null) list.Add(go);
            }
            return list;
        }

        public void SetSiblingIndex(int index)
        {
            if (m_Parent == null)
            {
                // roots keep their order in the scene list
                List<GameObject> all = GameObject.s_SceneObjects;
                List<GameObject> roots = RootSiblings();
                if (!all.Contains(gameObject)) return;
                roots.Remove(gameObject);
                index = Mathf.Clamp(index, 0, roots.Count);
                all.Remove(gameObject);
                int at = index < roots.Count ? all.IndexOf(roots[index]) : all.Count;
                all.Insert(at, gameObject);
                return;
            }
            List<Transform> siblings = m_Parent.m_Children;
            siblings.Remove(this);
            siblings.Insert(Mathf.Clamp(index, 0, siblings.Count), this);
        }

        public void SetAsFirstSibling() { SetSiblingIndex(0); }
        public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }

        public void DetachChildren()
        {
            foreach (Transform child in m_Children.ToArray()) child.SetParent(null, true);
        }

        /// <summary>
        /// Walks a copy of the children taken when the loop starts, so reparenting inside a foreach
        /// is not seen; Unity's enumerator reads the live children by index.
        /// </summary>
        public IEnumerator GetEnumerator() { return m_Children.ToArray().GetEnumerator(); }
    }
}
