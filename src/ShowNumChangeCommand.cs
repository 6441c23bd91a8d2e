/*
 * Shows a floating number-change popup. Callers wrap position, amount, pivot, display time and
 * direction in an immutable Parameter and send it as the note body. Excetue copies those values
 * into the window's page data and opens UIWindowNumChangeShow.
 */
using UnityEngine;

public class ShowNumChangeCommand : SimpleCommand
{
    public class Parameter
    {
        private Vector3 position;
        private int changeNum;
        private Vector2 pivot;
        private float keepTime;
        private bool isAdd;
        /// <summary>
        /// keepTime defaults to 2.0 and isAdd to true, so a call with three arguments shows an
        /// increase kept for 2.0.
        /// </summary>
        public Parameter(Vector3 _position, int _changeNum, Vector2 _pivot, float _keepTime = 2.0f, bool _isAdd = true)
        {
            position = _position;
            changeNum = _changeNum;
            pivot = _pivot;
            keepTime = _keepTime;
            isAdd = _isAdd;
        }
        /// <summary>
        /// 数字展示出来的坐标
        /// </summary>
        public Vector3 Position
        {
            get { return position; }
        }
        /// <summary>
        /// 改变值
        /// </summary>
        public int ChangeNum
        {
            get { return changeNum; }
        }
        /// <summary>
        /// 轴点方向
        /// </summary>
        public Vector2 Pivot
        {
            get { return pivot; }
        }
        /// <summary>
        /// 是否是增加
        /// </summary>
        public bool IsAdd
        {
            get { return isAdd; }
        }
        /// <summary>
        /// 保持时间
        /// </summary>
        public float KeepTime
        {
            get { return keepTime; }
        }
    }

    public ShowNumChangeCommand()
    { }

    public override void Excetue(INotification note)
    {
        // The body must be a Parameter. Any other object makes this cast throw
        // InvalidCastException, and a null body fails at the first property read.
        Parameter _parameter = (Parameter)note.Body;
        UIWindowNumChangeShow.PageData data = new UIWindowNumChangeShow.PageData();
        data.position = _parameter.Position;
        data.changeNum = _parameter.ChangeNum;
        data.pivot = _parameter.Pivot;
        data.isAdd = _parameter.IsAdd;
        data.keepTime = _parameter.KeepTime;
       
        Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowNumChangeShow), data,0);
    }
}
