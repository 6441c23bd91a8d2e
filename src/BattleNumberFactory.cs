/*
 * Spawns pooled floating damage numbers and converts numbers and status marks into character codes
 * for a battle font. PreloadPrefabs loads one prefab per HurtImgType and fills the shared
 * GameInstPool with CacheNum copies of each. CreatHartNumber takes an instance from that pool by
 * name, or builds one from the loaded prefab, and hands it OnEffectNumberFin so the instance can
 * be parked and returned. The pool is keyed by object name, so every instance is renamed to its
 * NumNames entry. IntToString, SpStateString and ASCIIById shift ASCII bytes into the font's
 * character range.
 */
using System;
using System.Text;

public class BattleNumberFactory
{

    #region 通用飘血

    /// <summary>
    /// Each value below None is an index into NumPaths, NumNames, CacheNum and numPrefabs, so these
    /// arrays must stay in the same order. None equals their length and CreatHartNumber rejects it.
    /// ImgNumber selects the HartEffectImgNumber component, not the ImgNumber one.
    /// </summary>
    public enum HurtImgType{
        NormalNumber = 0,
        CritImgNumber = 1,
        ImgNumber = 2,
        SoulNumber = 3,
        LiuXueNumber = 4,
        None = 5,
    }

    public static readonly string[] NumPaths =
    {
        "Prefabs/Fight/imgNumber",
        "Prefabs/Fight/critImgNumber",
        "Prefabs/Fight/hartEffectImgNumber",
        "Prefabs/Fight/SoulImgNumber",
        "Prefabs/Fight/LiuXueImgNumber"
    };

    static readonly string[] NumNames =
    {
        "imgNumber",
        "critImgNumber",
        "hartEffectImgNumber",
        "SoulImgNumber",
        "LiuXueImgNumber"
    };
    static readonly int[] CacheNum =
    {
        10, 2, 2, 5, 2,
    };

    static UnityEngine.GameObject[] numPrefabs;

    public static GameInstPool pool = null;
    /// <summary>
    /// Must run before CreatHartNumber can create numbers that are not already pooled. It walks
    /// NumPaths in order and casts the loop index to HurtImgType.
    /// </summary>
    public static void PreloadPrefabs()
    {
        numPrefabs = new UnityEngine.GameObject[NumPaths.Length];
        if (pool == null)
        {
            pool = AssetResourcesMgr.Instance.GetPool(typeof(BattleNumberFactory));
        }
        for (int i = 0; i < NumPaths.Length; i++)
        {
            numPrefabs[i] = AssetResourcesMgr.Instance.LoadUIPrefab(NumPaths[i]);
            PreCreateHertNumber((HurtImgType)i, numPrefabs[i], NumNames[i], CacheNum[i]);
        }
    }

    /// <summary>
    /// Builds count instances of one type and stores each in the pool, and a count of 0 or 1 still
    /// builds one. For example, a count of 10 gives the first instance plus 9 clones. If the type
    /// has no case below, the object is destroyed and nothing is pooled. Without a pool,
    /// OnEffectNumberFin destroys the instances instead of keeping them.
    /// </summary>
    public static void PreCreateHertNumber(HurtImgType _type, UnityEngine.GameObject prefab, string numName, int count)
    {
        UnityEngine.GameObject obj = UnityEngine.Object.Instantiate(prefab);
        obj.name = numName;
        ImgNumber num = null;
        switch (_type)
        {
            case HurtImgType.NormalNumber:
                num = obj.GetComponent<ImgNumber>();
                if (num == null)
                {
                    num = obj.AddComponent<ImgNumber>();
                }
                break;
            case HurtImgType.CritImgNumber:
                num = obj.GetComponent<CritImgNumber>();
                if (num == null)
                {
                    num = obj.AddComponent<CritImgNumber>();
                }
                break;
            case HurtImgType.ImgNumber:
                num = obj.GetComponent<HartEffectImgNumber>();
                if (num == null)
                {
                    num = obj.AddComponent<HartEffectImgNumber>();
                }
                break;
            case HurtImgType.SoulNumber:
                num = obj.GetComponent<SoulImgNumer>();
                if (num == null)
                {
                    num = obj.AddComponent<SoulImgNumer>();
                }
                break;
            case HurtImgType.LiuXueNumber:
                num = obj.GetComponent<LiuXueImgNumber>();
                if (num == null)
                {
                    num = obj.AddComponent<LiuXueImgNumber>();
                }
                break;
        }

        if (num == null)
        {
            UnityEngine.Object.Destroy(obj);
            return;
        }
        OnEffectNumberFin(num);

        if (count > 1)
        {
            for (int i = 0; i < (count - 1); i++)
            {
                // Cloning the component copies its whole GameObject. The name is reset because the
                // clone would otherwise carry a "(Clone)" suffix and miss the pool key.
                ImgNumber extraNum = UnityEngine.Object.Instantiate(num);
                extraNum.name = numName;
                OnEffectNumberFin(extraNum);
            }
        }
    }

