/*
 * Shakes this object for shakeTime seconds after Trigger. Every shakeInterval frames it jumps its
 * local position to a random direction at distance range from initPos, which Start sets to the
 * local origin. When the time runs out it calls Stop, which restores the rest position. LateUpdate
 * drives it every frame.
 */
using UnityEngine;
using System;

namespace SOLRAZO.Battle
{
    public class SOLRAZOCameraShake : MonoBehaviour
    {
        private Vector3 initPos;
        public float range = 0.2f;
        public float shakeTime = 1f;
        public int shakeInterval = 3;
        private Vector3 shakeDir;
        private int frameIndex;
        private float TotalTime;

        private void Start() {

            initPos = Vector3.zero;
            TotalTime = 0f;
        }

        public void Trigger()
        {
            // Rotating this vector of length range by random Euler angles gives a random offset of
            // that same length.
            shakeDir = new Vector3(0, range, 0);
            TotalTime = shakeTime;
            frameIndex = 0;
        }

        public void Stop()
        {
            TotalTime = 0f;
            transform.localPosition = initPos;
        }
       
        public void UpdateShake()
        {
            if (TotalTime > 0)
            {
                // With shakeInterval 3, frames 0, 3 and 6 move the object, and the frames between
                // keep the last offset.
                if (frameIndex % shakeInterval == 0)
                {
                    // The integer Range overload gives whole angles from 0 to 359.
                    float xDirRotation = UnityEngine.Random.Range(0, 360);
                    float yDirRotation = UnityEngine.Random.Range(0, 360);
                    float zDirRotation = UnityEngine.Random.Range(0, 360);
                    Quaternion rotSpeed = Quaternion.Euler(xDirRotation, yDirRotation, zDirRotation);

                    Vector3 pos = (rotSpeed * shakeDir) + initPos;
                    this.transform.localPosition = pos;
                }
                TotalTime -= Time.deltaTime;
                frameIndex++;
            }
            else
            {
                // While idle, Stop runs every LateUpdate and holds the local position at initPos.
                Stop();
            }
        }

        void LateUpdate()
        {
            UpdateShake();
        }
    }
}
