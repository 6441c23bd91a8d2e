/*
 * A protobuf-net message with a required int type (field 1) and a repeated string consumId (field
 * 2).
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"HeroOrXinhunDecomposeRequest")]
    public class HeroOrXinhunDecomposeRequest : IExtensible
    {
		
		private int _type;
		[ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Get-only and never null; each string goes out as its own tagged entry in list order, and
		/// an empty list writes nothing.
		/// </summary>
		private readonly List<string> _consumId = new List<string>();
		[ProtoMember(2, Name = @"consumId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> consumId
		{
			get { return _consumId; }
		}
  
        private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
