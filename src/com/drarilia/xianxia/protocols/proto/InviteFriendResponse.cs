/*
 * Answers with a repeated list of integer ids in field 1, the same list shape as the request.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  /*
   *  返回的列表
   */
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteFriendResponse")]
  public class InviteFriendResponse : pb::IExtensible {
    /// <summary>
    /// Readonly and never null. An empty reply reads back as an empty list, so callers test Count
    /// rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _inviteIds = new global::System.Collections.Generic.List<int>();
    private pb::IExtension extensionObject;
    public InviteFriendResponse() {}

    [global::ProtoBuf.ProtoMember(1, Name=@"inviteIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> inviteIds {
      get { return _inviteIds; }
    }

    #region Extensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
