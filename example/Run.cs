/*
 * Runs the plugin's Awake, switches on the first registered artifact, respawns a player master,
 * then prints the body's pod prefab name and every catalog item's count.
 */
#:project ../src/UnusedUnlock.csproj
using RoR2;

new UnusedCharacters.UnusedUnlock().Awake();
RunArtifactManager.instance.enabledArtifacts.Add(EnigmaticThunder.Modules.Artifacts.artifactDefs[0].artifactIndex);
CharacterMaster master = new() { teamIndex = TeamIndex.Player };
Console.WriteLine(master.Respawn(null, null).preferredPodPrefab.name);
foreach (string item in ItemCatalog.itemNames)
{
    Console.WriteLine(item + " " + master.inventory.GetItemCount(ItemCatalog.FindItemIndex(item)));
}
