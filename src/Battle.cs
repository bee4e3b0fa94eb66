/*
 * Describes a battle record as protobuf-net message contracts that carry data only and have no
 * logic of their own. Attack sits at the top and lists Damage, Guard and PassiveEffect entries. A
 * Damage holds Property changes, BuffChange entries, an optional Rebirth and further Damage
 * entries nested inside it. A BuffChange carries an optional BuffAttach, an optional BuffDetach
 * and a list of BuffEffect, and a BuffEffect can hold OtherChange entries, each again a list of
 * Property. The serializer finds every member by the tag number in its ProtoMember attribute, so
 * tags, not declaration order or member names, decide the wire layout, and each class keeps an
 * extension object so fields with tags it does not declare survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

// message Property
namespace QualeTra.Battle
{
    [System.Serializable, ProtoContract(Name = @"Property")]
    public partial class Property : IExtensible
    {
        /// <summary>
        /// prop and value are required, so they are written on every serialization even when they
        /// hold 0. hurt is optional with a declared default of false, so it reaches the wire only
        /// when true, and a reader that finds no tag 3 leaves it false.
        /// </summary>
        private uint _prop;
        private int _value;
        private bool _hurt = default(bool);
        /// <summary>
        /// Tag 1, encoded as a varint. For a uint, TwosComplement is the plain unsigned varint, so
        /// 300 takes two bytes and anything below 128 takes one.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"prop", DataFormat = DataFormat.TwosComplement)]
        public uint prop
        {
            get{ return this._prop; }
            set{ this._prop = value; }
        }
        /// <summary>
        /// Tag 4 with ZigZag, which interleaves signs so small magnitudes stay short: -5 becomes 9
        /// and 5 becomes 10, each a single byte, whereas a negative int under TwosComplement would
        /// take ten bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"value", DataFormat = DataFormat.ZigZag)]
        public int value
        {
            get{ return this._value; }
            set{ this._value = value; }
        }
        /// <summary>
        /// Tag 3. No member of Property uses tag 2, so a field numbered 2 in incoming data is kept
        /// by the extension object rather than landing in any property.
        /// </summary>
        [DefaultValue(default(bool))]
        [ProtoMember(3, IsRequired = false, Name = @"hurt", DataFormat = DataFormat.Default)]
        public bool hurt
        {
            get { return this._hurt; }
            set { this._hurt = value; }
        }
        /// <summary>
        /// Holds fields the contract does not declare. GetExtensionObject creates it only when
        /// createIfMissing is true, so a message that never met unknown fields keeps it null.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// Numbered codes in separate groups: 0, 6 to 12, 20 to 27, 50 to 59, 82 to 86 and 500 to
        /// 507. No member of Property is typed as eType, and prop is a plain uint, so prop carries
        /// any number whether or not a constant here names it.
        /// </summary>
        [ProtoContract(Name = @"eType")]
        public enum eType
        {
            [ProtoEnum(Name = @"PROP_HPMAX", Value = 0)]
            PROP_HPMAX = 0,
            [ProtoEnum(Name = @"PROP_HP", Value = 6)]
            PROP_HP = 6,
            [ProtoEnum(Name = @"PROP_ANGER", Value = 7)]
            PROP_ANGER = 7,
            [ProtoEnum(Name = @"PROP_SPEED", Value = 8)]
            PROP_SPEED = 8,
            [ProtoEnum(Name = @"PROP_ATK", Value = 9)]
            PROP_ATK = 9,
            [ProtoEnum(Name = @"PROP_DEF", Value = 10)]
            PROP_DEF = 10,
            [ProtoEnum(Name = @"PROP_MATK", Value = 11)]
            PROP_MATK = 11,
            [ProtoEnum(Name = @"PROP_MDEF", Value = 12)]
            PROP_MDEF = 12,
            [ProtoEnum(Name = @"PROP_DODGE", Value = 20)]
            PROP_DODGE = 20,
            [ProtoEnum(Name = @"PROP_HIT", Value = 21)]
            PROP_HIT = 21,
            [ProtoEnum(Name = @"PROP_CRIT", Value = 22)]
            PROP_CRIT = 22,
            [ProtoEnum(Name = @"PROP_CRIT_COUNTER", Value = 23)]
            PROP_CRIT_COUNTER = 23,
            [ProtoEnum(Name = @"PROP_PARRY", Value = 24)]
            PROP_PARRY = 24,
            [ProtoEnum(Name = @"PROP_DParry", Value = 25)]
            PROP_DParry = 25,
            [ProtoEnum(Name = @"PROP_COUNTER", Value = 26)]
            PROP_COUNTER = 26,
            [ProtoEnum(Name = @"PROP_DCOUNTER", Value = 27)]
            PROP_DCOUNTER = 27,
            [ProtoEnum(Name = @"PROP_ATK_BONUS", Value = 50)]
            PROP_ATK_BONUS = 50,
            [ProtoEnum(Name = @"PROP_ATK_REDUCE", Value = 51)]
            PROP_ATK_REDUCE = 51,
            [ProtoEnum(Name = @"PROP_MATK_BONUS", Value = 52)]
            PROP_MATK_BONUS = 52,
            [ProtoEnum(Name = @"PROP_MATK_REDUCE", Value = 53)]
            PROP_MATK_REDUCE = 53,
            [ProtoEnum(Name = @"PROP_CRIT_BONUS", Value = 54)]
            PROP_CRIT_BONUS = 54,
            [ProtoEnum(Name = @"PROP_CRIT_REDUCE", Value = 55)]
            PROP_CRIT_REDUCE = 55,
            [ProtoEnum(Name = @"PROP_RTREAT", Value = 56)]
            PROP_RTREAT = 56,
            [ProtoEnum(Name = @"PROP_HPHEALREDUCE", Value = 57)]
            PROP_HPHEALREDUCE = 57,
            [ProtoEnum(Name = @"PROP_DAMAGE_BONUS", Value = 58)]
            PROP_DAMAGE_BONUS = 58,
            [ProtoEnum(Name = @"PROP_DAMAGE_REDUCE", Value = 59)]
            PROP_DAMAGE_REDUCE = 59,
            [ProtoEnum(Name = @"PROP_VAMPIRE", Value = 82)]
            PROP_VAMPIRE = 82,
            [ProtoEnum(Name = @"PROP_BOUNCE_HURT", Value = 83)]
            PROP_BOUNCE_HURT = 83,
            [ProtoEnum(Name = @"PROP_HPABSORB", Value = 84)]
            PROP_HPABSORB = 84,
            [ProtoEnum(Name = @"PROP_MHPABSORB", Value = 85)]
            PROP_MHPABSORB = 85,
            [ProtoEnum(Name = @"PROP_NHPABSORB", Value = 86)]
            PROP_NHPABSORB = 86,
            [ProtoEnum(Name = @"PROP_ABSORB_ANGER", Value = 500)]
            PROP_ABSORB_ANGER = 500,
            [ProtoEnum(Name = @"PROP_ATTACKERHPABSORB", Value = 501)]
            PROP_ATTACKERHPABSORB = 501,
            [ProtoEnum(Name = @"PROP_MATTACKERHPABSORB", Value = 502)]
            PROP_MATTACKERHPABSORB = 502,
            [ProtoEnum(Name = @"PROP_ANGERKILL", Value = 503)]
            PROP_ANGERKILL = 503,
            [ProtoEnum(Name = @"PROP_HITEDRECOVERHP", Value = 504)]
            PROP_HITEDRECOVERHP = 504,
            [ProtoEnum(Name = @"PROP_HURTRECOVERHP", Value = 505)]
            PROP_HURTRECOVERHP = 505,
            [ProtoEnum(Name = @"PROP_NATTACKHPABSORB", Value = 506)]
            PROP_NATTACKHPABSORB = 506,
            [ProtoEnum(Name = @"PROP_DEADANGER", Value = 507)]
            PROP_DEADANGER = 507,
        }
    }
}


// message BuffAttach
namespace QualeTra.Battle
{
    [System.Serializable, ProtoContract(Name = @"BuffAttach")]
    public partial class BuffAttach : IExtensible
    {
        /// <summary>
        /// buff on tag 1 is required and always written. change is an embedded Property, written as
        /// a length-prefixed message under tag 2 and left off the wire while null, so a reader gets
        /// null rather than an empty Property when none was sent.
        /// </summary>
        private uint _buff;
        private Property _change = null;
        [ProtoMember(1, IsRequired = true, Name = @"buff", DataFormat = DataFormat.TwosComplement)]
        public uint buff
        {
            get{ return this._buff; }
            set{ this._buff = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"change", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Property change
        {
            get{ return this._change; }
            set{ this._change = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}


// message BuffDetach
namespace QualeTra.Battle
{
    [System.Serializable, ProtoContract(Name = @"BuffDetach")]
    public partial class BuffDetach : IExtensible
    {
        /// <summary>
        /// elem defaults to 0 and is omitted when 0, so a reader cannot tell an explicit 0 from an
        /// absent elem.
        /// </summary>
        private uint _elem = default(uint);
        /// <summary>
        /// Created once and exposed without a setter, so callers fill it with Add. protobuf-net
        /// appends into this same instance when reading, which means the list is never null, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly List<uint> _buffs = new List<uint>();
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"elem", DataFormat = DataFormat.TwosComplement)]
        public uint elem
        {
            get { return this._elem; }
            set { this._elem = value; }
        }
        /// <summary>
        /// Tag 2, repeated and not packed: each id is written with its own key, so three small ids
        /// cost three key bytes plus three value bytes.
        /// </summary>
        [ProtoMember(2, Name = @"buffs", DataFormat = DataFormat.TwosComplement)]
        public List<uint> buffs
        {
            get { return this._buffs; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}


// message BuffChange
namespace QualeTra.Battle
{
    [System.Serializable, ProtoContract(Name = @"BuffChange")]
    public partial class BuffChange : IExtensible
    {
        /// <summary>
        /// Defaults to kAttach, which is 0 and so also omitted on the wire. A reader of a message
        /// without tag 1 therefore sees kAttach.
        /// </summary>
        private eType _type = eType.kAttach;
        private BuffAttach _attach = null;
        private BuffDetach _detach = null;
        private readonly List<BuffEffect> _effects = new List<BuffEffect>();
        [DefaultValue(eType.kAttach)]
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public eType type
        {
            get { return this._type; }
            set { this._type = value; }
        }
        /// <summary>
        /// Nothing in this class links type to which of attach, detach or effects is filled. Each
        /// is serialized on its own: attach and detach only when non-null, and effects only when
        /// the list has entries.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"attach", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public BuffAttach attach
        {
            get { return this._attach; }
            set { this._attach = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"detach", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public BuffDetach detach
        {
            get { return this._detach; }
            set { this._detach = value; }
        }
        /// <summary>
        /// Each BuffEffect is written as its own length-prefixed message under tag 4. The list is
        /// get-only and starts empty, like the other repeated members in this file.
        /// </summary>
        [ProtoMember(4, Name = @"effects", DataFormat = DataFormat.Default)]
        public List<BuffEffect> effects
        {
            get { return this._effects; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// Three codes stored in type. kAttach is 0 and therefore the value a fresh BuffChange
        /// already holds.
        /// </summary>
        [ProtoContract(Name = @"eType")]
        public enum eType
        {
            [ProtoEnum(Name = @"kAttach", Value = 0)]
            kAttach = 0,
            [ProtoEnum(Name = @"kDetach", Value = 1)]
            kDetach = 1,
            [ProtoEnum(Name = @"kEffects", Value = 2)]
            kEffects = 2,
        }
    }
}


// message Rebirth
namespace QualeTra.Battle
{
    [System.Serializable, ProtoContract(Name = @"Rebirth")]
    public partial class Rebirth : IExtensible
    {
        /// <summary>
        /// Both fields are optional uints with default 0. A Rebirth with hp 0 writes no hp field at
        /// all, and a reader gets 0 back from the default.
        /// </summary>
        private uint _elem = default(uint);
        private uint _hp = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"elem", DataFormat = DataFormat.TwosComplement)]
        public uint elem
        {
            get { return this._elem; }
            set { this._elem = value; }
        }
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
        public uint hp
        {
            get { return this._hp; }
            set { this._hp = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}


// message Guard
namespace QualeTra.Battle
{
    [System.Serializable, ProtoContract(Name = @"Guard")]
    public partial class Guard : IExtensible
    {
        /// <summary>
        /// unit and guarder are required and written even when 0. elem sits between them on tag 2
        /// and is written only when non-zero.
        /// </summary>
        private uint _unit;
        private uint _elem = default(uint);
        private uint _guarder;
        [ProtoMember(1, IsRequired = true, Name = @"unit", DataFormat = DataFormat.TwosComplement)]
        public uint unit
        {
            get{ return this._unit; }
            set{ this._unit = value; }
        }
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"elem", DataFormat = DataFormat.TwosComplement)]
        public uint elem
        {
            get { return this._elem; }
            set { this._elem = value; }
        }
        [ProtoMember(3, IsRequired = true, Name = @"guarder", DataFormat = DataFormat.TwosComplement)]
        public uint guarder
        {
            get{ return this._guarder; }
            set{ this._guarder = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}


// message OtherChange
namespace QualeTra.Battle
{
    [System.Serializable, ProtoContract(Name = @"OtherChange")]
    public partial class OtherChange : IExtensible
    {
        /// <summary>
        /// unit is omitted when 0. change is a repeated embedded Property, and each entry is
        /// written as its own length-prefixed message under tag 2, so an OtherChange with no
        /// entries and unit 0 serializes to nothing.
        /// </summary>
        private uint _unit = default(uint);
        private readonly List<Property> _change = new List<Property>();
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"unit", DataFormat = DataFormat.TwosComplement)]
        public uint unit
        {
            get { return this._unit; }
            set { this._unit = value; }
        }
        [ProtoMember(2, Name = @"change", DataFormat = DataFormat.Default)]
        public List<Property> change
        {
            get { return this._change; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}


// message BuffEffect
namespace QualeTra.Battle
{
    [System.Serializable, ProtoContract(Name = @"BuffEffect")]
    public partial class BuffEffect : IExtensible
    {
        /// <summary>
        /// unit and buff are required. The rest are written only when they differ from their
        /// declared defaults: change and rebirth when non-null, status when not Status.Normal,
        /// detach when true, and OtherChanges when it has entries.
        /// </summary>
        private uint _unit;
        private uint _buff;
        private Property _change = null;
        private Status _status = Status.Normal;
        private bool _detach = default(bool);
        private Rebirth _rebirth = null;
        private readonly List<OtherChange> _OtherChanges = new List<OtherChange>();
        [ProtoMember(1, IsRequired = true, Name = @"unit", DataFormat = DataFormat.TwosComplement)]
        public uint unit
        {
            get{ return this._unit; }
            set{ this._unit = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"buff", DataFormat = DataFormat.TwosComplement)]
        public uint buff
        {
            get{ return this._buff; }
            set{ this._buff = value; }
        }
        /// <summary>
        /// Tag 4. No member of BuffEffect uses tag 3, so a field with that number in the input is
        /// held by the extension object.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"change", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Property change
        {
            get{ return this._change; }
            set{ this._change = value; }
        }
        [DefaultValue(Status.Normal)]
        [ProtoMember(5, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        public Status status
        {
            get{ return this._status; }
            set{ this._status = value; }
        }
        [DefaultValue(default(bool))]
        [ProtoMember(6, IsRequired = false, Name = @"detach", DataFormat = DataFormat.Default)]
        public bool detach
        {
            get { return this._detach; }
            set { this._detach = value; }
        }
        [DefaultValue(null)]
        [ProtoMember(7, IsRequired = false, Name = @"rebirth", DataFormat = DataFormat.Default)]
        public Rebirth rebirth
        {
            get { return this._rebirth; }
            set { this._rebirth = value; }
        }
        /// <summary>
        /// Each OtherChange carries its own unit and Property list, so one BuffEffect can record
        /// changes under several unit ids at once.
        /// </summary>
        [ProtoMember(8, Name = @"OtherChanges", DataFormat = DataFormat.Default)]
        public List<OtherChange> OtherChanges
        {
            get { return this._OtherChanges; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}


// message Damage
namespace QualeTra.Battle
{
    [System.Serializable, ProtoContract(Name = @"Damage")]
    public partial class Damage : IExtensible
    {
        /// <summary>
        /// unit is the only required field. status, type, crit and parry are written only when they
        /// differ from Status.Normal, eType.Normal and false, and each list only when it has
        /// entries.
        /// </summary>
        private uint _unit;
        private readonly List<Property> _props = new List<Property>();
        private Status _status = Status.Normal;
        private eType _type = eType.Normal;
        private bool _crit = default(bool);
        private bool _parry = default(bool);
        private readonly List<BuffChange> _buffs = new List<BuffChange>();
        private Rebirth _rebirth = null;
        private readonly List<uint> _stateBuffs = new List<uint>();
        /// <summary>
        /// Damage contains a list of Damage, so records can nest to any depth. Writing and reading
        /// recurse through each level, and every nested entry is a length-prefixed message under
        /// tag 11.
        /// </summary>
        private readonly List<Damage> _damageother = new List<Damage>();
        [ProtoMember(1, IsRequired = true, Name = @"unit", DataFormat = DataFormat.TwosComplement)]
        public uint unit
        {
            get{ return this._unit; }
            set{ this._unit = value; }
        }
        [ProtoMember(2, Name = @"props", DataFormat = DataFormat.Default)]
        public List<Property> props
        {
            get { return this._props; }
        }
        [DefaultValue(Status.Normal)]
        [ProtoMember(3, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        public Status status
        {
            get{ return this._status; }
            set{ this._status = value; }
        }
        [DefaultValue(eType.Normal)]
        [ProtoMember(5, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public eType type
        {
            get { return this._type; }
            set { this._type = value; }
        }
        [DefaultValue(default(bool))]
        [ProtoMember(6, IsRequired = false, Name = @"crit", DataFormat = DataFormat.Default)]
        public bool crit
        {
            get { return this._crit; }
            set { this._crit = value; }
        }
        /// <summary>
        /// parry uses tag 10 although it is declared after crit on tag 6. protobuf-net writes
        /// members in tag order, so on the wire parry follows stateBuffs on tag 9. No member of
        /// Damage uses tag 4.
        /// </summary>
        [DefaultValue(default(bool))]
        [ProtoMember(10, IsRequired = false, Name = @"parry", DataFormat = DataFormat.Default)]
        public bool parry
        {
            get { return this._parry; }
            set { this._parry = value; }
        }
        /// <summary>
        /// Each BuffChange is embedded under tag 7. Its own type, attach, detach and effects rules
        /// apply inside each entry.
        /// </summary>
        [ProtoMember(7, Name = @"buffs", DataFormat = DataFormat.Default)]
        public List<BuffChange> buffs
        {
            get { return this._buffs; }
        }
        [DefaultValue(null)]
        [ProtoMember(8, IsRequired = false, Name = @"rebirth", DataFormat = DataFormat.Default)]
        public Rebirth rebirth
        {
            get { return this._rebirth; }
            set { this._rebirth = value; }
        }
        /// <summary>
        /// Not packed here, unlike stateBuffs on Attack, so each id in this list carries its own
        /// key.
        /// </summary>
        [ProtoMember(9, Name = @"stateBuffs", DataFormat = DataFormat.TwosComplement)]
        public List<uint> stateBuffs
        {
            get { return this._stateBuffs; }
        }
        [ProtoMember(11, Name = @"damageother", DataFormat = DataFormat.Default)]
        public List<Damage> damageother
        {
            get { return this._damageother; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// Normal (0) is the default and never written. Dodge is 2, and DodgeBuff is 1000, which
        /// needs a two-byte varint because it is at least 128.
        /// </summary>
        [ProtoContract(Name = @"eType")]
        public enum eType
        {
            
            [ProtoEnum(Name = @"Normal", Value = 0)]
            Normal = 0,
            
            [ProtoEnum(Name = @"Dodge", Value = 2)]
            Dodge = 2,
            
            [ProtoEnum(Name = @"DodgeBuff", Value = 1000)]
            DodgeBuff = 1000,
        }
    }
}


// message PassiveEffect
namespace QualeTra.Battle
{
    [System.Serializable, ProtoContract(Name = @"PassiveEffect")]
    public partial class PassiveEffect : IExtensible
    {
        /// <summary>
        /// Every field is optional and left out when 0 or null. A PassiveEffect with all defaults
        /// therefore serializes to an empty byte sequence, apart from any fields its extension
        /// object holds.
        /// </summary>
        private uint _unit = default(uint);
        private uint _elem = default(uint);
        private Property _change = null;
        private uint _type = default(uint);
        private uint _isAttacker = default(uint);
        private BuffChange _buffChange = null;
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"unit", DataFormat = DataFormat.TwosComplement)]
        public uint unit
        {
            get { return this._unit; }
            set { this._unit = value; }
        }
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"elem", DataFormat = DataFormat.TwosComplement)]
        public uint elem
        {
            get { return this._elem; }
            set { this._elem = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"change", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Property change
        {
            get{ return this._change; }
            set{ this._change = value; }
        }
        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public uint type
        {
            get { return this._type; }
            set { this._type = value; }
        }
        /// <summary>
        /// A uint rather than a bool: any non-zero number is written as given, and 0 is not
        /// written.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name = @"isAttacker", DataFormat = DataFormat.TwosComplement)]
        public uint isAttacker
        {
            get { return this._isAttacker; }
            set { this._isAttacker = value; }
        }
        /// <summary>
        /// Embeds a full BuffChange, so one passive effect can carry attach, detach and effect data
        /// under the same rules as Damage.buffs entries.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(6, IsRequired = false, Name = @"buffChange", DataFormat = DataFormat.Default)]
        public BuffChange buffChange
        {
            get { return this._buffChange; }
            set { this._buffChange = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}


// message Attack
namespace QualeTra.Battle
{
    [System.Serializable, ProtoContract(Name = @"Attack")]
    public partial class Attack : IExtensible
    {
        /// <summary>
        /// type and attacker are required and always written. The type field starts at 0, a value
        /// no member of Attack.eType carries, until it is assigned.
        /// </summary>
        private eType _type;
        private uint _attacker;
        /// <summary>
        /// cooperators on tag 3 is repeated without packing, while targets and stateBuffs use
        /// Packed. Each form is fixed per tag by its attribute.
        /// </summary>
        private readonly List<uint> _cooperators = new List<uint>();
        private uint _skill = default(uint);
        private readonly List<Damage> _damages = new List<Damage>();
        private int _anger = default(int);
        private int _hp = default(int);
        private readonly List<uint> _targets = new List<uint>();
        private readonly List<uint> _stateBuffs = new List<uint>();
        private readonly List<Guard> _guards = new List<Guard>();
        private readonly List<PassiveEffect> _passiveEffects = new List<PassiveEffect>();
        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public eType type
        {
            get{ return this._type; }
            set{ this._type = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"attacker", DataFormat = DataFormat.TwosComplement)]
        public uint attacker
        {
            get{ return this._attacker; }
            set{ this._attacker = value; }
        }
        [ProtoMember(3, Name = @"cooperators", DataFormat = DataFormat.TwosComplement)]
        public List<uint> cooperators
        {
            get { return this._cooperators; }
        }
        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name = @"skill", DataFormat = DataFormat.TwosComplement)]
        public uint skill
        {
            get { return this._skill; }
            set { this._skill = value; }
        }
        [ProtoMember(5, Name = @"damages", DataFormat = DataFormat.Default)]
        public List<Damage> damages
        {
            get { return this._damages; }
        }
        /// <summary>
        /// anger and hp use ZigZag, like Property.value, so a negative value such as -20 encodes as
        /// 39 in one byte. Both are left off when 0.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(12, IsRequired = false, Name = @"anger", DataFormat = DataFormat.ZigZag)]
        public int anger
        {
            get { return this._anger; }
            set { this._anger = value; }
        }
        /// <summary>
        /// hp on tag 9 is declared before targets on tag 8, but the wire order follows tags. No
        /// member of Attack uses tag 6 or 7.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name = @"hp", DataFormat = DataFormat.ZigZag)]
        public int hp
        {
            get { return this._hp; }
            set { this._hp = value; }
        }
        /// <summary>
        /// Packed writes all ids as one length-delimited block. For targets 1, 2, 3 that is one
        /// key, one length byte and three value bytes (5 bytes) instead of three key-and-value
        /// pairs (6 bytes), and an empty list writes nothing.
        /// </summary>
        [ProtoMember(8, Name = @"targets", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<uint> targets
        {
            get { return this._targets; }
        }
        [ProtoMember(10, Name = @"stateBuffs", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<uint> stateBuffs
        {
            get { return this._stateBuffs; }
        }
        /// <summary>
        /// Each Guard is embedded under tag 11 with its required unit and guarder.
        /// </summary>
        [ProtoMember(11, Name = @"guards", DataFormat = DataFormat.Default)]
        public List<Guard> guards
        {
            get { return this._guards; }
        }
        /// <summary>
        /// The highest tag in Attack. Each PassiveEffect is embedded as a length-prefixed message
        /// under tag 13.
        /// </summary>
        [ProtoMember(13, Name = @"passiveEffects", DataFormat = DataFormat.Default)]
        public List<PassiveEffect> passiveEffects
        {
            get { return this._passiveEffects; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// Codes run from 1 to 10 with no 0, unlike the other eType enums in this file, which all
        /// start at 0.
        /// </summary>
        [ProtoContract(Name = @"eType")]
        public enum eType
        {
            
            [ProtoEnum(Name = @"Normal", Value = 1)]
            Normal = 1,
            
            [ProtoEnum(Name = @"Anger", Value = 2)]
            Anger = 2,
            
            [ProtoEnum(Name = @"Group", Value = 3)]
            Group = 3,
            
            [ProtoEnum(Name = @"Nested", Value = 4)]
            Nested = 4,
            
            [ProtoEnum(Name = @"Counter", Value = 5)]
            Counter = 5,
            
            [ProtoEnum(Name = @"Chase", Value = 6)]
            Chase = 6,
            
            [ProtoEnum(Name = @"Open", Value = 7)]
            Open = 7,
            
            [ProtoEnum(Name = @"Dead", Value = 8)]
            Dead = 8,
            
            [ProtoEnum(Name = @"FightSoul", Value = 9)]
            FightSoul = 9,
            
            [ProtoEnum(Name = @"Artifact", Value = 10)]
            Artifact = 10,
        }
    }
}
