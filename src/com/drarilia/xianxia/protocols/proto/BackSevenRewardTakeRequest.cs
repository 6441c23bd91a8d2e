/*
 * Asks to take the reward for one day, naming the day index and an integer type, both optional
 * with zero defaults. A request for index 0 and type 0 therefore carries no fields, and the
 * receiver gets the same zeros from the defaults.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto{
	[Serializable, ProtoContract(Name="BackSevenRewardTakeRequest")]
	public class BackSevenRewardTakeRequest : IExtensible
	{
        private int _dayIndex;
        private int _type;
        private IExtension extensionObject;


        public BackSevenRewardTakeRequest()
        {
        }

		[ProtoMember(1, IsRequired = false, Name="dayIndex", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dayIndex
		{
			get { return this._dayIndex;  }
			set { this._dayIndex = value; }
		}

		[ProtoMember(2, IsRequired = false, Name="type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return this._type;  }
			set { this._type = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
