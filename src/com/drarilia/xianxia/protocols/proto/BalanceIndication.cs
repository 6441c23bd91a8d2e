/*
 * Sends one optional integer, balanceNum, and one optional string, tempParm; each is left off the
 * wire when it holds its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto{
	[Serializable, ProtoContract(Name="BalanceIndication")]
	public class BalanceIndication : IExtensible
	{
        private int _balanceNum;
        /// <summary>
        /// Initialised to string.Empty to match DefaultValue(""), so a new message, or a decoded
        /// one without tag 2, holds an empty string rather than null.
        /// </summary>
        private string _tempParm = string.Empty;
        private IExtension extensionObject;


        public BalanceIndication()
        {
        }

		[ProtoMember(1, IsRequired = false, Name="balanceNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int balanceNum
		{
			get { return this._balanceNum;  }
			set { this._balanceNum = value; }
		}

		[ProtoMember(2, IsRequired = false, Name="tempParm", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string tempParm
		{
			get { return this._tempParm;  }
			set { this._tempParm = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
