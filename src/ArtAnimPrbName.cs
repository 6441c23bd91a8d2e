/// <summary>
/// Decorative animations that ArtAnimFactory.CreatArtAnimByType loads by name.
/// </summary>
public enum ArtAnimPrbName
{
    LEFT_TOP_CLOUD = 0,         //左上角云
    RIGHT_BOTTOM_BUTTERFLY = 1, //右下角蝴蝶
    ZUZI_BAIDONG = 2,           //竹子摆动
    CLOUD_ANIM1 = 3,            //云动画1
    CLOUD_ANIM2 = 4,            //云动画2
}
