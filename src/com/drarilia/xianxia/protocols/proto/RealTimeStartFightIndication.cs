/*
 * Defines the protobuf-net contract for a message with two integer user ids, uid1 and uid2, and
 * two lists of StartFightRequest.TeamPos entries, player1 and player2. It also holds a list of
 * ArenaChallengeResponse.ArenaMemberInfo entries named figthList, an integer randomSeed and an
 * integer home. The class only holds data: protobuf-net reads and writes each property by its
 * field number. Fields it does not recognise are kept in the extension object, so they are written
 * back out on the next serialization.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RealTimeStartFightIndication")]
  public class RealTimeStartFightIndication : pb::IExtensible {
    private int _uid1;
    private int _uid2;
    /// <summary>
    /// Repeated fields are reached through getter-only properties over these readonly lists, so
    /// deserialization appends to the existing list rather than replacing it. Reading into an
    /// instance that already holds entries leaves the old entries in front of the new ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> _player1 = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>();
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> _player2 = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>();
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> _figthList = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo>();
    private int _randomSeed;
    private int _home;
    private pb::IExtension extensionObject;

    /// <summary>
    /// IsRequired is false and the default is 0, so a zero uid1 is left off the wire and reads back
    /// as 0. A value such as 5 is written as tag byte 8, which is (1 &lt;&lt; 3) | 0 for a varint,
    /// followed by the byte 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int uid1 {
      get { return _uid1; }
      set { _uid1 = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int uid2 {
      get { return _uid2; }
      set { _uid2 = value; }
    }

    /// <summary>
    /// Each TeamPos element is written as its own length-delimited entry under field 3, and list
    /// order is kept on the wire and after reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"player1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> player1 {
      get { return _player1; }
    }

    [global::ProtoBuf.ProtoMember(4, Name=@"player2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> player2 {
      get { return _player2; }
    }

    [global::ProtoBuf.ProtoMember(5, Name=@"figthList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> figthList {
      get { return _figthList; }
    }

    /// <summary>
    /// With TwosComplement the seed is a plain varint. Small positive seeds take one or two bytes,
    /// but a negative seed is sign-extended and costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"randomSeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int randomSeed {
      get { return _randomSeed; }
      set { _randomSeed = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"home", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int home {
      get { return _home; }
      set { _home = value; }
    }
    #region Extensensions
    /// <summary>
    /// protobuf-net calls this to find storage for unknown fields. Storage is created only when
    /// createIfMissing is true, so a message that never met unknown fields yields null here.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }

}

#endregion Designer generated code
