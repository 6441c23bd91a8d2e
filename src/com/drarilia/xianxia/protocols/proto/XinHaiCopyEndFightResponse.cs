/*
 * Reply to the XinHaiCopy end-fight request, as a protobuf-net contract. It has three repeated
 * lists (award messages at tag 1, award items at tag 2, minds at tag 7) and four optional ints.
 * The lists are never null. The ints read back as 0 when the sender left them out, so 0 means both
 * "not sent" and "zero".
 */
namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XinHaiCopyEndFightResponse")]
	public partial class XinHaiCopyEndFightResponse : global::ProtoBuf.IExtensible
	{
		public XinHaiCopyEndFightResponse() {}
		
		/// <summary>
		/// Repeated tag 1 of EndFightResponse.AwardMessage. protobuf-net appends to this list on
		/// read, so reading into an object that already has entries adds to them instead of
		/// replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<EndFightResponse.AwardMessage> _awardMessage = new global::System.Collections.Generic.List<EndFightResponse.AwardMessage>();
		[global::ProtoBuf.ProtoMember(1, Name=@"awardMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<EndFightResponse.AwardMessage> awardMessage
		{
			get { return _awardMessage; }
		}
		
		private readonly global::System.Collections.Generic.List<BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<BagUpdateIndication.Item>();
		[global::ProtoBuf.ProtoMember(2, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BagUpdateIndication.Item> awardItems
		{
			get { return _awardItems; }
		}
		
		/// <summary>
		/// Tag 3; 0 is the default and is skipped on write.
		/// </summary>
		private int _curFightId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"curFightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int curFightId
		{
			get { return _curFightId; }
			set { _curFightId = value; }
		}
		private int _maxStamina = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxStamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxStamina
		{
			get { return _maxStamina; }
			set { _maxStamina = value; }
		}
		/// <summary>
		/// maxPopulation is at tag 5. Tag 6 is not declared, and the next member jumps to 7.
		/// </summary>
		private int _maxPopulation = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maxPopulation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxPopulation
		{
			get { return _maxPopulation; }
			set { _maxPopulation = value; }
		}
		/// <summary>
		/// This list has the same element type and name as XinHaiCopyBossEndFightResponse.minds,
		/// but there it is tag 1 and here it is tag 7. The two responses are therefore not
		/// interchangeable on the wire for this list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BagUpdateIndication.Mind> _minds = new global::System.Collections.Generic.List<BagUpdateIndication.Mind>();
		[global::ProtoBuf.ProtoMember(7, Name=@"minds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BagUpdateIndication.Mind> minds
		{
			get { return _minds; }
		}
		
		/// <summary>
		/// findBossId and xinhaiBossId at tags 8 and 9 are plain varints, so a negative id would
		/// take ten bytes.
		/// </summary>
		private int _findBossId = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"findBossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int findBossId
		{
			get { return _findBossId; }
			set { _findBossId = value; }
		}
		private int _xinhaiBossId = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"xinhaiBossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int xinhaiBossId
		{
			get { return _xinhaiBossId; }
			set { _xinhaiBossId = value; }
		}
		/// <summary>
		/// Collects fields under tags this class does not declare, for example 6 or anything above
		/// 9, so they are kept on re-serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
