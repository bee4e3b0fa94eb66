/*
 * Checks the battle messages against protobuf-net: each test builds messages, writes them to
 * bytes, reads them back and compares fields as tuples or sequences. Write, Read and RoundTrip
 * wrap the serializer in memory streams, and Prop builds a Property, so every test takes the same
 * path. Beyond round trips, hand-made byte arrays check the wire form itself: packed and unpacked
 * lists, ZigZag signed values, unknown fields kept on rewrite, default values left out and a
 * cut-short message throwing.
 */
using System;
using System.IO;
using System.Linq;
using ProtoBuf;
using Xunit;

namespace QualeTra.Battle.Tests
{
    public class BattleTests
    {
        /// <summary>
        /// ToArray copies everything written regardless of the stream's position, so no rewind is
        /// needed here.
        /// </summary>
        static byte[] Write<T>(T value)
        {
            var stream = new MemoryStream();
            Serializer.Serialize(stream, value);
            return stream.ToArray();
        }

        /// <summary>
        /// params lets a test list raw bytes inline; the stream starts at position 0 over exactly
        /// those bytes.
        /// </summary>
        static T Read<T>(params byte[] bytes) => Serializer.Deserialize<T>(new MemoryStream(bytes));

        /// <summary>
        /// Goes through a byte array and a fresh stream, so the value read back shares no object
        /// with the one written.
        /// </summary>
        static T RoundTrip<T>(T value) => Read<T>(Write(value));

        /// <summary>
        /// Property.prop holds the enum as a uint, which is why the assertions below compare
        /// against raw numbers such as 9 for PROP_ATK and 6 for PROP_HP.
        /// </summary>
        static Property Prop(Property.eType prop, int value, bool hurt = false) =>
            new Property { prop = (uint)prop, value = value, hurt = hurt };

        [Fact]
        public void UnitAtBattleStartRoundTrips()
        {
            var unit = new Unit { uid = 11, type = Unit.eType.Hero, tid = 3001, name = "Archer", max_hp = 900, manual = true,
                                  health = new Health { hp = 850, anger = 40 } };
            unit.props.Add(Prop(Property.eType.PROP_ATK, 120));
            unit.props.Add(Prop(Property.eType.PROP_HP, -35, hurt: true));
            unit.anger_skills.AddRange(new uint[] { 70, 71 });
            unit.open_skills.Add(80);
            unit.artifactskill.AddRange(new uint[] { 90, 300 });

            var read = RoundTrip(unit);

            // One tuple compares all listed fields in a single assertion, and a failure shows both
            // tuples side by side.
            Assert.Equal((11u, Unit.eType.Hero, 3001u, "Archer", 900u, true), (read.uid, read.type, read.tid, read.name, read.max_hp, read.manual));
            // The props keep their order and their sign: -35 comes back as -35 with hurt set.
            Assert.Equal(new[] { (9u, 120, false), (6u, -35, true) }, read.props.Select(p => (p.prop, p.value, p.hurt)));
            Assert.Equal(new uint[] { 70, 71 }, read.anger_skills);
            Assert.Equal(new uint[] { 80 }, read.open_skills);
            Assert.Equal(new uint[] { 90, 300 }, read.artifactskill);
            Assert.Equal((850u, 40u), (read.health.hp, read.health.anger));
        }

