/*
 * Defines a protobuf-net message with two required integers and two optional submessage fields
 * whose types are declared on other classes in this namespace. Unknown fields are kept in the
 * extension object.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
	[Serializable, ProtoContract(Name=@"TeamAttacJoinOrOutIndication")]
	public class TeamAttacJoinOrOutIndication : IExtensible
	{
		
		private int _type;
		/// <summary>
		/// type and kickUid are required, so both are written even when zero.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _kickUid;
		[ProtoMember(2, IsRequired = true, Name=@"kickUid", DataFormat = DataFormat.TwosComplement)]
		public int kickUid
		{
			get { return _kickUid; }
			set { _kickUid = value; }
		}
		/// <summary>
		/// Message-typed members start as null, and DefaultValue(null) marks null as the default. A
		/// null member or battleHistory writes nothing, and when the field is absent the property
		/// stays null, so readers must check for null.
		/// </summary>
		private TeamAttackInfoResponse.Member _member = default(TeamAttackInfoResponse.Member);
		[ProtoMember(3, IsRequired = false, Name=@"member", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public TeamAttackInfoResponse.Member member
		{
			get { return _member; }
			set { _member = value; }
		}
		private TeamAttackGetBattleHistoryResponse.BattleHistory _battleHistory = default(TeamAttackGetBattleHistoryResponse.BattleHistory);
		[ProtoMember(4, IsRequired = false, Name=@"battleHistory", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public TeamAttackGetBattleHistoryResponse.BattleHistory battleHistory
		{
			get { return _battleHistory; }
			set { _battleHistory = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
