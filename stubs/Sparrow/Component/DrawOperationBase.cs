// Stand-in for the Sparrow GL drawing library's operations, which no package serves.
using System.Collections.Generic;
using UnityEngine;

namespace Sparrow.Component
{
    /// <summary>
    /// Records what the player draws as DrawBase primitives, which a camera's OnPostRender draws
    /// again each frame.
    /// </summary>
    public abstract class DrawOperationBase
    {
        protected List<DrawBase> records = new List<DrawBase>();

        /// <summary>
        /// Draws at the pointer: a press starts a new primitive, holding adds to it.
        /// </summary>
        public abstract void Draw();

        /// <summary>
        /// Adds a screen position to the current primitive (a scripted hand path).
        /// </summary>
        public abstract void Draw(Vector3 screenPos);

        public virtual void Clear()
        {
            records.Clear();
        }

        public DrawBase[] GetRecord()
        {
            return records.ToArray();
        }
    }
}
