/*
 * Turns every creature spawn in the world into DropBugs. Awake hooks the SimpleSpawner and Lineage
 * constructors. Each hook swaps the creature arguments and then calls the original constructor
 * with the rest passed through unchanged.
 */
using BepInEx;
using System;
using DROPWIGHELL;
using On.World;
using UnityEngine;
using System.Security.Permissions;
using System.Security;

namespace ExamplePlugin
{
    [BepInPlugin("fenverel.DropwigHell", "Dropwig Hell", "1.0.0")]
    public class Plugin : BaseUnityPlugin
    {
        private void Awake()
        {
            // Both hooks are attached once at plugin start, so they affect every spawner
            // constructed after that.
            On.World.SimpleSpawner.ctor += OverrideSpawn;
            On.World.Lineage.ctor += OverrideLineageSpawn;
        }

        private void OverrideLineageSpawn(On.World.Lineage.orig_ctor orig, World.Lineage self, int region, int inRegionSpawnerIndex, WorldCoordinate den, int[] types, float[] progChances, string[] spwnDt, int conflictNumber)
        {
            // The original types array is discarded, so each lineage gets two DropBug entries
            // whatever it listed before.
            types = new[] { CreatureTemplate.Type.DropBug.Index, CreatureTemplate.Type.DropBug.Index };
            orig(self, region, inRegionSpawnerIndex, den, types, progChances, spwnDt, conflictNumber);
        }

        private void OverrideSpawn(On.World.SimpleSpawner.orig_ctor orig, World.SimpleSpawner self, int region, int inRegionSpawnerIndex, WorldCoordinate den, CreatureTemplate.Type creatureType, string spawnDataString, int amount)
        {
            creatureType = CreatureTemplate.Type.DropBug;
            // The count is fixed at five for every simple spawner; spawnDataString still goes
            // through untouched.
            amount = 5;
            orig(self, region, inRegionSpawnerIndex, den, creatureType, spawnDataString, amount);
        }
    }
}
