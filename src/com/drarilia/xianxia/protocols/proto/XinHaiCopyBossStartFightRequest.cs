/*
 * Carries the two ints of a boss fight start request. id at tag 1 is required and always written;
 * teamPoseId at tag 2 is optional and dropped when 0.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XinHaiCopyBossStartFightRequest")]
	public partial class XinHaiCopyBossStartFightRequest : global::ProtoBuf.IExtensible
	{
		public XinHaiCopyBossStartFightRequest() {}
		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// On the receiving side a teamPoseId of 0 cannot be told apart from an unset one, because
		/// both read back as 0.
		/// </summary>
		private int _teamPoseId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"teamPoseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int teamPoseId
		{
			get { return _teamPoseId; }
			set { _teamPoseId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