    /// <summary>
    /// Types outside 0..4 return at once. A pooled instance is preferred, and on a miss a new one
    /// is instantiated from numPrefabs and given the matching component. Notification 179 is sent
    /// with the object before Initial receives the value, state, position, camp and
    /// OnEffectNumberFin as its finish callback.
    /// </summary>
    public static void CreatHartNumber(HurtImgType _type, int _num, EnSpStateStringType _spState, UnityEngine.Vector3 _pos, CampType campType = CampType.Enemy)
    {
        if (_type >= HurtImgType.None || _type < 0)
        {
            return;
        }

        // 根据伤害类型获取名字和预期路径
        string reousePath = NumPaths[(int)_type];
        string objName = NumNames[(int)_type];
        if (string.IsNullOrEmpty(reousePath))
        {
            return;
        }

        if (pool == null)
        {
            pool = AssetResourcesMgr.Instance.GetPool(typeof(BattleNumberFactory));
        }

        ImgNumber num = pool.GetGo(objName) as ImgNumber;
        if (num == null)
        {
            // Without PreloadPrefabs there is no prefab to copy, so nothing is shown.
            if (numPrefabs == null || ((int)_type >= numPrefabs.Length))
            {
                return;
            }
            UnityEngine.GameObject go = UnityEngine.Object.Instantiate(numPrefabs[(int)_type]);
            go.name = objName;
            switch (_type)
            {
                case HurtImgType.NormalNumber:
                    num = go.GetComponent<ImgNumber>();
                    if (num == null)
                    {
                        num = go.AddComponent<ImgNumber>();
                    }
                    break;
                case HurtImgType.CritImgNumber:
                    num = go.GetComponent<CritImgNumber>();
                    if (num == null)
                    {
                        num = go.AddComponent<CritImgNumber>();
                    }
                    break;
                case HurtImgType.ImgNumber:
                    num = go.GetComponent<HartEffectImgNumber>();
                    if (num == null)
                    {
                        num = go.AddComponent<HartEffectImgNumber>();
                    }
                    break;
                case HurtImgType.SoulNumber:
                    num = go.GetComponent<SoulImgNumer>();
                    if (num == null)
                    {
                        num = go.AddComponent<SoulImgNumer>();
                    }
                    break;
                case HurtImgType.LiuXueNumber:
                    num = go.GetComponent<LiuXueImgNumber>();
                    if (num == null)
                    {
                        num = go.AddComponent<LiuXueImgNumber>();
                    }
                    break;
                default:
                    break;
            }
        }

        if (num != null)
        {
            FacadeManager.Instance.SendNotification(179, num.gameObject);
            num.Initial(_num, _spState, _pos, campType, OnEffectNumberFin);
        }
    }

