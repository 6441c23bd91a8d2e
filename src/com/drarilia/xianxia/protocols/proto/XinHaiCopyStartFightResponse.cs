/*
 * Reply to a start-fight request, with three repeated lists: the fighters
 * (ArenaChallengeResponse.ArenaMemberInfo, tag 1), team positions (StartFightRequest.TeamPos, tag
 * 2) and drop rewards (StartFightResponse.Reward, tag 3). Its tag 1 matches
 * XinHaiCopyBossStartFightResponse, which carries only that list.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XinHaiCopyStartFightResponse")]
	public partial class XinHaiCopyStartFightResponse : global::ProtoBuf.IExtensible
	{
		public XinHaiCopyStartFightResponse() {}
		
		private readonly global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> _figthList = new global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"figthList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> figthList
		{
			get { return _figthList; }
		}
		
		/// <summary>
		/// Readonly, get-only list that protobuf-net fills in place on read. With no elements, tag
		/// 2 is not written at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StartFightRequest.TeamPos> _teamPos = new global::System.Collections.Generic.List<StartFightRequest.TeamPos>();
		[global::ProtoBuf.ProtoMember(2, Name=@"teamPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StartFightRequest.TeamPos> teamPos
		{
			get { return _teamPos; }
		}
		
		/// <summary>
		/// Drop rewards follow the same rule, so a caller checks Count, not null, to detect an
		/// empty result.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StartFightResponse.Reward> _dropReward = new global::System.Collections.Generic.List<StartFightResponse.Reward>();
		[global::ProtoBuf.ProtoMember(3, Name=@"dropReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StartFightResponse.Reward> dropReward
		{
			get { return _dropReward; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
