using UnityEngine;

/// <summary>
/// Values run 1 to 17 with no gaps or repeats. Since 3 equals 1|2, each value stands for one
/// feature and cannot be combined as bits.
/// </summary>
public class PlatformMaskFunction
{
    public const int cv = 1; //cv语音
    public const int fight_add = 2;//评分加成
    public const int get_award_add = 3;//获得加成
    public const int growth_capital = 4;//成长基金
    public const int qq_download_tip = 5;//qq特权领取
    public const int open_server_gift = 6;//限时开服礼
    public const int maincity_privilege = 7;//主城特权红点
    public const int qq_member_qd = 8;//qq会员签到
    public const int qq_super_member_qd = 9;//qq超级会员签到
    public const int qq_member = 10;//qq会员
    public const int qq_super_member = 11;//qq超级会员
    public const int change_icon_btn = 12;//更换头像
    public const int wf_set_privilege = 13;//微方特权奖励领取
    public const int family = 14;//父母功能
    public const int sign = 15;//签名
    public const int login_friend = 16;//好友列表显示
    public const int get_award_add_fight = 17;//通过战斗力增加获取材料
}
