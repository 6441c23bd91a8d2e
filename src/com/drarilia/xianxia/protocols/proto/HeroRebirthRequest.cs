/*
 * A protobuf-net message naming one heroId (required, field 1) and a repeated list of nested
 * ConsumeHero groups (field 2). Each ConsumeHero pairs a required int index with its own repeated
 * list of useHeroId strings, giving a two-level structure of index, then hero ids.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"HeroRebirthRequest")]
    public class HeroRebirthRequest : IExtensible
    {
		
		private string _heroId;
		[ProtoMember(1, IsRequired = true, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string heroId
		{
			get { return _heroId; }
			set { _heroId = value; }
		}
		/// <summary>
		/// Group order is preserved on the wire; each group also carries its own index value, which
		/// the serializer does not check against the group's position.
		/// </summary>
		private readonly List<HeroRebirthRequest.ConsumeHero> _consumeHeros = new List<HeroRebirthRequest.ConsumeHero>();
		[ProtoMember(2, Name = @"consumeHeros", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<HeroRebirthRequest.ConsumeHero> consumeHeros
		{
			get { return _consumeHeros; }
		}
  
        [Serializable, ProtoContract(Name = @"ConsumeHero")]
        public class ConsumeHero : IExtensible
        {
			
			private int _index;
			[ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int index
			{
				get { return _index; }
				set { _index = value; }
			}
			/// <summary>
			/// Each ConsumeHero owns a separate list, so an id added here belongs only to that
			/// group; an empty list writes nothing and reads back empty.
			/// </summary>
			private readonly List<string> _useHeroId = new List<string>();
			[ProtoMember(2, Name = @"useHeroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<string> useHeroId
			{
				get { return _useHeroId; }
			}
      
            private IExtension extensionObject;
		     IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
