/*
 * A protobuf-net message with one required int, levelId under tag 1, written even when 0; unknown
 * fields received with it are kept in extensionObject and written back on re-serialization.
 */
using ProtoBuf;
using System;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"HoidayRefreshRedCommand")]
    public class HoidayRefreshRedCommand : IExtensible
    {
		
		private int _levelId;
		[ProtoMember(1, IsRequired = true, Name = @"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int levelId
		{
			get { return _levelId; }
			set { _levelId = value; }
		}
  
        private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
