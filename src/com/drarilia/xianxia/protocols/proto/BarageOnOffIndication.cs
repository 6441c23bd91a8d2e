/*
 * Toggles a state for one plot id; both fields are required, so the string plotId and the integer
 * state are written in every message, even when state is zero.
 */
using System;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto{
	[Serializable, ProtoContract(Name="BarageOnOffIndication")]
	public class BarageOnOffIndication : IExtensible
	{
        /// <summary>
        /// Unlike the optional string fields elsewhere, this one has no initial value, so it stays
        /// null until it is set or decoded.
        /// </summary>
        private string _plotId;
        private int _state;
        private IExtension extensionObject;


        public BarageOnOffIndication()
        {
        }

		[ProtoMember(1, IsRequired = true, Name="plotId", DataFormat = DataFormat.Default)]
		public string plotId
		{
			get { return this._plotId;  }
			set { this._plotId = value; }
		}

		[ProtoMember(2, IsRequired = true, Name="state", DataFormat = DataFormat.TwosComplement)]
		public int state
		{
			get { return this._state;  }
			set { this._state = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
