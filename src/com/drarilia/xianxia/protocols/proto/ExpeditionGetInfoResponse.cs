/*
 * Describes expedition state as a protobuf-net message: the current enemy as a nested EnemyInfo
 * record, a list of reward integers, dieHeroIds strings, and lists of bag items and Minds.
 * ExpeditionFightEndResponse also uses the nested EnemyInfo class for its nextEnemyInfos field, so
 * changing EnemyInfo's field numbers changes both messages. Field number 3 is not declared here
 * and 4 is not declared in EnemyInfo. A value arriving under either number goes to the extension
 * object instead of a property.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace com.drarilia.xianxia.protocols.proto {
    [global::System.Serializable, pb::ProtoContract(Name=@"ExpeditionGetInfoResponse")]
    public class ExpeditionGetInfoResponse : pb::IExtensible {
    public ExpeditionGetInfoResponse() {}
    
    /// <summary>
    /// The current enemy defaults to null and is left off the wire until assigned.
    /// </summary>
    private com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo _currEnemyInfos = default(com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"currEnemyInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.drarilia.xianxia.protocols.proto.ExpeditionGetInfoResponse.EnemyInfo currEnemyInfos {
      get { return _currEnemyInfos; }
      set { _currEnemyInfos = value; }
    }

    /// <summary>
    /// rewards is a repeated signed varint field, and since packed encoding is not requested, each
    /// integer is written with its own tag. The reader fills the list in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _rewards = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> rewards {
      get { return _rewards; }
    }
  
    /// <summary>
    /// Each id is a separate length-prefixed UTF-8 string under field 4. Duplicates are kept as
    /// given, since List does not remove them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _dieHeroIds = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"dieHeroIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> dieHeroIds {
      get { return _dieHeroIds; }
    }

    /// <summary>
    /// items and Minds reuse the BagUpdateIndication nested types, so a change to those types
    /// changes the content of this message too.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _items = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(5, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> items {
      get { return _items; }
    }
  
    private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> _Minds = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMember(6, Name=@"Minds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> Minds {
      get { return _Minds; }
    }

      /// <summary>
      /// This store holds unknown fields of the outer message only; EnemyInfo has its own extension
      /// object.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Holds one enemy entry. Its integer fields are checkId, enemyUid, enemyLevel, enemyHead,
    /// forces, enemyFrame and serverId, and its strings are enemyName and familyName. It also holds
    /// a list of ArenaGetInfoResponse.Team entries. Every scalar is optional and dropped when zero
    /// or empty, so an all-default EnemyInfo encodes to an empty sub-message.
    /// </summary>
    [global::System.Serializable, pb::ProtoContract(Name=@"EnemyInfo")]
    public class EnemyInfo : pb::IExtensible {
      public EnemyInfo() {}
      
      private int _checkId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"checkId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int checkId {
        get { return _checkId; }
        set { _checkId = value; }
      }
      /// <summary>
      /// enemyUid and serverId are signed varints, so a negative value such as -1 takes ten bytes
      /// after the tag.
      /// </summary>
      private int _enemyUid;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enemyUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int enemyUid {
        get { return _enemyUid; }
        set { _enemyUid = value; }
      }
      /// <summary>
      /// Each element here is an ArenaGetInfoResponse.Team, not the StartFightRequest.TeamPos used
      /// by the fight messages, so the two position lists are not interchangeable.
      /// </summary>
      private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse.Team> _enemyTeamPoses = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse.Team>();
      [global::ProtoBuf.ProtoMember(3, Name=@"enemyTeamPoses", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse.Team> enemyTeamPoses {
        get { return _enemyTeamPoses; }
      }
    
    /// <summary>
    /// Field numbers jump from 3 to 5 here, because number 4 is not declared in EnemyInfo.
    /// </summary>
    private string _enemyName = string.Empty;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enemyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string enemyName {
        get { return _enemyName; }
        set { _enemyName = value; }
      }
      private int _enemyLevel;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enemyLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int enemyLevel {
        get { return _enemyLevel; }
        set { _enemyLevel = value; }
      }
      private string _familyName = string.Empty;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"familyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string familyName {
        get { return _familyName; }
        set { _familyName = value; }
      }
     
      private int _enemyHead;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"enemyHead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int enemyHead {
        get { return _enemyHead; }
        set { _enemyHead = value; }
      }
      private int _forces;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"forces", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int forces {
        get { return _forces; }
        set { _forces = value; }
      }
      private int _enemyFrame;
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"enemyFrame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int enemyFrame {
        get { return _enemyFrame; }
        set { _enemyFrame = value; }
      }
      private int _serverId;
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int serverId {
        get { return _serverId; }
        set { _serverId = value; }
      }
      /// <summary>
      /// Each EnemyInfo keeps its own store of unknown fields, separate from the one in the
      /// enclosing response.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
