/*
 * Request naming a reward entry by id together with the holiday it belongs to, both sent as
 * required varint integers.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"ActivityHolidayTakeScoreRewardRequest")]
    public class ActivityHolidayTakeScoreRewardRequest : IExtensible
    {
        public ActivityHolidayTakeScoreRewardRequest() { }

        private int _id;
        /// <summary>
        /// Numbering starts at tag 2 and no member uses tag 1, so a tag-1 field arriving here is
        /// kept in the extension object rather than read into a property.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _holidayId;
        [ProtoMember(3, IsRequired = true, Name = @"holidayId", DataFormat = DataFormat.TwosComplement)]
        public int holidayId
        {
            get { return _holidayId; }
            set { _holidayId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