        [Fact]
        public void AttackStepRoundTrips()
        {
            var attack = new Attack { type = Attack.eType.Anger, attacker = 11, skill = 70, anger = -50, hp = 12 };
            attack.targets.AddRange(new uint[] { 21, 22 });
            attack.cooperators.Add(12);

            var first = new Damage { unit = 21, crit = true, rebirth = new Rebirth { elem = 4, hp = 300 } };
            first.props.Add(Prop(Property.eType.PROP_HP, -240, hurt: true));
            first.buffs.Add(new BuffChange { type = BuffChange.eType.kAttach, attach = new BuffAttach { buff = 501, change = Prop(Property.eType.PROP_DEF, -10) } });
            // A collection initializer such as buffs = { 400, 401 } calls Add on the existing list
            // rather than assigning a new one.
            first.buffs.Add(new BuffChange { type = BuffChange.eType.kDetach, detach = new BuffDetach { elem = 2, buffs = { 400, 401 } } });
            first.buffs.Add(new BuffChange { type = BuffChange.eType.kEffects, effects = { new BuffEffect { unit = 21, buff = 502, detach = true } } });
            first.damageother.Add(new Damage { unit = 23, parry = true, stateBuffs = { 7 } });
            attack.damages.Add(first);
            attack.damages.Add(new Damage { unit = 22, type = Damage.eType.Dodge });
            attack.guards.Add(new Guard { unit = 22, elem = 1, guarder = 24 });
            attack.passiveEffects.Add(new PassiveEffect { unit = 11, elem = 3, type = 2, isAttacker = 1, change = Prop(Property.eType.PROP_ANGER, 10) });
            var action = new Action { type = Action.eType.Attack };
            action.attacks.Add(attack);

            var read = RoundTrip(action);

            Assert.Equal(Action.eType.Attack, read.type);
            var a = Assert.Single(read.attacks);
            Assert.Equal((Attack.eType.Anger, 11u, 70u, -50, 12), (a.type, a.attacker, a.skill, a.anger, a.hp));
            Assert.Equal(new uint[] { 21, 22 }, a.targets);
            Assert.Equal(new uint[] { 12 }, a.cooperators);
            Assert.Equal(2, a.damages.Count);
            var d = a.damages[0];
            // status and type were never set on this Damage, so they must read back as their
            // Normal defaults.
            Assert.Equal((21u, true, Status.Normal, Damage.eType.Normal), (d.unit, d.crit, d.status, d.type));
            Assert.Equal((6u, -240, true), (d.props[0].prop, d.props[0].value, d.props[0].hurt));
            Assert.Equal((4u, 300u), (d.rebirth.elem, d.rebirth.hp));
            Assert.Equal(new[] { BuffChange.eType.kAttach, BuffChange.eType.kDetach, BuffChange.eType.kEffects }, d.buffs.Select(b => b.type));
            // 10u is PROP_DEF's number; the attached change keeps its negative value.
            Assert.Equal((501u, 10u, -10), (d.buffs[0].attach.buff, d.buffs[0].attach.change.prop, d.buffs[0].attach.change.value));
            Assert.Equal(2u, d.buffs[1].detach.elem);
            Assert.Equal(new uint[] { 400, 401 }, d.buffs[1].detach.buffs);
            Assert.Equal((21u, 502u, true), (d.buffs[2].effects[0].unit, d.buffs[2].effects[0].buff, d.buffs[2].effects[0].detach));
            var other = Assert.Single(d.damageother);
            Assert.Equal((23u, true), (other.unit, other.parry));
            Assert.Equal(new uint[] { 7 }, other.stateBuffs);
            Assert.Equal((22u, Damage.eType.Dodge, Status.Normal), (a.damages[1].unit, a.damages[1].type, a.damages[1].status));
            var g = Assert.Single(a.guards);
            Assert.Equal((22u, 1u, 24u), (g.unit, g.elem, g.guarder));
            var p = Assert.Single(a.passiveEffects);
            // 7u is PROP_ANGER's number, and isAttacker is compared as a number, not a bool.
            Assert.Equal((11u, 3u, 2u, 1u, 7u, 10), (p.unit, p.elem, p.type, p.isAttacker, p.change.prop, p.change.value));
        }

        [Fact]
        public void EffectAndPassiveStepsRoundTrip()
        {
            var effect = new Action { type = Action.eType.Effect };
            var poison = new BuffEffect { unit = 21, buff = 600, status = Status.Normal, change = Prop(Property.eType.PROP_HP, -80, hurt: true),
                                          rebirth = new Rebirth { hp = 50 } };
            // Two equal changes in one list check that repeated messages with the same content are
            // both kept, not merged.
            poison.OtherChanges.Add(new OtherChange { unit = 22, change = { Prop(Property.eType.PROP_HP, -20), Prop(Property.eType.PROP_HP, -20) } });
            effect.effects.Add(poison);
            effect.effects.Add(new BuffEffect { unit = 22, buff = 601, detach = true });

            var readEffect = RoundTrip(effect);

            Assert.Equal(Action.eType.Effect, readEffect.type);
            Assert.Equal(2, readEffect.effects.Count);
            var e = readEffect.effects[0];
            // detach was left unset, so it reads back false.
            Assert.Equal((21u, 600u, Status.Normal, false, -80, 50u), (e.unit, e.buff, e.status, e.detach, e.change.value, e.rebirth.hp));
            var o = Assert.Single(e.OtherChanges);
            Assert.Equal(22u, o.unit);
            Assert.Equal(new[] { -20, -20 }, o.change.Select(c => c.value));
            Assert.Equal((22u, 601u, true, Status.Normal), (readEffect.effects[1].unit, readEffect.effects[1].buff, readEffect.effects[1].detach, readEffect.effects[1].status));

            var passive = new Action { type = Action.eType.Passive };
            passive.passives.Add(new PassiveEffect { unit = 11, elem = 5, change = Prop(Property.eType.PROP_SPEED, 15) });
            // This passive carries a buffChange instead of a change, so both shapes of
            // PassiveEffect are covered.
            passive.passives.Add(new PassiveEffect { unit = 12, buffChange = new BuffChange { type = BuffChange.eType.kDetach, detach = new BuffDetach { buffs = { 700 } } } });

            var readPassive = RoundTrip(passive);

            Assert.Equal(Action.eType.Passive, readPassive.type);
            Assert.Equal(2, readPassive.passives.Count);
            // 8u is PROP_SPEED's number.
            Assert.Equal((11u, 5u, 8u, 15), (readPassive.passives[0].unit, readPassive.passives[0].elem, readPassive.passives[0].change.prop, readPassive.passives[0].change.value));
            Assert.Equal(12u, readPassive.passives[1].unit);
            Assert.Equal(BuffChange.eType.kDetach, readPassive.passives[1].buffChange.type);
            Assert.Equal(new uint[] { 700 }, readPassive.passives[1].buffChange.detach.buffs);
        }

