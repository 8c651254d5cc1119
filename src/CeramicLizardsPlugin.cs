/*
 * Makes spit lizards die on any hit: the plugin hooks lizard damage and mod initialization, and
 * for a spit lizard it kills it, plays a custom sound, and then passes the hit on with its
 * momentum scaled up.
 */
using System.Security.Permissions;
using UnityEngine;
using RWCustom;
using BepInEx;


namespace ceramiclizards
{
    // This is the code for your mod. It's a BepInEx plugin so it uses the BaseUnityPlugin class as base.
    [BepInPlugin("jalranor.ceramiclizards", "ceramiclizards", "0.1.1")]
    public class CeramicLizardsPlugin : BaseUnityPlugin
    {

        /// <summary>
        /// Created with the plugin and created again on the first mod initialization.
        /// </summary>
        SoundID testsound = new SoundID("CeramicSound", true);

        bool isInit = false;
        private void RWOnModsInit(On.RainWorld.orig_OnModsInit orig, RainWorld self)
        {
            orig(self);

            // The guard lets the sound be set up only once for each plugin instance, even if
            // initialization runs again.
            if (isInit)
                return;
            isInit = true;
            testsound = new SoundID("CeramicSound", true);
        }

        public void OnEnable()
        {

            On.Lizard.Violence += hookcreature;
            On.RainWorld.OnModsInit += RWOnModsInit;
        }
        private void hookcreature(On.Lizard.orig_Violence orig, Lizard self, BodyChunk source, Vector2? directionAndMomentum, BodyChunk hitChunk, PhysicalObject.Appendage.Pos hitAppendage, Creature.DamageType type, float damage, float stunBonus)
        {

            if (self != null && self.Template.type == MoreSlugcats.MoreSlugcatsEnums.CreatureTemplateType.SpitLizard)
            {
                self.Die();
                self.room.PlaySound(testsound, self.mainBodyChunk);

                // A null direction stays null under the lifted multiply; otherwise (0.5, 0)
                // becomes (500, 0).
                orig(self, source, directionAndMomentum * 1000, hitChunk, hitAppendage, type, damage, stunBonus);
            }

            else orig(self, source, directionAndMomentum, hitChunk, hitAppendage, type, damage, stunBonus);
        }
    }
}
