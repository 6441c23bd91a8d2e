/*
 * Request naming an event and a level by integer id, both sent as required varint fields under
 * tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"ActivityHolidaySaveEventRequest")]
    public class ActivityHolidaySaveEventRequest : IExtensible
    {
        public ActivityHolidaySaveEventRequest() { }

        private int _eventId;
        /// <summary>
        /// IsRequired makes the serializer write this field even when it is 0; TwosComplement
        /// encodes it as a varint, so a negative id costs ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"eventId", DataFormat = DataFormat.TwosComplement)]
        public int eventId
        {
            get { return _eventId; }
            set { _eventId = value; }
        }

        private int _levelId;
        [ProtoMember(2, IsRequired = true, Name = @"levelId", DataFormat = DataFormat.TwosComplement)]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
