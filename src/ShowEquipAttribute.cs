/*
 * Has an empty Excetue; its nested Parameter carries a screen position and a string id for an
 * equipment panel, both fixed at construction and exposed read-only.
 */
using fb;
using UnityEngine;

public class ShowEquipAttribute : SimpleCommand
{
    /// <summary>
    /// 声骸用到，菜单栏
    /// </summary>
    public override void Excetue(INotification note)
    {
    }

    /// <summary>
    /// 展示装备面板带ID的参数类
    /// </summary>
    public class Parameter
    {
        private Vector3 position;
        private string id;

        public Parameter(Vector3 _position, string _id)
        {
            position = _position;
            id = _id;
        }

        public Vector3 Position
        {
            get { return position; }
        }
        public string Id
        {
            get { return id; }
        }
    }
}
