/*
 * Turns the start of the first touch into a click on a scene object. Each frame it casts a ray
 * from the camera on this GameObject. It calls OnClickDown on the nearest InputEventInterface
 * found on the hit collider or its parents, and logs an error when there is no camera or no
 * listener.
 */
using UnityEngine;

namespace IXMENEX
{
    public class BattleInputManager : MonoBehaviour
    {

        private Camera _camera;

        public BattleInputManager()
        {

        }

        void Start()
        {
            // The camera must be on this same GameObject and is looked up only once.
            _camera = gameObject.GetComponent<Camera>();
        }

        // Update is called once per frame
        void Update()
        {
            if (_camera == null)
            {
                Debuger.LogError("触摸事件摄像机丢失");
                return;
            }

            if (Input.touchCount > 0)
            {
                // Reacts only to touch index 0 in its Began phase. Held or moving touches and
                // extra fingers do nothing.
                if (Input.GetTouch(0).phase == TouchPhase.Began)
                {
                    Ray ray = _camera.ScreenPointToRay(Input.GetTouch(0).position);
                    RaycastHit hit;
                    if (Physics.Raycast(ray, out hit))
                    {
                        // Searches the hit object first and then its ancestors, so a listener on a
                        // parent receives clicks on child colliders.
                        InputEventInterface inf = hit.collider.transform.GetComponentInParent<InputEventInterface>();
                        if (inf != null) {
                            inf.OnClickDown();
                        }
                        else
                        {
                            Debuger.LogError("物体未添加事件监听脚本：" + hit.collider.gameObject.name);
                        }
                    }
                }
            }
        }
    }

}
