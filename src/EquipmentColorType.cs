/// <summary>
/// Quality colours of equipment and yaofu (quality of their tables).
/// </summary>
public enum EquipmentColorType
{
    Purple = 4, //紫色(白1 绿2 蓝3 紫4)
}
