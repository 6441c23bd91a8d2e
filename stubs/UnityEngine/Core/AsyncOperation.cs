// Stand-in for UnityEngine.AsyncOperation, ResourceRequest, AssetBundleRequest, AssetBundleCreateRequest
// (Unity engine). An operation finishes on the next frame of UnityEngine.PlayerLoop, then runs its work and the
// completed event.
using System;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        bool m_IsDone;
        Action<AsyncOperation> m_Completed;
        internal Action m_OnFinish;

        public AsyncOperation()
        {
            PlayerLoop.s_Operations.Add(this);
        }

        public bool isDone { get { return m_IsDone; } }
        public float progress { get { return m_IsDone ? 1f : 0f; } }

        // called once a frame by the player loop
        internal virtual void Tick()
        {
            if (m_IsDone) return;
            Finish();
        }

        // ends the operation now: its work, isDone, then the completed event
        internal void Finish()
        {
            if (m_IsDone) return;
            PlayerLoop.s_Operations.Remove(this);
            if (m_OnFinish != null) m_OnFinish();
            m_IsDone = true;
            if (m_Completed != null) m_Completed(this);
        }
    }

    public class ResourceRequest : AsyncOperation
    {
        internal Object m_Asset;
        public Object asset { get { return m_Asset; } }
    }

    public class AssetBundleRequest : ResourceRequest
    {
        public Object[] allAssets { get; internal set; }
    }
}
