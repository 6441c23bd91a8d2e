/*
 * Carries one integer role identifier in field 1 to start a discussion. Because the field is
 * marked required, protobuf-net writes it even when it is zero. Any unrecognised fields are kept
 * in the extension store so they survive being re-serialised.
 */
using System;
using ProtoBuf;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  /*
   * 玩家发起开始讨论
   */
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"InitiateDiscussionRequest")]
  public class InitiateDiscussionRequest : pb::IExtensible {
    private int _roleUid;
    private pb::IExtension extensionObject;
    public InitiateDiscussionRequest() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleUid {
      get { return _roleUid; }
      set { _roleUid = value; }
    }

    #region Extensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
