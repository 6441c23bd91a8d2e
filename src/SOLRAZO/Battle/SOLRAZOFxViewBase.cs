/*
 * Base effect view. Init finds the CommonFxLogic among this object and its children and clears
 * isRelease. update moves the view to its follow target according to followType, and Play, OnPause
 * and OnResume forward to the fx logic, doing nothing when none exists. Release ends the logic and
 * moves the object 40000 units up instead of deactivating it, setting isRelease. Dispose
 * deactivates and destroys the object, and the recycle key is the object's name without "(Clone)".
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
    public class SOLRAZOFxViewBase : MonoBehaviour, IRecyclableObject
    {
        protected CommonFxLogic fxlogic;
        public SOLRAZOFxFollowType followType;
        public Transform followTarget;
        public bool isRelease = false;
        /// <summary>
        /// Added to the follow target's position for ONLY_POSITION and COMPLETELY_FOLLOW.
        /// </summary>
        public Vector3 offet = Vector3.zero;

        public virtual void Init(SOLRAZOFxFollowType followType)
        {
            this.followType = followType;
            // Searches this object and its children; a null result makes Play, pause, resume and
            // the fx end in Release do nothing.
            fxlogic = transform.GetComponentInChildren<CommonFxLogic>();
            isRelease = false;
        }

        public void SetFollowTarget(Transform followTarget)
        {
            this.followTarget = followTarget;
        }

        public void SetFollowOffet(Vector3 vector)
        {
            offet = vector;
        }

        public void Play()
        {
            if (fxlogic != null)
            {
                fxlogic.OnPlay();
            }
        }

        public void OnPause()
        {
            if (fxlogic != null)
            {
                fxlogic.OnPause();
            }
        }

        public void OnResume()
        {
            if (fxlogic != null)
            {
                fxlogic.OnResume();
            }
        }

        public void Release()
        {
            if (fxlogic != null)
            {
                fxlogic.OnEnd();
            }
            // The object stays active and is only moved out of sight.
            transform.position = Vector3.up * 40000;
            isRelease = true;
        }

        public virtual void update()
        {
            // With no follow target the view keeps its current position and rotation.
            if (followTarget == null)
                return;
            switch(followType)
            {
                case SOLRAZOFxFollowType.NONE:
                    break;
                case SOLRAZOFxFollowType.ONLY_POSITION:
                    transform.position = followTarget.position + offet;
                    break;
                // Copies the target's world rotation; the offset is a world-space offset and is
                // not rotated.
                case SOLRAZOFxFollowType.COMPLETELY_FOLLOW:
                    transform.position = followTarget.position + offet;
                    transform.rotation = followTarget.rotation;
                    break;
            }
        }

        #region IRecyclableObject成员
        public string GetRecycleType()
        {
            // For example, "Spark(Clone)" gives "Spark", so instantiated copies share a key with
            // their prefab's name.
            return gameObject.name.Replace("(Clone)", string.Empty);
        }

        public void Dispose()
        {
            this.gameObject.SetActive(false);
            GameObject.Destroy(this.gameObject);
        }
        #endregion
    }

}
