/*
 * Has an empty Excetue; the nested Parameter describes an item detail popup at a screen position.
 * One constructor takes an item id. The other two pass name, icon and description directly, with
 * either a frame level or a frame name plus a chip flag. Values a constructor does not set keep
 * their defaults, such as ItemId 0 for the direct-value forms.
 */
using fb;
using UnityEngine;

public class ShowItemDetailsCommand : SimpleCommand
{
    /// <summary>
    /// 展示滚动选中元素 的服务器数据
    /// </summary>
    public override void Excetue(INotification note)
    {

    }

    /// <summary>
    /// 展示道具详细带ID的参数类
    /// </summary>
    public class Parameter
    {
        private Vector3 position;
        private int itemId;
        private string name;
        private string icon;
        private string description;
        private int frameLv;
        private string frameName;
        private bool isChip;
        /// <summary>
        /// The only public field, with no getter; only the frame-name constructor sets it.
        /// </summary>
        public string chipName;

        public Parameter(Vector3 _position,int _itemId)
        {
            position = _position;
            itemId = _itemId;
        }

        /// <summary>
        /// 直接传值显示道具详情
        /// </summary>
        public Parameter(Vector3 _position, string _name,string _icon, string _description,int _frameLv = 0)
        {
            // A call with only position, name, icon and description picks this overload, because
            // the frame-name form has no default for frameName. A fifth argument that is an int
            // also lands here, while a string goes to the next overload.
            position = _position;
            icon = _icon;
            description = _description;
            name = _name;
            frameLv = _frameLv;
        }

        /// <summary>
        /// 传值显示道具详情
        /// </summary>
        public Parameter(Vector3 _position, string _name, string _icon, string _description,  string _frameName,bool _isChip = false, string _chipName = null)
        {
            position = _position;
            icon = _icon;
            description = _description;
            name = _name;
            frameName = _frameName;
            isChip = _isChip;
            chipName = _chipName;
        }

        public Vector3 Position
        {
            get { return position; }
        }

        public int ItemId
        {
            get { return itemId; }
        }

        public string Icon
        {
            get { return icon; }
        }

        public string Description
        {
            get { return description; }
        }

        public string Name
        {
            get { return name; }
        }

        public int FrameLv
        {
            get { return frameLv; }
        }

        public string FrameName
        {
            get { return frameName; }
        }

        public bool IsChip
        {
            get { return isChip; }
        }
    }
}
