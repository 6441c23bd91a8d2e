/*
 * Reply to the boss end-fight request, in protobuf-net form. It has two repeated lists of
 * BagUpdateIndication entries (minds at tag 1, awardItems at tag 2) and two optional ints,
 * skipFloor and nextfindBoosId.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XinHaiCopyBossEndFightResponse")]
	public partial class XinHaiCopyBossEndFightResponse : global::ProtoBuf.IExtensible
	{
		public XinHaiCopyBossEndFightResponse() {}
		
		/// <summary>
		/// Get-only and readonly, so the list is never null. protobuf-net adds decoded elements
		/// into this existing list, and an empty list writes nothing for tag 1.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BagUpdateIndication.Mind> _minds = new global::System.Collections.Generic.List<BagUpdateIndication.Mind>();
		[global::ProtoBuf.ProtoMember(1, Name=@"minds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BagUpdateIndication.Mind> minds
		{
			get { return _minds; }
		}
		
		private readonly global::System.Collections.Generic.List<BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<BagUpdateIndication.Item>();
		[global::ProtoBuf.ProtoMember(2, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BagUpdateIndication.Item> awardItems
		{
			get { return _awardItems; }
		}
		
		/// <summary>
		/// Optional int: 0 is not written, and a missing tag 3 reads back as 0.
		/// </summary>
		private int _skipFloor = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skipFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int skipFloor
		{
			get { return _skipFloor; }
			set { _skipFloor = value; }
		}
		private int _nextfindBoosId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nextfindBoosId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int nextfindBoosId
		{
			get { return _nextfindBoosId; }
			set { _nextfindBoosId = value; }
		}
		/// <summary>
		/// Keeps fields with unknown tags so they survive a read followed by a write, as in the
		/// request classes.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
