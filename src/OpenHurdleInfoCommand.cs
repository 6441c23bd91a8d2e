/*
 * Handles a note body of type OpenHurdleInfoCommandData, and only when its command_type is 0. If
 * the middle map's status is NOT_OPEN, it shows a common tip from language key 50013. For any
 * other status it sends OPENHURDLEWINDOW with the map id. Other command types do nothing.
 */
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;


public class OpenHurdleInfoCommand : SimpleCommand
{
    public override void Excetue(INotification note)
    {
        OpenHurdleInfoCommandData _data = (OpenHurdleInfoCommandData)note.Body;
        if (_data.command_type == 0)
        {
            int _middle_id = _data.middle_map_id;
            MiddleMapBaseData _map_data = MapManager.Instance.GetMiddleMapData(_middle_id);
            if (_map_data.Status == MapStatus.NOT_OPEN)
            {
                Utils.CommonTip(SLanguageChMgr.Instance.GetLanguageChValBykey(50013), UIWindowCommonTips.TipsTyep.common);
            }
            else
            {
                FacadeManager.Instance.SendNotification((int)UINoticeType.OPENHURDLEWINDOW, _middle_id);
            }
        }
    }
    /// <summary>
    /// The note body this command expects; the cast at the start of Excetue throws for any other
    /// body type.
    /// </summary>
    public class OpenHurdleInfoCommandData
    {
        public int middle_map_id;
        public int command_type;
    }
}
