/*
 * Describes a request naming one pokemonId and a list of PokemonEquipInfo entries, each an index
 * paired with an equipment id. The list is written as one length-prefixed nested message per entry
 * under field 2, in list order, and is read back by appending to the existing list. All ints are
 * optional with a default of zero, so an entry with index 0 and equipId 0 serializes as an empty
 * nested message: key 0x12 and length 0x00, two bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WearPokemonEquipRequest")]
    public class WearPokemonEquipRequest : global::ProtoBuf.IExtensible
    {
        private int _pokemonId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pokemonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pokemonId
        {
            get { return _pokemonId; }
            set { _pokemonId = value; }
        }
        /// <summary>
        /// Readonly and getter-only, so callers fill it with Add; reading into an instance that
        /// already has entries appends after them, and nothing here rejects two entries with the
        /// same index.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WearPokemonEquipRequest.PokemonEquipInfo> _pokemonEquipInfo = new global::System.Collections.Generic.List<WearPokemonEquipRequest.PokemonEquipInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"pokemonEquipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WearPokemonEquipRequest.PokemonEquipInfo> pokemonEquipInfo
        {
            get { return _pokemonEquipInfo; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PokemonEquipInfo")]
        public class PokemonEquipInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Zero is left off the wire, so index 0 and an absent index read back the same.
            /// </summary>
            private int _index = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int index
            {
                get { return _index; }
                set { _index = value; }
            }
            private int _equipId = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int equipId
            {
                get { return _equipId; }
                set { _equipId = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

    }
}
