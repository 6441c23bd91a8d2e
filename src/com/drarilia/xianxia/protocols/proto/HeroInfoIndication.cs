/*
 * A protobuf-net message whose only content is a repeated field 1 of
 * GetAllHeroesResponse.HeroAndArmyInfo entries, plus a holder for unknown fields so they survive
 * being read and then written again.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"HeroInfoIndication")]
    public class HeroInfoIndication : IExtensible
    {
		
		/// <summary>
		/// Readonly and created with the object, so it is never null; deserialization appends into
		/// this same list instead of replacing it.
		/// </summary>
		private readonly List<GetAllHeroesResponse.HeroAndArmyInfo> _heroAndArmyInfo = new List<GetAllHeroesResponse.HeroAndArmyInfo>();
		[ProtoMember(1, Name = @"heroAndArmyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GetAllHeroesResponse.HeroAndArmyInfo> heroAndArmyInfo
		{
			get { return _heroAndArmyInfo; }
		}
  
        private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
