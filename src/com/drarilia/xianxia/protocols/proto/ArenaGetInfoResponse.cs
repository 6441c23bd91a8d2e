/*
 * Holds one arena info message for protobuf-net: int, bool and string members plus get-only lists,
 * each bound to a fixed wire tag by its ProtoMember attribute. The nested ArenaEnemy, Team and
 * SeasonStart classes are written inline as length-delimited sub-messages. Each ArenaEnemy carries
 * its own defencePos list of Team entries, while the outer attackPos and defencePos lists hold
 * StartFightRequest.TeamPos items. Every class implements IExtensible, so fields whose tags it
 * does not declare are kept in its extension object rather than dropped.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.drarilia.xianxia.protocols.proto
{
  /// <summary>
  /// Tags run 1, 2, then 4 through 19; tag 3 is not declared on this class, so a field 3 arriving
  /// on the wire is stored in the extension object.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ArenaGetInfoResponse")]
  public class ArenaGetInfoResponse : IExtensible
  {
    private int _score;
    private int _rank;
    private int _dayLiveness;
    private int _totalLiveness;
    private int _flushEnemy;
    private int _ticketCount;
    private int _myRankRewardId;
    private int _successiveVictory;
    /// <summary>
    /// Starts null; the DefaultValue(null) on its property means a null seasonStart writes nothing
    /// for tag 15, and a set one is written as a nested message.
    /// </summary>
    private ArenaGetInfoResponse.SeasonStart _seasonStart;
    /// <summary>
    /// Starts as string.Empty to match the DefaultValue("") on property, so leaving it unset writes
    /// nothing for tag 16; a null value is skipped as well.
    /// </summary>
    private string _property = string.Empty;
    private bool _recordRed;
    private int _successBoxCount;
    /// <summary>
    /// Created lazily by GetExtensionObject; it holds any fields read from the wire whose tags this
    /// class does not map.
    /// </summary>
    private IExtension extensionObject;

    /// <summary>
    /// Required members are written on every serialization, even when 0. With TwosComplement each
    /// one is a plain varint, so a score of 150 goes out as key 0x08 ((1 &lt;&lt; 3) | 0) followed
    /// by 0x96 0x01.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
    public int score
    {
      get { return this._score; }
      set { this._score = value; }
    }

    [ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public int rank
    {
      get { return this._rank; }
      set { this._rank = value; }
    }

    /// <summary>
    /// Optional members carry DefaultValue(0), so protobuf-net omits them when they equal 0. A
    /// reader that receives nothing for tag 4 leaves dayLiveness at 0.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"dayLiveness", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int dayLiveness
    {
      get { return this._dayLiveness; }
      set { this._dayLiveness = value; }
    }

    [ProtoMember(5, IsRequired = false, Name=@"totalLiveness", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int totalLiveness
    {
      get { return this._totalLiveness; }
      set { this._totalLiveness = value; }
    }

    [ProtoMember(6, IsRequired = false, Name=@"flushEnemy", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int flushEnemy
    {
      get { return this._flushEnemy; }
      set { this._flushEnemy = value; }
    }

    /// <summary>
    /// Repeated fields are get-only, and each list is created once along with the object.
    /// Deserialization appends decoded items to this same list, each element is its own tag-7 entry
    /// because packing is not set, and an empty list puts no bytes on the wire.
    /// </summary>
    private readonly List<StartFightRequest.TeamPos> _attackPos = new List<StartFightRequest.TeamPos>();
    [ProtoMember(7, DataFormat = DataFormat.Default, Name=@"attackPos")]
    public List<StartFightRequest.TeamPos> attackPos
    {
      get { return this._attackPos; }
    }

    private readonly List<StartFightRequest.TeamPos> _defencePos = new List<StartFightRequest.TeamPos>();
    [ProtoMember(8, DataFormat = DataFormat.Default, Name=@"defencePos")]
    public List<StartFightRequest.TeamPos> defencePos
    {
      get { return this._defencePos; }
    }

    /// <summary>
    /// Each id is a separate tag-9 varint entry; because TwosComplement is used, a negative id is
    /// sign-extended and takes ten bytes, while small positive ids take one.
    /// </summary>
    private readonly List<int> _seasonHeroId = new List<int>();
    [ProtoMember(9, DataFormat = DataFormat.TwosComplement, Name=@"seasonHeroId")]
    public List<int> seasonHeroId
    {
      get { return this._seasonHeroId; }
    }

    private readonly List<ArenaGetInfoResponse.ArenaEnemy> _arenaEnemy = new List<ArenaGetInfoResponse.ArenaEnemy>();
    [ProtoMember(10, DataFormat = DataFormat.Default, Name=@"arenaEnemy")]
    public List<ArenaGetInfoResponse.ArenaEnemy> arenaEnemy
    {
      get { return this._arenaEnemy; }
    }

    /// <summary>
    /// ticketCount, myRankRewardId and successiveVictory are required, so unlike the optional
    /// counters at tags 4 to 6 they are written even when 0.
    /// </summary>
    [ProtoMember(11, IsRequired = true, Name=@"ticketCount", DataFormat = DataFormat.TwosComplement)]
    public int ticketCount
    {
      get { return this._ticketCount; }
      set { this._ticketCount = value; }
    }

    [ProtoMember(12, IsRequired = true, Name=@"myRankRewardId", DataFormat = DataFormat.TwosComplement)]
    public int myRankRewardId
    {
      get { return this._myRankRewardId; }
      set { this._myRankRewardId = value; }
    }

    [ProtoMember(13, IsRequired = true, Name=@"successiveVictory", DataFormat = DataFormat.TwosComplement)]
    public int successiveVictory
    {
      get { return this._successiveVictory; }
      set { this._successiveVictory = value; }
    }

    private readonly List<int> _livenessId = new List<int>();
    [ProtoMember(14, DataFormat = DataFormat.TwosComplement, Name=@"livenessId")]
    public List<int> livenessId
    {
      get { return this._livenessId; }
    }

    [ProtoMember(15, IsRequired = false, Name=@"seasonStart", DataFormat = DataFormat.Default), DefaultValue((string)null)]
    public ArenaGetInfoResponse.SeasonStart seasonStart
    {
      get { return this._seasonStart; }
      set { this._seasonStart = value; }
    }

    [ProtoMember(16, IsRequired = false, Name=@"property", DataFormat = DataFormat.Default), DefaultValue("")]
    public string property
    {
      get { return this._property; }
      set { this._property = value; }
    }

    [ProtoMember(17, IsRequired = false, Name=@"recordRed", DataFormat = DataFormat.Default), DefaultValue(false)]
    public bool recordRed
    {
      get { return this._recordRed; }
      set { this._recordRed = value; }
    }

    /// <summary>
    /// Skipped when 0; boxIds at tag 19 follows it as a repeated list that writes nothing while
    /// empty.
    /// </summary>
    [ProtoMember(18, IsRequired = false, Name=@"successBoxCount", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int successBoxCount
    {
      get { return this._successBoxCount; }
      set { this._successBoxCount = value; }
    }

    private readonly List<int> _boxIds = new List<int>();
    [ProtoMember(19, DataFormat = DataFormat.TwosComplement, Name=@"boxIds")]
    public List<int> boxIds
    {
      get { return this._boxIds; }
    }

    /// <summary>
    /// Explicit IExtensible member that protobuf-net calls to reach the storage for unknown fields.
    /// With createIfMissing false it returns extensionObject as is, which is null until something
    /// has been stored; with true it first allocates one into the field.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// Sub-message used as the element type of ArenaEnemy.defencePos. Every member is optional with
    /// a 0, empty or false default, so a Team with nothing set serializes to zero bytes; tag 3 is
    /// not declared.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Team")]
    public class Team : IExtensible
    {
      /// <summary>
      /// Initialized to string.Empty to match DefaultValue("") on heroId, so an unset heroId is not
      /// written at tag 5.
      /// </summary>
      private string _heroId = string.Empty;
      private int _id;
      private int _level;
      private int _rebirth;
      private float _curHp;
      private float _maxHp;
      private int _skinId;
      private bool _isDie;
      private IExtension extensionObject;

      [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int id
      {
        get { return this._id; }
        set { this._id = value; }
      }

      [ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int level
      {
        get { return this._level; }
        set { this._level = value; }
      }

      [ProtoMember(4, IsRequired = false, Name=@"rebirth", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int rebirth
      {
        get { return this._rebirth; }
        set { this._rebirth = value; }
      }

      [ProtoMember(5, IsRequired = false, Name=@"heroId", DataFormat = DataFormat.Default), DefaultValue("")]
      public string heroId
      {
        get { return this._heroId; }
        set { this._heroId = value; }
      }

      /// <summary>
      /// FixedSize on a float gives a 4-byte fixed32 value: curHp goes out as key 0x35 ((6 &lt;&lt;
      /// 3) | 5) followed by four little-endian bytes, and 0f is omitted.
      /// </summary>
      [ProtoMember(6, IsRequired = false, Name=@"curHp", DataFormat = DataFormat.FixedSize), DefaultValue(0f)]
      public float curHp
      {
        get { return this._curHp; }
        set { this._curHp = value; }
      }

      [ProtoMember(7, IsRequired = false, Name=@"maxHp", DataFormat = DataFormat.FixedSize), DefaultValue(0f)]
      public float maxHp
      {
        get { return this._maxHp; }
        set { this._maxHp = value; }
      }

      [ProtoMember(8, IsRequired = false, Name=@"skinId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int skinId
      {
        get { return this._skinId; }
        set { this._skinId = value; }
      }

      [ProtoMember(9, IsRequired = false, Name=@"isDie", DataFormat = DataFormat.Default), DefaultValue(false)]
      public bool isDie
      {
        get { return this._isDie; }
        set { this._isDie = value; }
      }
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
      }
    }

    /// <summary>
    /// One opponent entry in the outer arenaEnemy list. type, status, uid and rank are required and
    /// always written; the remaining members are optional and skipped at their defaults.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ArenaEnemy")]
    public class ArenaEnemy : IExtensible
    {
      private int _type;
      private int _status;
      private int _uid;
      private int _level;
      private string _name = string.Empty;
      private int _head;
      private int _headFrame;
      private int _score;
      /// <summary>
      /// Holds Team sub-messages rather than the StartFightRequest.TeamPos items used by the outer
      /// defencePos; it is exposed at tag 9 even though it is declared among the scalar fields.
      /// </summary>
      private readonly List<ArenaGetInfoResponse.Team> _defencePos = new List<ArenaGetInfoResponse.Team>();
      private int _rank;
      private int _successiveVictory;
      private int _serverId;
      private IExtension extensionObject;

      [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
      public int type
      {
        get { return this._type; }
        set { this._type = value; }
      }

      [ProtoMember(2, IsRequired = true, Name=@"status", DataFormat = DataFormat.TwosComplement)]
      public int status
      {
        get { return this._status; }
        set { this._status = value; }
      }

      [ProtoMember(3, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
      public int uid
      {
        get { return this._uid; }
        set { this._uid = value; }
      }

      [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int level
      {
        get { return this._level; }
        set { this._level = value; }
      }

      [ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
      public string name
      {
        get { return this._name; }
        set { this._name = value; }
      }

      [ProtoMember(6, IsRequired = false, Name=@"head", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int head
      {
        get { return this._head; }
        set { this._head = value; }
      }

      [ProtoMember(7, IsRequired = false, Name=@"headFrame", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int headFrame
      {
        get { return this._headFrame; }
        set { this._headFrame = value; }
      }

      [ProtoMember(8, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int score
      {
        get { return this._score; }
        set { this._score = value; }
      }
      [ProtoMember(9, DataFormat = DataFormat.Default, Name=@"defencePos")]
      public List<ArenaGetInfoResponse.Team> defencePos
      {
        get { return this._defencePos; }
      }

      /// <summary>
      /// Required, so it is always written. Its key is the single byte 0x50 ((10 &lt;&lt; 3) | 0),
      /// followed by the varint value.
      /// </summary>
      [ProtoMember(10, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
      public int rank
      {
        get { return this._rank; }
        set { this._rank = value; }
      }

      [ProtoMember(11, IsRequired = false, Name=@"successiveVictory", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int successiveVictory
      {
        get { return this._successiveVictory; }
        set { this._successiveVictory = value; }
      }

      [ProtoMember(12, IsRequired = false, Name=@"serverId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
      public int serverId
      {
        get { return this._serverId; }
        set { this._serverId = value; }
      }
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
      }
    }

    /// <summary>
    /// Sub-message with two required ints. Whenever the outer seasonStart is non-null, both
    /// lastParagraph and paragraph are written, even if they are 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SeasonStart")]
    public class SeasonStart : IExtensible
    {
      private int _lastParagraph;
      private int _paragraph;
      private IExtension extensionObject;

      [ProtoMember(1, IsRequired = true, Name=@"lastParagraph", DataFormat = DataFormat.TwosComplement)]
      public int lastParagraph
      {
        get { return this._lastParagraph; }
        set { this._lastParagraph = value; }
      }

      [ProtoMember(2, IsRequired = true, Name=@"paragraph", DataFormat = DataFormat.TwosComplement)]
      public int paragraph
      {
        get { return this._paragraph; }
        set { this._paragraph = value; }
      }
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
      }
    }

  }

}
