/*
 * Defines a protobuf-net message whose only declared field is an optional submessage at field 1,
 * plus an extension object for unknown fields.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
	[Serializable, ProtoContract(Name=@"TeamAttackBattleResultIndication")]
	public class TeamAttackBattleResultIndication : IExtensible
	{
		/// <summary>
		/// Null by default and not written while null, so a message without field 1 deserializes
		/// with battleHistory still null.
		/// </summary>
		private TeamAttackGetBattleHistoryResponse.BattleHistory _battleHistory = default(TeamAttackGetBattleHistoryResponse.BattleHistory);
		[ProtoMember(1, IsRequired = false, Name=@"battleHistory", DataFormat = DataFormat.Default)]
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
