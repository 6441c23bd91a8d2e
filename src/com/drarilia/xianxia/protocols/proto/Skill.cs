/*
 * Message for one skill: an optional string skillId and two required integers, templateId and
 * level.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Skill")]
  public class Skill : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Set to match DefaultValue(""), so an empty id is not written. A message without tag 1 leaves
    /// it empty rather than null.
    /// </summary>
    private string _skillId = "";
    private int _templateId;
    private int _level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }
    /// <summary>
    /// Required, so templateId and level are written even when they are zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int templateId
    {
      get { return _templateId; }
      set { _templateId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Keeps unknown fields across a read and a later write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