    /// <summary>
    /// Parks the number at local y 10000 and returns it to the pool under its own name, which must
    /// equal its NumNames entry for GetGo to find it again.
    /// </summary>
    public static void OnEffectNumberFin(ImgNumber num)
    {
        if (pool == null)
        {
            UnityEngine.Object.Destroy(num.gameObject);
        }
        else
        {
            num.transform.localPosition = new UnityEngine.Vector3(0f, 10000f, 0f);
            pool.ReleaseGo(num.name, num);
        }
    }

    #endregion

    #region Convert

    /// <summary>
    /// Font rows of the battle number font, the _type of IntToString: digits of row n start at
    /// character 35 + 12 * n.
    /// </summary>
    public enum BattleFontType
    {
        FirendHurt = 1,
        Crit = 2,
        Siphon = 3,
    }

    /// <summary>
    /// 能看到的数字ASCII转化
    /// </summary>
    /// <param name="type">0黄色（我方）, 1红色（怪物）</param>
    public static string IntToString(int _num, int _camp, int _type)
    {
        // Math.Abs drops the sign, so -250 and 250 give the same string. int.MinValue makes
        // Math.Abs throw OverflowException.
        string numStr = Math.Abs(_num).ToString();

        // Shifts ASCII digits ('0' is 48) onto the row's first code, 35 + 12 * _type. The byte
        // cast wraps: for _type 2 the difference is -11, stored as 245, and subtracting 245 adds
        // 11 modulo 256, so '0' becomes 59. For _type 1 the offset is 1, so '0' becomes 47.
        byte offset = (byte)(48 - (35 + 12 * _type));
        // Only row 0 gets a leading "/" (47), which its shift of 13 turns into 34.
        if(_type == 0)
        {
            numStr = "/" + numStr;
        }
        byte[] bytes = Encoding.ASCII.GetBytes(numStr);
        for (int i = 0; i < bytes.Length; i++)
        {
            bytes[i] -= offset;
        }

        string result = Encoding.ASCII.GetString(bytes);
        
        return result;
    }

    #endregion

    #region 飘状态字符等
    /// <summary>
    /// Nnoe (-1) maps to an empty string. Every other value becomes one character with code 93 +
    /// value, e.g. Baoji (5) gives 98.
    /// </summary>
    public enum EnSpStateStringType
    {
        Nnoe = -1,
        Fuhuo = 0,
        Shanbi = 1,
        Wudi = 2,
        Xishou = 3,
        Xixue = 4,
        Baoji = 5,
        Dikang = 6,
        Mianyi = 7,
        Soul = 8,
        SoulName = 9,
        //魔法免疫图标	Prefab/UI/Image/Fight/fight_font_wu@4x
        MoFaMianYi = 10,
        //物理免疫图标	UI/Image/Fight/fight_font_wu@4x
        WuliMianYi = 11,
        LiuXue = 12,
        ZhongDu = 13,
    }

    /// <summary>
    /// 特殊字符串转义
    /// </summary>
    /// <returns></returns>
    public static string SpStateString(EnSpStateStringType _type)
    {
        if (_type == EnSpStateStringType.Nnoe)
        {
            return string.Empty;
        }
        // GetString builds a new string, so later writes to the shared buffer do not change a
        // returned value.
        spStateCash[0] = (byte)(93 +((int)_type));
        return Encoding.ASCII.GetString(spStateCash);
    }

    /// <summary>
    /// The byte cast keeps the low 8 bits, so 300 becomes 44. The ASCII decoder turns codes above
    /// 127 into '?'.
    /// </summary>
    public static string ASCIIById(int id)
    {
        spStateCash[0] = (byte)id;
        return Encoding.ASCII.GetString(spStateCash);
    }

    /// <summary>
    /// Shared by SpStateString and ASCIIById, and initialised when the type is first used.
    /// </summary>
    private static byte[] spStateCash = new byte[1];//缓存byte[]

    #endregion
}
