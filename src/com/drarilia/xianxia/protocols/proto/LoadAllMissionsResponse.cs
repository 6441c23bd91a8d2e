/*
 * Bundles three optional nested responses into one protobuf-net message under tags 1, 2 and 3.
 * Each defaults to null, and a null member is left off the wire, so a reader must null-check each
 * property before using it.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.drarilia.xianxia.protocols.proto
{
	[ProtoContract(Name = @"LoadAllMissionsResponse")]
	[Serializable]
	public class LoadAllMissionsResponse : IExtensible
	{
		private GetAllMissionsResponse _getAllMissionsResponse;
        private CarnivalInfoResponse _carnivalInfoResponse;
        private Carnival2InfoResponse _carnival2InfoResponse;

		/// <summary>
		/// DataFormat.Default on a nested message type writes it as a length-delimited embedded
		/// message.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"getAllMissionsResponse", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
        public GetAllMissionsResponse getAllMissionsResponse
		{
			get { return _getAllMissionsResponse; }
            set { _getAllMissionsResponse = value; }
		}

        [ProtoMember(2, IsRequired = false, Name = @"carnivalInfoResponse", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public CarnivalInfoResponse carnivalInfoResponse
        {
            get { return _carnivalInfoResponse; }
            set { _carnivalInfoResponse = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"carnival2InfoResponse", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Carnival2InfoResponse carnival2InfoResponse
        {
            get { return _carnival2InfoResponse; }
            set { _carnival2InfoResponse = value; }
        }

      	
		/// <summary>
		/// Unknown fields met during deserialization are stored here, created lazily by
		/// GetExtensionObject, so they survive a read-then-write round trip.
		/// </summary>
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
