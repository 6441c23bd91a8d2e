/*
 * Caches attachment points under this object by name. Slot 0 holds the object itself, and slots 1
 * to 13 hold the descendants whose names match the name table in order. GetPoint returns a slot by
 * id and falls back to slot 0 when the id is out of range or the slot is empty. GetAssist maps
 * assist numbers 1 to 10 onto slots 4 to 13.
 */
using UnityEngine;

namespace IXMENEX.View
{
    public class HangPoints : MonoBehaviour
    {
        private static readonly string[] pointName = new string[] { "damage", "Bip001 L Hand", "Bip001 R Hand", "assist1", "assist2", "assist3", "assist4", "assist5", "assist6", "assist7", "assist8", "assist9", "assist10" };

        /// <summary>
        /// Public, so it may be filled in advance. Otherwise Init must run before GetPoint or
        /// GetAssist.
        /// </summary>
        public Transform[] _hangPoints;

        public Transform tempPoint;

        public HangPoints()
        {

        }

        public void Init()
        {
            // Skips the rebuild when the array already has at least 14 slots, so repeated calls or
            // a pre-filled array are kept.
            if (_hangPoints != null && _hangPoints.Length >= pointName.Length + 1) return;
            _hangPoints = new Transform[pointName.Length + 1];

            // Returns this transform too, and only objects that are active.
            Transform[] childrens = transform.GetComponentsInChildren<Transform>();
            int amount = 0;
            int len = childrens.Length;
            _hangPoints[0] = transform;
            for (int i = 0; i < len; i++)
            {
                Transform points = childrens[i];
                for (int j = 0; j < pointName.Length; j++)
                {
                    if (points.name == pointName[j])
                    {
                        amount++;
                        // Shifted by one because slot 0 is reserved for the object itself. When
                        // several descendants share a name, a later one overwrites an earlier one.
                        _hangPoints[j + 1] = points;
                        break;
                    }
                }
                // Scanning stops once 14 matches have been counted.
                if (amount >= _hangPoints.Length)
                    break;
            }
        }
        public Transform GetPoint(int id)
        {
            // Example: 1 returns the "damage" point, while -1 or 20 return the object itself.
            if (id < 0 || id >= _hangPoints.Length)
                return _hangPoints[0];
            Transform tran = _hangPoints[id];
            if (tran == null)
                return _hangPoints[0];
            return tran;
    }

    public Transform GetAssist(int index)
    {
        if (index < 1 || index > 10) return _hangPoints[0];
        // Example: 1 maps to slot 4, which is "assist1". Unlike GetPoint, an assist that was not
        // found returns null rather than the object itself.
        return _hangPoints[index + 3];
    }
}
}
