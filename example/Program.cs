/*
 * Builds a hero and a monster Unit and one attack Action, runs each through protobuf-net into
 * memory and back, and prints the fields of the copy that was read back with its encoded size. The
 * local RoundTrip function serializes, rewinds and deserializes, so every printed value has
 * crossed the wire form.
 */
using System;
using System.IO;
using System.Linq;
using ProtoBuf;
using QualeTra.Battle;
using Action = QualeTra.Battle.Action;

// A caller of the library: two fighters and one attack step, each written and read back.
var hero = new Unit { uid = 1, type = Unit.eType.Hero, tid = 1001, name = "Knight", health = new Health { hp = 900, anger = 50 } };
// Property.prop is a uint, so the enum is cast here and cast back to Property.eType when printed,
// which shows the member name.
hero.props.Add(new Property { prop = (uint)Property.eType.PROP_ATK, value = 120 });
hero.props.Add(new Property { prop = (uint)Property.eType.PROP_SPEED, value = 30 });
var monster = new Unit { uid = 2, type = Unit.eType.Monstser, tid = 2001, name = "Wolf", health = new Health { hp = 400 } };
monster.props.Add(new Property { prop = (uint)Property.eType.PROP_DEF, value = 40 });

var attack = new Attack { type = Attack.eType.Normal, attacker = hero.uid, skill = 10, anger = 25 };
attack.targets.Add(monster.uid);
var damage = new Damage { unit = monster.uid, crit = true };
damage.props.Add(new Property { prop = (uint)Property.eType.PROP_HP, value = -180, hurt = true });
attack.damages.Add(damage);
var step = new Action { type = Action.eType.Attack };
step.attacks.Add(attack);

foreach (var unit in new[] { hero, monster })
{
    var read = RoundTrip(unit, out var size);
    var props = string.Join(", ", read.props.Select(p => $"{(Property.eType)p.prop}={p.value}"));
    Console.WriteLine($"Unit {read.uid} {read.type} tid {read.tid} '{read.name}' hp {read.health.hp} anger {read.health.anger} [{props}]: {size} bytes");
}

var readStep = RoundTrip(step, out var stepSize);
var readAttack = readStep.attacks[0];
// The format +#;-#;0 prints positives with a plus sign, negatives with a minus and zero as 0, so
// anger 25 shows as +25.
Console.WriteLine($"Action {readStep.type}: {readAttack.type} by {readAttack.attacker} with skill {readAttack.skill}, anger {readAttack.anger:+#;-#;0}: {stepSize} bytes");
foreach (var d in readAttack.damages)
    Console.WriteLine($"  Damage to {d.unit}{(d.crit ? " (crit)" : "")}: " + string.Join(", ", d.props.Select(p => $"{(Property.eType)p.prop} {p.value}")));

static T RoundTrip<T>(T value, out long size)
{
    var stream = new MemoryStream();
    Serializer.Serialize(stream, value);
    // Length is the number of bytes written, taken before the rewind.
    size = stream.Length;
    // Serialize leaves the position at the end; without rewinding, Deserialize would find no bytes
    // left to read.
    stream.Position = 0;
    return Serializer.Deserialize<T>(stream);
}
