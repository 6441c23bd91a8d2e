/*
 * Defines a protobuf-net message with two optional int counters and a repeated list of nested
 * StrongHoldInfo records. Each record holds two ints, a long and its own repeated list of
 * StartFightRequest.TeamPos records, so decoding this message relies on that contract as well.
 * Every list is readonly and filled by appending during a read. Each class keeps an extension
 * store for unknown tags.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetUserStrongHoldResponse")]
  public class GetUserStrongHoldResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Both counters are optional varints. When either is 0, it is left off the wire, so a reader
    /// sees 0 whether the value was sent or not.
    /// </summary>
    private int _refreshCount = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refreshCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int refreshCount {
      get { return _refreshCount; }
      set { _refreshCount = value; }
    }
    private int _buyCount = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyCount {
      get { return _buyCount; }
      set { _buyCount = value; }
    }
    /// <summary>
    /// Elements are written in list order under tag 3. An empty list writes nothing, and reading
    /// appends without clearing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StrongHoldInfo> _strongHoldInfo = new global::System.Collections.Generic.List<StrongHoldInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"strongHoldInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StrongHoldInfo> strongHoldInfo {
      get { return _strongHoldInfo; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// A nested contract whose length-delimited body contains its own nested records, so one
    /// StrongHoldInfo can hold several levels of encoded data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StrongHoldInfo")]
    public class StrongHoldInfo : global::ProtoBuf.IExtensible {
      private int _fightId = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int fightId {
        get { return _fightId; }
        set { _fightId = value; }
      }
      private int _cellId = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cellId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int cellId {
        get { return _cellId; }
        set { _cellId = value; }
      }
      /// <summary>
      /// A second level of repeated records. Each TeamPos is written under tag 3 inside this
      /// record's body, and the list starts empty for every new StrongHoldInfo.
      /// </summary>
      private readonly global::System.Collections.Generic.List<StartFightRequest.TeamPos> _enemyTeamPoses = new global::System.Collections.Generic.List<StartFightRequest.TeamPos>();
      [global::ProtoBuf.ProtoMember(3, Name=@"enemyTeamPoses", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<StartFightRequest.TeamPos> enemyTeamPoses {
        get { return _enemyTeamPoses; }
      }
      /// <summary>
      /// A long written as a varint, with no unit set here. A value of 0 is omitted, so an absent
      /// field reads back as 0.
      /// </summary>
      private long _occupyStartTime = default(long);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"occupyStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long occupyStartTime {
        get { return _occupyStartTime; }
        set { _occupyStartTime = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
