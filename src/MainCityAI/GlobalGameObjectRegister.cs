/*
 * Publishes this GameObject into the BehaviorDesigner global variable named by objectName when
 * Start runs, so trees can reach the object through that global. Nothing changes if the global is
 * missing or is not a SharedGameObject, and any exception during the lookup is caught and ignored.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;

namespace MainCityAI
{
    /// <summary>
    /// 代替BD全局变量的MB，在npc的prefab引用。
    /// </summary>
    public class GlobalGameObjectRegister : MonoBehaviour
    {
        public string objectName;

        void Start()
        {
            try
            {
                GlobalVariables gv = GlobalVariables.Instance;
                SharedGameObject sharedGo = gv.GetVariable(objectName) as SharedGameObject;
                if (sharedGo != null)
                {
                    sharedGo.Value = this.gameObject;
                }
            }catch(System.Exception)
            {
            }
        }
    }
}
