// Stand-in for the game, its engine and its plugin loader: only the members that Plugin.cs and
// example.cs use.
using System;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// The arguments are dropped here, whereas the BepInEx attribute keeps them as the plugin's
        /// GUID, name and version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }

    public abstract class BaseUnityPlugin : UnityEngine.MonoBehaviour { }
}

namespace UnityEngine
{
    public abstract class MonoBehaviour
    {
        // As the engine does, calls the component's private Awake once as it is created.
        protected MonoBehaviour()
        {
            // Only a non-public Awake is found, and it runs inside the base constructor, before
            // the derived constructor's body. Unity finds Awake whatever its access and calls it
            // after the component is made.
            GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }
}

namespace On.World
{
    public static class SimpleSpawner
    {
        public delegate void orig_ctor(global::World.SimpleSpawner self, int region, int inRegionSpawnerIndex, WorldCoordinate den, CreatureTemplate.Type creatureType, string spawnDataString, int amount);
        public static Action<orig_ctor, global::World.SimpleSpawner, int, int, WorldCoordinate, CreatureTemplate.Type, string, int> ctor;
    }

    public static class Lineage
    {
        public delegate void orig_ctor(global::World.Lineage self, int region, int inRegionSpawnerIndex, WorldCoordinate den, int[] types, float[] progChances, string[] spwnDt, int conflictNumber);
        public static Action<orig_ctor, global::World.Lineage, int, int, WorldCoordinate, int[], float[], string[], int> ctor;
    }
}

public struct WorldCoordinate { }

public class CreatureTemplate
{
    public class Type
    {
        static int count;
        public static readonly Type DropBug = new Type("DropBug");
        public string value;
        public int Index;

        public Type(string value)
        {
            this.value = value;
            Index = count++;
        }
    }
}

public class World
{
    // Each constructor runs through the attached hook, handing it the original as orig.
    public class SimpleSpawner
    {
        public CreatureTemplate.Type creatureType;
        public int amount;

        public SimpleSpawner(int region, int inRegionSpawnerIndex, WorldCoordinate den, CreatureTemplate.Type creatureType, string spawnDataString, int amount)
        {
            On.World.SimpleSpawner.orig_ctor orig = (self, r, i, d, t, s, a) => { self.creatureType = t; self.amount = a; };
            (On.World.SimpleSpawner.ctor ?? ((o, self, r, i, d, t, s, a) => o(self, r, i, d, t, s, a)))(orig, this, region, inRegionSpawnerIndex, den, creatureType, spawnDataString, amount);
        }
    }

    public class Lineage
    {
        public int[] creatureTypes;

        public Lineage(int region, int inRegionSpawnerIndex, WorldCoordinate den, int[] types, float[] progChances, string[] spwnDt, int conflictNumber)
        {
            On.World.Lineage.orig_ctor orig = (self, r, i, d, t, p, s, c) => self.creatureTypes = t;
            (On.World.Lineage.ctor ?? ((o, self, r, i, d, t, p, s, c) => o(self, r, i, d, t, p, s, c)))(orig, this, region, inRegionSpawnerIndex, den, types, progChances, spwnDt, conflictNumber);
        }
    }
}
