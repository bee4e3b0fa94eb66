/*
 * Describes one battle participant as a protobuf-net message: three required identifiers (uid,
 * type, tid), an optional name, a list of Property records, optional scalar values, an optional
 * nested Health message, and several packed lists of unsigned numbers. Each property maps to a
 * fixed ProtoMember tag from 1 to 27; optional scalars are left off the wire while they equal
 * their declared default, and lists are filled in place by the serializer. Fields with tags not
 * declared here are kept in the extension object so a read followed by a write passes them
 * through.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace QualeTra.Battle
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Unit")]
    public class Unit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Set type before serializing: the members start at 1, and the field's initial 0 matches
        /// none of them.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"eType")]
        public enum eType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"Actor", Value=1)]
            Actor = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Hero", Value=2)]
            Hero = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Monstser", Value=3)]
            Monstser = 3,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Npc", Value=4)]
            Npc = 4
        }
        
        /// <summary>
        /// uid, type and tid have no initializer and no DefaultValue because they are required;
        /// their C# default of 0 is written as-is if never set.
        /// </summary>
        private uint _uid;
        private Unit.eType _type;
        private uint _tid;
        /// <summary>
        /// Starts as the empty string so name is not null on a fresh instance; with
        /// DefaultValue("") an empty name is not written.
        /// </summary>
        private string _name = "";
        private readonly global::System.Collections.Generic.List<QualeTra.Battle.Property> _props = new global::System.Collections.Generic.List<QualeTra.Battle.Property>();
        private readonly global::System.Collections.Generic.List<uint> _anger_skills = new global::System.Collections.Generic.List<uint>();
        private uint _campTitle = default(uint);
        private uint _mountId = default(uint);
        private uint _max_hp = default(uint);
        private uint _max_anger = default(uint);
        private uint _normal_skill = default(uint);
        private uint _counter_skill = default(uint);
        private readonly global::System.Collections.Generic.List<uint> _passive_elements = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// health starts null and stays null after reading a message without tag 14, so callers
        /// must check it before reading hp or anger.
        /// </summary>
        private Health _health = null;
        private bool _manual = false;
        private uint _level = default(uint);
        private readonly global::System.Collections.Generic.List<uint> _open_skills = new global::System.Collections.Generic.List<uint>();
        private readonly global::System.Collections.Generic.List<uint> _dead_skills = new global::System.Collections.Generic.List<uint>();
        private readonly global::System.Collections.Generic.List<uint> _figthsoul_skills = new global::System.Collections.Generic.List<uint>();
        private readonly global::System.Collections.Generic.List<uint> _labels = new global::System.Collections.Generic.List<uint>();
        private uint _fashionid = default(uint);
        private readonly global::System.Collections.Generic.List<uint> _artifactskill = new global::System.Collections.Generic.List<uint>();
        private uint _small_anger = default(uint);
        private uint _small_startrate = default(uint);
        private uint _small_addrate = default(uint);
        private uint _armsid = default(uint);
        private uint _armslv = default(uint);
        private global::ProtoBuf.IExtension extensionObject;
        public Unit() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Unit.eType type
        {
            get { return _type; }
            set { _type = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tid
        {
            get { return _tid; }
            set { _tid = value; }
        }
        /// <summary>
        /// Protobuf encodes strings as a length prefix followed by UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Each Property is written as its own length-delimited submessage under tag 5; lists of
        /// messages cannot be packed, unlike the uint lists below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"props", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Property> props
        {
            get { return _props; }
        }

        /// <summary>
        /// Packed: the whole list goes out as one length-delimited tag 6 entry of varints; for ids
        /// 5 and 300 the bytes are 32 (tag 6, wire type 2), 03 (length), 05, then AC 02 for 300.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"anger_skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<uint> anger_skills
        {
            get { return _anger_skills; }
        }
        /// <summary>
        /// Optional scalars from here on are skipped on write while they equal 0 and come back as 0
        /// when absent, so 0 also stands for "not set".
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"campTitle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint campTitle
        {
            get { return _campTitle; }
            set { _campTitle = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"mountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint mountId
        {
            get { return _mountId; }
            set { _mountId = value; }
        }
        /// <summary>
        /// Plain values with no link to health: this class does not relate health.hp to max_hp or
        /// health.anger to max_anger.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"max_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint max_hp
        {
            get { return _max_hp; }
            set { _max_hp = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"max_anger", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint max_anger
        {
            get { return _max_anger; }
            set { _max_anger = value; }
        }
        /// <summary>
        /// normal_skill and counter_skill hold one id each, unlike the anger_skills list; a stored
        /// 0 is not written and is indistinguishable from an unset skill.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"normal_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint normal_skill
        {
            get { return _normal_skill; }
            set { _normal_skill = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"counter_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint counter_skill
        {
            get { return _counter_skill; }
            set { _counter_skill = value; }
        }
        /// <summary>
        /// Same packed encoding as anger_skills, under tag 13.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, Name=@"passive_elements", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<uint> passive_elements
        {
            get { return _passive_elements; }
        }

        /// <summary>
        /// Written as a nested length-delimited Health message only when not null; its hp and anger
        /// follow Health's own default-0 omission, so a Health with both at 0 encodes as an empty
        /// submessage (tag 14, length 0).
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"health", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public Health health
        {
            get { return _health; }
            set { _health = value; }
        }
        /// <summary>
        /// Written only when true, as varint 1 under tag 15; false is omitted and reads back as
        /// false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"manual", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(false)]
        public bool manual
        {
            get { return _manual; }
            set { _manual = value; }
        }
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// open_skills, dead_skills, figthsoul_skills, labels and artifactskill all share the
        /// packed layout of anger_skills, each under its own tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, Name=@"open_skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<uint> open_skills
        {
            get { return _open_skills; }
        }

        [global::ProtoBuf.ProtoMember(18, Name=@"dead_skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<uint> dead_skills
        {
            get { return _dead_skills; }
        }

        [global::ProtoBuf.ProtoMember(19, Name=@"figthsoul_skills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<uint> figthsoul_skills
        {
            get { return _figthsoul_skills; }
        }

        [global::ProtoBuf.ProtoMember(20, Name=@"labels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<uint> labels
        {
            get { return _labels; }
        }
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"fashionid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint fashionid
        {
            get { return _fashionid; }
            set { _fashionid = value; }
        }

        [global::ProtoBuf.ProtoMember(22, Name=@"artifactskill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<uint> artifactskill
        {
            get { return _artifactskill; }
        }
        /// <summary>
        /// Each uint is encoded as a varint, so values under 128 take one byte after the tag and
        /// the largest uint takes five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"small_anger", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint small_anger
        {
            get { return _small_anger; }
            set { _small_anger = value; }
        }
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"small_startrate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint small_startrate
        {
            get { return _small_startrate; }
            set { _small_startrate = value; }
        }
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"small_addrate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint small_addrate
        {
            get { return _small_addrate; }
            set { _small_addrate = value; }
        }
        /// <summary>
        /// armsid and armslv are independent optional fields; this class does not reject setting
        /// armslv without armsid.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"armsid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint armsid
        {
            get { return _armsid; }
            set { _armsid = value; }
        }
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"armslv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint armslv
        {
            get { return _armslv; }
            set { _armslv = value; }
        }
        /// <summary>
        /// Creates the store for unrecognised fields when createIfMissing is true; otherwise
        /// returns whatever is already stored, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
