/*
 * Requests boss raid data for one fiesta. fiestaId is required, while type and startIndex are
 * optional and left off the wire when 0.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FiestaUpdateBossRaidRequest")]
  public class FiestaUpdateBossRaidRequest : global::ProtoBuf.IExtensible {
    
    private int _fiestaId = default(int);
    /// <summary>
    /// Required, so it is written even at its default of 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fiestaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fiestaId {
      get { return _fiestaId; }
      set { _fiestaId = value; }
    }
    private int _type = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    private int _startIndex = default(int);
    /// <summary>
    /// With DefaultValue 0, a startIndex of 0 is omitted and the receiver reads it back as 0. A
    /// request from index 0 therefore sends only fiestaId and any nonzero type.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"startIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int startIndex {
      get { return _startIndex; }
      set { _startIndex = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
