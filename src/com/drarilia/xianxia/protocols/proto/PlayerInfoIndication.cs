/*
 * Declares the protobuf-net contract for one message of player state as a flat set of scalar
 * members, each a private backing field behind a plain property with a ProtoMember tag. Tags 1 to
 * 10 and 12 are marked required, so protobuf-net writes them on every serialization even when they
 * hold zero. Tags 13 to 35 are optional and carry a DefaultValue that matches the field's initial
 * value, so a member still at that value is left off the wire, and on read the field keeps that
 * value when its tag is absent. Values under tags this class does not declare, such as 11 or 21,
 * land in the extension object instead of any property.
 */
using com.drarilia.xianxia.protocols;
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
  /// <summary>
  /// The contract Name sets the message name protobuf-net uses for this type, for example in a
  /// generated schema, apart from the C# class name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerInfoIndication")]
  public class PlayerInfoIndication : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required members have no initializer, so a fresh instance holds 0 here, and that 0 is still
    /// written because the member is required.
    /// </summary>
    private int _vipLevel;
    /// <summary>
    /// TwosComplement writes the int as a plain varint. For example, 5 takes one byte and 300 takes
    /// two, but a negative value such as -1 is sign-extended to 64 bits and takes ten bytes, unlike
    /// ZigZag encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vipLevel
    {
      // Every property here is a plain pass-through with no validation, so any int, including a
      // negative one, is stored and serialized as given.
      get { return _vipLevel; }
      set { _vipLevel = value; }
    }
    private int _exp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _isChangeHead;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isChangeHead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int isChangeHead
    {
      get { return _isChangeHead; }
      set { _isChangeHead = value; }
    }
    /// <summary>
    /// A required string with no initializer starts as null on a new instance, unlike the optional
    /// strings further down, which start as the empty string. Tags 5 and 6 are the only required
    /// members that are not ints.
    /// </summary>
    private string _userPhoto;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"userPhoto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string userPhoto
    {
      get { return _userPhoto; }
      set { _userPhoto = value; }
    }
    private string _userName;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"userName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string userName
    {
      get { return _userName; }
      set { _userName = value; }
    }
    private int _curStamina;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"curStamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curStamina
    {
      get { return _curStamina; }
      set { _curStamina = value; }
    }
    private int _maxStamina;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"maxStamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxStamina
    {
      get { return _maxStamina; }
      set { _maxStamina = value; }
    }
    private int _gold;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private int _gem;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gem
    {
      get { return _gem; }
      set { _gem = value; }
    }
    private int _honorPoint;
    /// <summary>
    /// The tag jumps from 10 to 12. Tag 11 has no member here, so a field 11 in incoming data is
    /// held by the extension object rather than mapped to a property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"honorPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int honorPoint
    {
      get { return _honorPoint; }
      set { _honorPoint = value; }
    }
    /// <summary>
    /// The field is initialized to the empty string to match DefaultValue("") below. An empty value
    /// is therefore omitted from the output, and if the tag is absent on read the field keeps this
    /// empty string rather than becoming null.
    /// </summary>
    private string _systemSetting = "";
    /// <summary>
    /// From tag 13 on, members are optional. IsRequired = false together with DefaultValue is what
    /// lets protobuf-net skip a member that still holds its default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"systemSetting", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string systemSetting
    {
      get { return _systemSetting; }
      set { _systemSetting = value; }
    }
    private int _friendshipPoint;
    /// <summary>
    /// default(int) is 0, which is also the backing field's initial value, so a friendshipPoint of
    /// 0 costs no bytes on the wire and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"friendshipPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friendshipPoint
    {
      get { return _friendshipPoint; }
      set { _friendshipPoint = value; }
    }
    private bool _isFirstGem;
    /// <summary>
    /// A bool with DataFormat.Default is written as a varint of 0 or 1. false equals the declared
    /// default, so it is omitted and only true is sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"isFirstGem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isFirstGem
    {
      get { return _isFirstGem; }
      set { _isFirstGem = value; }
    }
    private string _assistHeroId = "";
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"assistHeroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string assistHeroId
    {
      get { return _assistHeroId; }
      set { _assistHeroId = value; }
    }
    private int _skipNewer;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"skipNewer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skipNewer
    {
      get { return _skipNewer; }
      set { _skipNewer = value; }
    }
    private int _newHero;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"newHero", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int newHero
    {
      get { return _newHero; }
      set { _newHero = value; }
    }
    private int _currentPopulationLim;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"currentPopulationLim", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currentPopulationLim
    {
      get { return _currentPopulationLim; }
      set { _currentPopulationLim = value; }
    }
    private int _isPrivilege;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"isPrivilege", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isPrivilege
    {
      get { return _isPrivilege; }
      set { _isPrivilege = value; }
    }
    private int _isRecall;
    /// <summary>
    /// Tag 21 is skipped between isPrivilege (20) and isRecall (22). As with tag 11, any value
    /// under tag 21 is kept only in the extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"isRecall", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isRecall
    {
      get { return _isRecall; }
      set { _isRecall = value; }
    }
    private int _isUserGMAuthrity;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"isUserGMAuthrity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isUserGMAuthrity
    {
      get { return _isUserGMAuthrity; }
      set { _isUserGMAuthrity = value; }
    }
    private int _isserverGMAuthrity;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"isserverGMAuthrity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isserverGMAuthrity
    {
      get { return _isserverGMAuthrity; }
      set { _isserverGMAuthrity = value; }
    }
    private int _skinGold;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"skinGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skinGold
    {
      get { return _skinGold; }
      set { _skinGold = value; }
    }
    private int _head;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int head
    {
      get { return _head; }
      set { _head = value; }
    }
    private int _headFrame;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"headFrame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int headFrame
    {
      get { return _headFrame; }
      set { _headFrame = value; }
    }
    private bool _friendTip;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"friendTip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool friendTip
    {
      get { return _friendTip; }
      set { _friendTip = value; }
    }
    private int _createTime;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int createTime
    {
      get { return _createTime; }
      set { _createTime = value; }
    }
    private int _serverOpenTime;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"serverOpenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int serverOpenTime
    {
      get { return _serverOpenTime; }
      set { _serverOpenTime = value; }
    }
    /// <summary>
    /// Follows the same empty-string rule as systemSetting and assistHeroId: empty is omitted on
    /// write, and absent leaves it empty on read.
    /// </summary>
    private string _arenaIcon = "";
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"arenaIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string arenaIcon
    {
      get { return _arenaIcon; }
      set { _arenaIcon = value; }
    }
    private int _lastRank;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"lastRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lastRank
    {
      get { return _lastRank; }
      set { _lastRank = value; }
    }
    private int _mHonorPoint;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"mHonorPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mHonorPoint
    {
      get { return _mHonorPoint; }
      set { _mHonorPoint = value; }
    }
    private int _hHonorPoint;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"hHonorPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hHonorPoint
    {
      get { return _hHonorPoint; }
      set { _hHonorPoint = value; }
    }
    private int _familyGold;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"familyGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int familyGold
    {
      get { return _familyGold; }
      set { _familyGold = value; }
    }
    /// <summary>
    /// Holds wire data for tags this class does not declare, such as 11 and 21, so that data can be
    /// written back out when the same instance is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. Extensible.GetExtensionObject creates the store on first use when createIfMissing
    /// is true; otherwise it returns whatever is already held, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
