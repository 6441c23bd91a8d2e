using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// 控制gameObject是否显示隐藏
    /// </summary>
    [CutsceneItem("Extend Item", "Set GameObj Visable", CutsceneItemGenre.GlobalItem)]
    public class CutsceneObjVisable : CinemaGlobalEvent
    {
        public enum VisableEnum
        {
            SHOW,
            HIDE,
        }

        public Transform[] mTrans;

        public VisableEnum visableVal;

        public string[] gameObjName;

        /// <summary>
        /// GameObject.Find returns only active objects, so a name it misses is looked up in the
        /// cutscene's own hierarchy, inactive objects included. Names that are not found are skipped.
        /// </summary>
        public override void Trigger()
        {
            if (gameObjName != null)
            {
                foreach(string name in gameObjName)
                {
                    GameObject obj = GameObject.Find(name + "");
                    if (obj == null)
                    {
                        Transform child = Utils.FindChild(transform.root, name);
                        obj = child != null ? child.gameObject : null;
                    }
                    if(obj != null)
                    {
                        bool visable = visableVal == VisableEnum.SHOW ? true : false;
                        obj.SetActive(visable);
                    }
                }               
            }
        }
    }
}
