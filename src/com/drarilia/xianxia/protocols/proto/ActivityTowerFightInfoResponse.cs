/*
 * Reply carrying one optional integer, schedule, under tag 1. A value of 0 is not written, so an
 * empty message decodes to schedule 0, and any unknown tags go to the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"ActivityTowerFightInfoResponse")]
    public class ActivityTowerFightInfoResponse : IExtensible
    {
        private int _schedule = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"schedule", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int schedule
        {
            get { return _schedule; }
            set { _schedule = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
