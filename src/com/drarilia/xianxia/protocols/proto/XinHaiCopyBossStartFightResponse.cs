/*
 * Response holding a single repeated field, figthList, made of
 * ArenaChallengeResponse.ArenaMemberInfo entries at tag 1.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XinHaiCopyBossStartFightResponse")]
	public partial class XinHaiCopyBossStartFightResponse : global::ProtoBuf.IExtensible
	{
		public XinHaiCopyBossStartFightResponse() {}
		
		/// <summary>
		/// The list is created once and exposed only through a getter. Callers fill it with Add,
		/// and a reader appends each decoded member in stream order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> _figthList = new global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"figthList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> figthList
		{
			get { return _figthList; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
