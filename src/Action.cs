/*
 * Defines the protobuf-net wire contract for one battle action: a required kind from eType,
 * repeated lists of Attack, BuffEffect, Check and PassiveEffect records, a list of unsigned
 * numbers, and two optional speed values. The serializer reads and writes each property by its
 * ProtoMember tag and fills the readonly lists in place. Incoming fields with a tag not declared
 * here, such as 2 or 3, are kept in the extension object so a read followed by a write passes them
 * through.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace QualeTra.Battle
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Action")]
    public class Action : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Wire values come from the Value in each ProtoEnum attribute, so renumbering a member
        /// changes what is sent; Round is 0, which is also what _type holds before anything is
        /// assigned.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"eType")]
        public enum eType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"Round", Value=0)]
            Round = 0,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Attack", Value=1)]
            Attack = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Effect", Value=2)]
            Effect = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Check", Value=3)]
            Check = 3,
            
            [global::ProtoBuf.ProtoEnum(Name=@"Passive", Value=4)]
            Passive = 4
        }
        
        private Action.eType _type;
        /// <summary>
        /// The collections are created with the instance and never replaced, so the serializer
        /// appends decoded items to them; clear them before reusing an instance for another read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<QualeTra.Battle.Attack> _attacks = new global::System.Collections.Generic.List<QualeTra.Battle.Attack>();
        private readonly global::System.Collections.Generic.List<QualeTra.Battle.BuffEffect> _effects = new global::System.Collections.Generic.List<QualeTra.Battle.BuffEffect>();
        private readonly global::System.Collections.Generic.List<QualeTra.Battle.Check> _checks = new global::System.Collections.Generic.List<QualeTra.Battle.Check>();
        private readonly global::System.Collections.Generic.List<uint> _randnum = new global::System.Collections.Generic.List<uint>();
        private readonly global::System.Collections.Generic.List<QualeTra.Battle.PassiveEffect> _passives = new global::System.Collections.Generic.List<QualeTra.Battle.PassiveEffect>();
        private uint _attack_speed = default(uint);
        private uint _defend_speed = default(uint);
        private global::ProtoBuf.IExtension extensionObject;
        public Action() {}

        /// <summary>
        /// Required, so tag 1 is written even when type is Round (0), unlike the optional speeds
        /// below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Action.eType type
        {
            get { return _type; }
            set { _type = value; }
        }
        [global::ProtoBuf.ProtoMember(4, Name=@"attacks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<QualeTra.Battle.Attack> attacks
        {
            get { return _attacks; }
        }
        [global::ProtoBuf.ProtoMember(5, Name=@"effects", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<QualeTra.Battle.BuffEffect> effects
        {
            get { return _effects; }
        }
        [global::ProtoBuf.ProtoMember(6, Name=@"checks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<QualeTra.Battle.Check> checks
        {
            get { return _checks; }
        }
        /// <summary>
        /// Not marked Packed, so each number is written as its own tag 7 varint entry rather than
        /// as one length-delimited block like the lists in Unit.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"randnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> randnum
        {
            get { return _randnum; }
        }
        [global::ProtoBuf.ProtoMember(8, Name=@"passives", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<QualeTra.Battle.PassiveEffect> passives
        {
            get { return _passives; }
        }
        /// <summary>
        /// With DefaultValue 0 the field is left off the wire when it is 0, so a reader cannot tell
        /// an explicit 0 from an absent value; defend_speed behaves the same under tag 10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attack_speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint attack_speed
        {
            get { return _attack_speed; }
            set { _attack_speed = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"defend_speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint defend_speed
        {
            get { return _defend_speed; }
            set { _defend_speed = value; }
        }
        /// <summary>
        /// Returns the holder for unknown fields, creating it on first request only when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
