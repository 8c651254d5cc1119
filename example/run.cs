/*
 * Runs the plugin's setup, builds a lizard (a SpitLizard if asked), hits it with an optional push
 * taken from the arguments, then prints whether it died, its chunk velocity and the sound played.
 */
#:project ../src/CeramicLizards.csproj
// The host's part: dotnet run example/run.cs TYPE [X Y]
new ceramiclizards.CeramicLizardsPlugin().OnEnable();
new RainWorld().OnModsInit();
var lizard = new Lizard();
if (args[0] == "SpitLizard")
    lizard.Template.type = MoreSlugcats.MoreSlugcatsEnums.CreatureTemplateType.SpitLizard;
UnityEngine.Vector2? push = null;
if (args.Length > 2)
    push = new UnityEngine.Vector2 { x = float.Parse(args[1]), y = float.Parse(args[2]) };
var chunk = lizard.mainBodyChunk;
lizard.Violence(null, push, chunk, null, 0, 1, 0);
System.Console.WriteLine($"dead {lizard.dead}, push {chunk.vel.x} {chunk.vel.y}, sound {lizard.room.played}");
