/*
 * Defines a protobuf-net message whose only field is a repeated list of nested TeamAwardInfo
 * records. Each record holds three optional int fields under tags 1 to 3. The outer class and the
 * nested class each keep an extension store, so unknown tags survive at both levels.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetTeamAwardInfoResponse")]
  public class GetTeamAwardInfoResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Readonly and filled by appending in wire order. Nothing here checks that ids are unique, so
    /// duplicate ids are kept as separate entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TeamAwardInfo> _teamAwardInfoList = new global::System.Collections.Generic.List<TeamAwardInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"teamAwardInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TeamAwardInfo> teamAwardInfoList {
      get { return _teamAwardInfoList; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Under tag 1, a record with id 2, type 1 and status 0 is written as the key 0x0A, a length of
    /// 4, then 0x08 0x02 0x10 0x01. The status is omitted because it is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamAwardInfo")]
    public class TeamAwardInfo : global::ProtoBuf.IExtensible {
      private int _id = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id {
        get { return _id; }
        set { _id = value; }
      }
      private int _type = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int type {
        get { return _type; }
        set { _type = value; }
      }
      /// <summary>
      /// A raw int with no set of allowed values in this class. 0 cannot be told apart from an
      /// absent field.
      /// </summary>
      private int _status = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int status {
        get { return _status; }
        set { _status = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
