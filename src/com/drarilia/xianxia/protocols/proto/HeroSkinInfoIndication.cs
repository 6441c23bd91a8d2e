/*
 * A protobuf-net message whose only field is a repeated int skinTemplateId under tag 1, written
 * unpacked as one tagged varint per element.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"HeroSkinInfoIndication")]
    public class HeroSkinInfoIndication : IExtensible
    {
		
		/// <summary>
		/// Get-only, so receivers add to this list; it reads back empty, not null, when the field
		/// is absent.
		/// </summary>
		private readonly List<int> _skinTemplateId = new List<int>();
		[ProtoMember(1, Name = @"skinTemplateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> skinTemplateId
		{
			get { return _skinTemplateId; }
		}
  
        private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
