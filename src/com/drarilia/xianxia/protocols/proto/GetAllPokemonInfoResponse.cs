/*
 * Defines protobuf-net contracts for a message carrying a repeated list of PokmonInfo entries.
 * Each PokmonInfo holds an id and a star, plus three repeated child lists of AttributeInfo,
 * EquipInfo and SkillInfo, and each of those is a pair of int fields. Decoding fills this
 * two-level tree of objects in one pass. Every class keeps undeclared fields in its own extension
 * object, and only the ProtoMember tag numbers have to line up with the peer.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAllPokemonInfoResponse")]
  public class GetAllPokemonInfoResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// This readonly list has only a getter, and protobuf-net appends decoded entries to it. If one
    /// object is reused for a second deserialize, the first reply's entries stay in front of the
    /// new ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PokmonInfo> _pokmonInfo = new global::System.Collections.Generic.List<PokmonInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"pokmonInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PokmonInfo> pokmonInfo {
      get { return _pokmonInfo; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PokmonInfo")]
    public class PokmonInfo : global::ProtoBuf.IExtensible {
      private int _id = default(int);
      /// <summary>
      /// TwosComplement encodes id as a plain varint: ids 0 to 127 fit in one byte after the tag,
      /// and any negative id costs ten bytes. An id of 0 equals the DefaultValue and is not
      /// written.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id {
        get { return _id; }
        set { _id = value; }
      }
      private int _star = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int star {
        get { return _star; }
        set { _star = value; }
      }
      /// <summary>
      /// Each AttributeInfo is written under tag 3 as its own length-prefixed nested message, and
      /// the list order is kept on the wire.
      /// </summary>
      private readonly global::System.Collections.Generic.List<AttributeInfo> _attributeInfo = new global::System.Collections.Generic.List<AttributeInfo>();
      [global::ProtoBuf.ProtoMember(3, Name=@"attributeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<AttributeInfo> attributeInfo {
        get { return _attributeInfo; }
      }
      private readonly global::System.Collections.Generic.List<EquipInfo> _equipInfo = new global::System.Collections.Generic.List<EquipInfo>();
      [global::ProtoBuf.ProtoMember(4, Name=@"equipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<EquipInfo> equipInfo {
        get { return _equipInfo; }
      }
      private readonly global::System.Collections.Generic.List<SkillInfo> _skillInfo = new global::System.Collections.Generic.List<SkillInfo>();
      [global::ProtoBuf.ProtoMember(5, Name=@"skillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<SkillInfo> skillInfo {
        get { return _skillInfo; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// AttributeInfo, EquipInfo and SkillInfo are nested in GetAllPokemonInfoResponse beside
    /// PokmonInfo, not inside it, so PokmonInfo refers to them as sibling types. Only tag numbers
    /// reach the wire, so moving one of these classes does not change the encoded bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AttributeInfo")]
    public class AttributeInfo : global::ProtoBuf.IExtensible {
      private int _id = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id {
        get { return _id; }
        set { _id = value; }
      }
      /// <summary>
      /// A zero attributeValue equals the default, so it is skipped on write and reads back as 0. A
      /// zero value and a missing one look the same to the receiver.
      /// </summary>
      private int _attributeValue = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"attributeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int attributeValue {
        get { return _attributeValue; }
        set { _attributeValue = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipInfo")]
    public class EquipInfo : global::ProtoBuf.IExtensible {
      /// <summary>
      /// index and equipId travel as a pair in each element. Nothing here checks that index values
      /// are unique or within any range, so duplicate entries in equipInfo are kept exactly as
      /// sent.
      /// </summary>
      private int _index = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int index {
        get { return _index; }
        set { _index = value; }
      }
      private int _equipId = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int equipId {
        get { return _equipId; }
        set { _equipId = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillInfo")]
    public class SkillInfo : global::ProtoBuf.IExtensible {
      /// <summary>
      /// In SkillInfo, tag 1 is type and tag 2 is id, which is the reverse of the id-first order in
      /// AttributeInfo. Code that copies values between the two must match fields by name, not by
      /// position.
      /// </summary>
      private int _type = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int type {
        get { return _type; }
        set { _type = value; }
      }
      private int _id = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id {
        get { return _id; }
        set { _id = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
