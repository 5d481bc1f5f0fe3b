#:project src/DropwigHell.csproj
// Does the game's part: loads the plugin, then builds a spawner and a lineage.
new ExamplePlugin.Plugin();
var spawner = new World.SimpleSpawner(0, 0, default, new CreatureTemplate.Type(args[0]), "", int.Parse(args[1]));
var lineage = new World.Lineage(0, 0, default, new[] { 1, 2, 3 }, null, null, 0);
System.Console.WriteLine($"{spawner.creatureType.value} x{spawner.amount}, lineage {string.Join(" ", lineage.creatureTypes)}");
