/*
 * Carries the server time as a single optional 64-bit field.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, ProtoContract(Name=@"GetServerNowTimeResponse")]
	public partial class GetServerNowTimeResponse : global::ProtoBuf.IExtensible
	{
		public GetServerNowTimeResponse() {}
		
		/// <summary>
		/// long holds values beyond the int range used by the time fields in the other messages. It
		/// is written as a varint only when nonzero, so a serverTime of 0 cannot be told apart from
		/// a missing field.
		/// </summary>
		private long _serverTime = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long serverTime
		{
			get { return _serverTime; }
			set { _serverTime = value; }
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
