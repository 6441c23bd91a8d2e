/*
 * Declares the equipment commands that notifications run. Six of the seven Excetue overrides have
 * empty bodies, so those notifications have no effect here, and only OpenEquipRightShowCommand
 * runs any code.
 */
using System;
using com.drarilia.xianxia.protocols.proto;
using JalviNor;
using Assets.Scripts.Logic.UI;
using UnityEngine;

namespace Assets.Scripts.Logic.Command
{ /// <summary>
  /// 装备合成成功
  /// </summary>
    public class EquipCompoundSuccessCommand : SimpleCommand
    {
        /// <summary>
        /// Does not call base.Excetue, so whatever the base command does is skipped as well.
        /// </summary>
        public override void Excetue(INotification note)
        {
        }
    }
    /// <summary>
    /// 消息显示当前装备的信息
    /// </summary>
    public class EquipCurrentInfoCommand : SimpleCommand
    {
        public override void Excetue(INotification note)
        {
        }
    }
    /// <summary>
    /// 装备升级 成功
    /// </summary>
    public class EquipUpgradeSuccessCommand : SimpleCommand
    {
        public override void Excetue(INotification note)
        {
        }
    }

    /// <summary>
    /// 打开装备右边的 出售信息
    /// </summary>
    public class OpenEquipRightShowCommand : SimpleCommand
    {
        public override void Excetue(INotification note)
        {
            // Unlike the empty commands, this one lets the base command run first.
            base.Excetue(note);
            // The body must be non-null, since ToString on a null body throws
            // NullReferenceException; a string without '#' yields a one-element array.
            string[] strList = note.Body.ToString().Split('#');
        }
    }
    /// <summary>
    /// 打开装备和卡片的 升级界面
    /// </summary>
    public class OpenEquipShowCommand : SimpleCommand
    {
        public override void Excetue(INotification note)
        {
        }
    }
    /// <summary>
    /// 打开装备升级界面
    /// </summary>
    public class OpenEquipUpgradeCommand : SimpleCommand
    {
        public override void Excetue(INotification note)
        {
        }
    }
    /// <summary>
    /// 打开装备升级界面
    /// </summary>
    public class OpenEquipUpgradeFromHeroCommand : SimpleCommand
    {
        public override void Excetue(INotification note)
        {
        }
    }

}
