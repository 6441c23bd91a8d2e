/*
 * Holds a protobuf-net message of twenty player counters and flags, each an optional int under its
 * own field number, which the serializer reads and writes through the public properties. Every
 * property has a default of zero, so a zero value is left off the wire and an absent field reads
 * back as zero; a receiver cannot tell a value sent as 0 from one never sent. Values are written
 * as plain varints, so small non-negative numbers take one or two bytes while any negative number
 * takes ten. Fields the class does not map are kept in a lazily created extension object, so they
 * survive a read followed by a re-write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    /// <summary>
    /// ProtoContract's Name only affects schema text; the wire carries field numbers alone, so
    /// renaming a property keeps compatibility but changing a ProtoMember number breaks it with
    /// every peer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserUpdateIndication")]
    public class UserUpdateIndication : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The backing field starts at 0, matching the DefaultValue attribute below; the two must
        /// agree, because the serializer skips writing a value equal to DefaultValue and the reader
        /// leaves an absent field at whatever a new instance holds.
        /// </summary>
        private int _level = default(int);
        /// <summary>
        /// Example: level = 0 writes nothing, while level = 5 writes key byte 0x08 (field 1 shifted
        /// left by 3, varint wire type 0) followed by 0x05.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _exp = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private int _vipLevel = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }
        private int _curStamina = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curStamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int curStamina
        {
            get { return _curStamina; }
            set { _curStamina = value; }
        }
        private int _gold = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private int _gem = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gem
        {
            get { return _gem; }
            set { _gem = value; }
        }
        private int _honorPoint = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"honorPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int honorPoint
        {
            get { return _honorPoint; }
            set { _honorPoint = value; }
        }
        private int _friendShipPoint = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"friendShipPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int friendShipPoint
        {
            get { return _friendShipPoint; }
            set { _friendShipPoint = value; }
        }
        private int _guildState = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"guildState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int guildState
        {
            get { return _guildState; }
            set { _guildState = value; }
        }
        private int _guildHonorPoint = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"guildHonorPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int guildHonorPoint
        {
            get { return _guildHonorPoint; }
            set { _guildHonorPoint = value; }
        }
        private int _maxStamina = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"maxStamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxStamina
        {
            get { return _maxStamina; }
            set { _maxStamina = value; }
        }
        private int _maxPopulation = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"maxPopulation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxPopulation
        {
            get { return _maxPopulation; }
            set { _maxPopulation = value; }
        }
        /// <summary>
        /// An int rather than a bool, so values other than 0 and 1 pass through serialization
        /// unchanged.
        /// </summary>
        private int _isPrivilege = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"isPrivilege", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isPrivilege
        {
            get { return _isPrivilege; }
            set { _isPrivilege = value; }
        }
        /// <summary>
        /// Numbering goes from 13 to 15 here; a field 14 arriving on the wire matches no property
        /// and is kept as unknown data in the extension object rather than discarded.
        /// </summary>
        private int _isRecall = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"isRecall", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isRecall
        {
            get { return _isRecall; }
            set { _isRecall = value; }
        }
        private int _isUserGMAuthrity = default(int);
        /// <summary>
        /// From field 16 up the key needs two bytes: 16 shifted left by 3 is 128, which as a varint
        /// is 0x80 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"isUserGMAuthrity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isUserGMAuthrity
        {
            get { return _isUserGMAuthrity; }
            set { _isUserGMAuthrity = value; }
        }
        private int _skinGold = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"skinGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skinGold
        {
            get { return _skinGold; }
            set { _skinGold = value; }
        }
        private int _mHonorPoint = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"mHonorPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mHonorPoint
        {
            get { return _mHonorPoint; }
            set { _mHonorPoint = value; }
        }
        private int _hHonorPoint = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"hHonorPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hHonorPoint
        {
            get { return _hHonorPoint; }
            set { _hHonorPoint = value; }
        }
        private int _familyGold = default(int);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"familyGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int familyGold
        {
            get { return _familyGold; }
            set { _familyGold = value; }
        }
        /// <summary>
        /// No enum type is attached, so any int value, including ones the reader does not expect,
        /// deserializes without error.
        /// </summary>
        private int _reason = default(int);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reason
        {
            get { return _reason; }
            set { _reason = value; }
        }
        /// <summary>
        /// Store for unmapped fields; it stays null until protobuf-net asks for it with
        /// createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation, reachable only through the interface;
        /// Extensible.GetExtensionObject allocates the store into the field by ref when
        /// createIfMissing is true and otherwise returns the current value, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
