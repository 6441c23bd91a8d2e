//物品属性, item_type 物品类型.
//type=enough验证必须大于0，type=give添加只能返回0
//服务器item_type, 有数量的统一走server.cur, 特殊的为server.cur_*
public static class _s_item_type {//0是钱game的功能
    /// <summary>
    /// Codes are not in ascending order, so search before adding one to avoid reusing a number.
    /// </summary>
    public const int material_e = 10;
    public const int material_s = 11;
    public const int expstone = 12;
    public const int soulstone = 14;
    /// <summary>
    /// gold is 1 and gem is 2; for these, _s_id_address is the interface to use.
    /// </summary>
    public const int gold       = 1;   //金币                     推荐自己用_s_id_address.currency_gold,统一接口   
    public const int gem        = 2;   //钻石                     推荐自己用_s_id_address.currency_silver,统一接口   
    public const int army_star  = 7;   //进化石，对应主角道具中的进化石
    public const int equipjewel = 5;   //军魂宝珠，对应装备宝珠
    public const int equip_fm   = 9;   //魔格，用于魔格装备的培养，如神北铲，基本无法从服务器获取
	/// <summary>
	/// Value 17 is named stamina, while its comment reads 战斗力.
	/// </summary>
	public const int stamina    = 17;   //战斗力
    public const int skillpoint = 20;   //技能点                   推荐自己用_s_id_address.currency_skillpoint,统一接口   
    public const int honor_point = 23;   //荣誉点数  服务器
    public const int gacha_cost = 24;   //抽卡点                   推荐自己用_s_id_address.currency_gachacost,统一接口   
    public const int suit_piece = 26;   //心法碎片
    public const int genius_ticket = 30;   //天赋凭证
    /// <summary>
    /// challenge_ticket (28) is listed after genius_ticket (30).
    /// </summary>
    public const int challenge_ticket = 28;   //挑战徽章
    public const int family_attribute = 29;   //家族属性宝箱
    public const int exp_card = 48; //经验卡，服务器才会有这个id
    public const int yao_fu = 33;   //妖蚀魔格              推荐自己用_s_id_address.item_yaoshimogezhoulingshi
    public const int hero = 34;   //英雄碎片   
    public const int exp = 49; //增加英雄经验
    public const int holy_cup = 47; //圣杯
    public const int wakeup_mat = 43; //觉醒材料
    public const int starup_mat = 45; //进阶材料
    public const int normal_mat = 4; //普通材料
    /// <summary>
    /// mindsuit is client-only and is never processed.
    /// </summary>
    public const int mindsuit = 50; //心法  不处理，客户端专用的
    public const int box = 51; //金银铜神宝箱 

    public const int mind_box = 53; //心法根据的宝箱
    public const int chat_red_packet = 54; //聊天界面使用的红包
    public const int hundunyuanling = 56; //魂盾原灵，幸运魂盾能量。

    /// <summary>
    /// 57 and 58 are the equipment and chip entries for the same chest.
    /// </summary>
    public const int pokemon_equip = 57; //神兽装备宝箱  神兽装备(装备)
    public const int pokemon_equip_chip = 58; //神兽装备宝箱 神兽装备碎片
}
