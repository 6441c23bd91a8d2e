/*
 * Start-fight request for XinHaiCopy. It has the same id and teamPoseId as
 * XinHaiCopyBossStartFightRequest at tags 1 and 2, plus an optional StartFightRequest.EnemyInfo
 * sub-message at tag 6.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XinHaiCopyStartFightRequest")]
	public partial class XinHaiCopyStartFightRequest : global::ProtoBuf.IExtensible
	{
		public XinHaiCopyStartFightRequest() {}
		
		/// <summary>
		/// Required id, present in every serialized message even when it is 0.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _teamPoseId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"teamPoseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int teamPoseId
		{
			get { return _teamPoseId; }
			set { _teamPoseId = value; }
		}
		/// <summary>
		/// Tags 3 to 5 are unused. enemyInfo starts null and is written as a nested length-prefixed
		/// message only when set.
		/// </summary>
		private StartFightRequest.EnemyInfo _enemyInfo = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public StartFightRequest.EnemyInfo enemyInfo
		{
			get { return _enemyInfo; }
			set { _enemyInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
