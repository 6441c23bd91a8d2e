/*
 * A protobuf-net message carrying a single repeated int voiceIds under tag 1, one unpacked varint
 * entry per id in list order.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"HeroVoiceIndication")]
    public class HeroVoiceIndication : IExtensible
    {
		
		/// <summary>
		/// Duplicates are kept as separate entries; nothing here removes them.
		/// </summary>
		private readonly List<int> _voiceIds = new List<int>();
		[ProtoMember(1, Name = @"voiceIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> voiceIds
		{
			get { return _voiceIds; }
		}
  
        private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
