/*
 * Holds three optional ints about XinHaiCopy at tags 1 to 3: curFightId, everyDayTimes and
 * xinhaiBossId. None is required, so an empty message decodes to all zeros.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XinHaiCopyInfoResponse")]
	public partial class XinHaiCopyInfoResponse : global::ProtoBuf.IExtensible
	{
		public XinHaiCopyInfoResponse() {}
		
		private int _curFightId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"curFightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int curFightId
		{
			get { return _curFightId; }
			set { _curFightId = value; }
		}
		/// <summary>
		/// everyDayTimes at tag 2 is left off the wire when 0, so a receiver cannot tell a count of
		/// 0 from an absent one.
		/// </summary>
		private int _everyDayTimes = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"everyDayTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int everyDayTimes
		{
			get { return _everyDayTimes; }
			set { _everyDayTimes = value; }
		}
		private int _xinhaiBossId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"xinhaiBossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int xinhaiBossId
		{
			get { return _xinhaiBossId; }
			set { _xinhaiBossId = value; }
		}
		/// <summary>
		/// Stores any tag above 3 that a reader meets, so it is kept when the object is written
		/// again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
