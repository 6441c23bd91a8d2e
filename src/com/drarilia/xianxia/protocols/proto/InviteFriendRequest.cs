/*
 * Carries a repeated list of integer role ids, so several invitations go out in a single message.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using pb = global::ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages
  /*
   * 邀请好友加入公会
   */
  [Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteFriendRequest")]
  public class InviteFriendRequest : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<int> _inviteRoleId = new global::System.Collections.Generic.List<int>();
    private pb::IExtension extensionObject;
    public InviteFriendRequest() {}

    /// <summary>
    /// Not packed: each id gets its own field-1 tag and a varint, so three ids cost three tags.
    /// Duplicates are kept exactly as added.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"inviteRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> inviteRoleId {
      get { return _inviteRoleId; }
    }

    #region Extensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

}
