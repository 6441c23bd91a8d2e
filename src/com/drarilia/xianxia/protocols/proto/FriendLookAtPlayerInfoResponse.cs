/*
 * Carries the profile shown when looking at another player: a shared personal-info message, one
 * hero summary in the nested LookAtHeroData type, and flat fields such as icon, level, signature
 * and name. protobuf-net matches fields by their ProtoMember tag numbers, not by names or order,
 * so the tags must stay stable for both ends to agree. Every member is optional. A value equal to
 * its default is not written, and a reader that gets no such field keeps the initializer value.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto {
  [Serializable, ProtoContract(Name=@"FriendLookAtPlayerInfoResponse")]
  public class FriendLookAtPlayerInfoResponse : IExtensible
  {
    /// <summary>
    /// Null until set. A null sub-message is not written, and when tag 1 is absent on the wire the
    /// property stays null after reading, so callers must check it before use.
    /// </summary>
    private GetPlayerInfoResponse.PersonalInfo _personalInfo = null;
    [ProtoMember(1, IsRequired = false, Name=@"personalInfo", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public GetPlayerInfoResponse.PersonalInfo personalInfo
    {
      get { return _personalInfo; }
      set { _personalInfo = value; }
    }
    private FriendLookAtPlayerInfoResponse.LookAtHeroData _helpHeroData = null;
    [ProtoMember(2, IsRequired = false, Name=@"helpHeroData", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public FriendLookAtPlayerInfoResponse.LookAtHeroData helpHeroData
    {
      get { return _helpHeroData; }
      set { _helpHeroData = value; }
    }
    /// <summary>
    /// Starts as string.Empty rather than null. With DefaultValue("") an empty icon is left off the
    /// wire, so a reader cannot tell an empty icon from one that was never sent.
    /// </summary>
    private string _icon = string.Empty;
    [ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// TwosComplement writes the int as a plain varint: 300 takes two bytes, while a negative value
    /// such as -1 takes ten because it is sign-extended to 64 bits. Zero matches the DefaultValue
    /// and is skipped.
    /// </summary>
    private int _frame = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"frame", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int frame
    {
      get { return _frame; }
      set { _frame = value; }
    }
    private int _level = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private string _signature = string.Empty;
    [ProtoMember(6, IsRequired = false, Name=@"signature", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string signature
    {
      get { return _signature; }
      set { _signature = value; }
    }
    private string _name = string.Empty;
    [ProtoMember(7, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _userID = default(int);
    [ProtoMember(8, IsRequired = false, Name=@"userID", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int userID
    {
      get { return _userID; }
      set { _userID = value; }
    }
    private int _head = default(int);
    [ProtoMember(9, IsRequired = false, Name=@"head", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int head
    {
      get { return _head; }
      set { _head = value; }
    }
    /// <summary>
    /// Uses tag 11. No member here claims tag 10, so a field 10 sent by a peer is kept in the
    /// extension object instead of being dropped.
    /// </summary>
    private int _callTimes = default(int);
    [ProtoMember(11, IsRequired = false, Name=@"callTimes", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int callTimes
    {
      get { return _callTimes; }
      set { _callTimes = value; }
    }
    /// <summary>
    /// Lazily created store for unrecognized fields, used by protobuf-net so that they survive a
    /// read-then-write round trip. With createIfMissing false it returns null when nothing was
    /// stored.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Tags 1 to 4 here are numbered apart from the outer message, so heroTid's tag 1 never clashes
    /// with personalInfo's tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"LookAtHeroData")]
    public class LookAtHeroData : IExtensible
    {
      private int _heroTid = default(int);
      [ProtoMember(1, IsRequired = false, Name=@"heroTid", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int heroTid
      {
        get { return _heroTid; }
        set { _heroTid = value; }
      }
      private int _level = default(int);
      [ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int level
      {
        get { return _level; }
        set { _level = value; }
      }
      private int _star_val = default(int);
      [ProtoMember(3, IsRequired = false, Name=@"star_val", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int star_val
      {
        get { return _star_val; }
        set { _star_val = value; }
      }
      private int _heroSkin = default(int);
      [ProtoMember(4, IsRequired = false, Name=@"heroSkin", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int heroSkin
      {
        get { return _heroSkin; }
        set { _heroSkin = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  }
  
}