        [Fact]
        public void RoundAndCheckStepsRoundTrip()
        {
            var round = new Action { type = Action.eType.Round, attack_speed = 120, defend_speed = 95 };
            // Repeats and a zero check that the list keeps every entry in order, duplicates
            // included.
            round.randnum.AddRange(new uint[] { 42, 7, 42, 0, 7 });

            var readRound = RoundTrip(round);

            Assert.Equal((Action.eType.Round, 120u, 95u), (readRound.type, readRound.attack_speed, readRound.defend_speed));
            Assert.Equal(new uint[] { 42, 7, 42, 0, 7 }, readRound.randnum);

            var check = new Action { type = Action.eType.Check };
            check.checks.Add(new Check { unit = 21, hp = 0, anger = 0 });
            check.checks.Add(new Check { unit = 22, hp = 640, anger = 100 });

            var readCheck = RoundTrip(check);

            Assert.Equal(Action.eType.Check, readCheck.type);
            Assert.Equal(new[] { (21u, 0u, 0u), (22u, 640u, 100u) }, readCheck.checks.Select(c => (c.unit, c.hp, c.anger)));
        }

        /// <summary>
        /// Under the protobuf standard, a parser must accept a repeated scalar field both packed
        /// (one length-delimited record) and unpacked (one record per element); the two arrays here
        /// give the same lists in each form. In the first, 0x18 is field 3 as a varint, repeated
        /// for 12 and 13, and 0x42 0x02 opens field 8 with two bytes of packed values.
        /// </summary>
        [Fact]
        public void ReadsBytesAnotherPeerWrote()
        {
            // type 2, attacker 11, cooperators 12 and 13 unpacked, targets 21 and 22 packed, hp -1 and anger -3 as ZigZag
            var attack = Read<Attack>(0x08, 0x02, 0x10, 0x0B, 0x18, 0x0C, 0x18, 0x0D, 0x42, 0x02, 0x15, 0x16, 0x48, 0x01, 0x60, 0x05);

            // ZigZag maps 1 back to -1 and 5 back to -3, so hp and anger read as signed values.
            Assert.Equal((Attack.eType.Anger, 11u, -1, -3), (attack.type, attack.attacker, attack.hp, attack.anger));
            Assert.Equal(new uint[] { 12, 13 }, attack.cooperators);
            Assert.Equal(new uint[] { 21, 22 }, attack.targets);

            // the same lists in the other form: cooperators packed, targets unpacked
            var other = Read<Attack>(0x08, 0x02, 0x10, 0x0B, 0x1A, 0x02, 0x0C, 0x0D, 0x40, 0x15, 0x40, 0x16);

            // Here 0x1A 0x02 is field 3 packed into two bytes, and each 0x40 is one unpacked field
            // 8 element.
            Assert.Equal(new uint[] { 12, 13 }, other.cooperators);
            Assert.Equal(new uint[] { 21, 22 }, other.targets);
        }

        /// <summary>
        /// Field 15 as a varint gives the key byte 0x78 (15 shifted left by 3), followed by 42 as
        /// 0x2A.
        /// </summary>
        [Fact]
        public void UnknownFieldsSurviveReadAndWrite()
        {
            // a Check with unit 1, hp 2, anger 3, and field 15 = 42 that Check does not have
            var bytes = new byte[] { 0x08, 0x01, 0x10, 0x02, 0x18, 0x03, 0x78, 0x2A };

            var check = Read<Check>(bytes);

            Assert.Equal((1u, 2u, 3u), (check.unit, check.hp, check.anger));
            // The rewrite matches byte for byte only if the unknown field is kept and written
            // after unit, hp and anger.
            Assert.Equal(bytes, Write(check));
        }

        /// <summary>
        /// A key byte is the field number shifted left by 3, plus the wire type: 0x08 is field 1
        /// and 0x20 is field 4, both varints, and 0x09 is PROP_ATK's number 9. For Check, hp and
        /// anger appear as 0x10 0x00 and 0x18 0x00.
        /// </summary>
        [Fact]
        public void WritesTheStandardWireForm()
        {
            // value -3 under tag 4 as ZigZag 5; hurt false is left out
            Assert.Equal(new byte[] { 0x08, 0x09, 0x20, 0x05 }, Write(Prop(Property.eType.PROP_ATK, -3)));
            // required fields are written even at zero
            Assert.Equal(new byte[] { 0x08, 0x15, 0x10, 0x00, 0x18, 0x00 }, Write(new Check { unit = 21 }));
            // defaults are left out
            Assert.Empty(Write(new BuffChange()));
        }

        /// <summary>
        /// 0x22 0x08 opens field 4 as a length-delimited record of 8 bytes, but only two follow, so
        /// the reader reaches the end of the stream inside the name.
        /// </summary>
        [Fact]
        public void MessageCutShortThrows()
        {
            // a Unit whose name says 8 bytes and ends after 2 of them
            Assert.Throws<EndOfStreamException>(() => Read<Unit>(0x08, 0x0B, 0x10, 0x04, 0x18, 0x03, 0x22, 0x08, 0x47, 0x75));
        }
    }
}
