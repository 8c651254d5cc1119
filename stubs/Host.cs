// Stand-in for the game, Unity, BepInEx and the On.* hooks.
using System;
using System.Collections.Generic;
using UnityEngine;
using Pos = PhysicalObject.Appendage.Pos;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public static Vector2 operator *(Vector2 v, float d) => new Vector2 { x = v.x * d, y = v.y * d };
    }
}

namespace BepInEx
{
    public class BaseUnityPlugin { }
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
}

namespace RWCustom { public static class Custom { } }

namespace MoreSlugcats.MoreSlugcatsEnums
{
    public static class CreatureTemplateType { public static CreatureTemplate.Type SpitLizard = new CreatureTemplate.Type(); }
}

namespace On
{
    public static class RainWorld
    {
        public delegate void orig_OnModsInit(global::RainWorld self);
        /// <summary>
        /// A plain field, so assigning it replaces any earlier hook and calling it unset throws,
        /// unlike the game's hook events, which chain every handler added.
        /// </summary>
        public static Action<orig_OnModsInit, global::RainWorld> OnModsInit;
    }

    public static class Lizard
    {
        public delegate void orig_Violence(global::Lizard self, BodyChunk source, Vector2? push, BodyChunk hitChunk, Pos appendage, Creature.DamageType type, float damage, float stun);
        public static Action<orig_Violence, global::Lizard, BodyChunk, Vector2?, BodyChunk, Pos, Creature.DamageType, float, float> Violence;
    }
}

public class SoundID
{
    public static List<string> values = new List<string>();
    public string value;
    public SoundID(string value, bool register)
    {
        this.value = value;
        if (register)
            values.Add(value);
    }
}

public class RainWorld
{
    public void OnModsInit() => On.RainWorld.OnModsInit(self => { }, this);
}

public class CreatureTemplate { public class Type { } public Type type; }
public class BodyChunk { public Vector2 vel; }
public class PhysicalObject { public class Appendage { public class Pos { } } }

public class Room
{
    public string played;
    /// <summary>
    /// Only records the sound's value, unlike the game, which plays the sound at the chunk.
    /// </summary>
    public void PlaySound(SoundID sound, BodyChunk chunk) => played = sound.value;
}

public class Creature
{
    public enum DamageType { }
    public CreatureTemplate Template = new CreatureTemplate();
    public Room room = new Room();
    public BodyChunk mainBodyChunk = new BodyChunk();
    public bool dead;
    public void Die() => dead = true;
}

public class Lizard : Creature
{
    // orig is the game's own hit: the chunk takes the push.
    public void Violence(BodyChunk source, Vector2? push, BodyChunk hitChunk, Pos appendage, DamageType type, float damage, float stun) =>
        On.Lizard.Violence((self, s, p, chunk, a, t, d, b) => chunk.vel = p ?? chunk.vel, this, source, push, hitChunk, appendage, type, damage, stun);
}
