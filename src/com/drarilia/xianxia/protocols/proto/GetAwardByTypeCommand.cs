/*
 * Requests an award by integer type, with an optional string of extra parameters alongside.
 * awardType is required and always written, while backUp_Prams is left out when it is empty.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto{
	[Serializable, ProtoContract(Name="GetAwardByTypeCommand")]
	public class GetAwardByTypeCommand : IExtensible
	{
        private int _awardType;
        private IExtension extensionObject;


        /// <summary>
        /// Starts as string.Empty, matching its DefaultValue, so it reads back as empty rather than
        /// null when the sender omits tag 2.
        /// </summary>
        private string _backUp_Prams = string.Empty;


        public GetAwardByTypeCommand()
        {
        }

		[ProtoMember(1, IsRequired = true, Name="awardType", DataFormat = DataFormat.TwosComplement)]
		public int awardType
		{
			get { return this._awardType;  }
			set { this._awardType = value; }
		}

		[ProtoMember(2, IsRequired = false, Name="backUp_Prams", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string backUp_Prams
		{
			get { return this._backUp_Prams;  }
			set { this._backUp_Prams = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
