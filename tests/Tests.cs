/*
 * Tests the plugin against the stubs: the static constructor runs Awake once, so the registered
 * artifact and the hooks are shared by every test; the tests then check the artifact's text and
 * icons and what each master respawns as.
 */
#:package xunit.v3@3.2.2
#:project ../src/UnusedUnlock.csproj
using RoR2;
using Xunit;

public class UnusedUnlockTests
{
    static UnusedUnlockTests() => new UnusedCharacters.UnusedUnlock().Awake();

    [Fact]
    public void AwakeRegistersTheArtifactOfBirb()
    {
        ArtifactDef birb = Assert.Single(EnigmaticThunder.Modules.Artifacts.artifactDefs);
        Assert.Equal("Artifact of Birb: All players and allies transform into the Heretic; red gray gray gray; green white white white", $"{birb.nameToken}: {birb.descriptionToken}; {string.Join(" ", birb.smallIconDeselectedSprite.colors)}; {string.Join(" ", birb.smallIconSelectedSprite.colors)}");
    }

    [Theory]
    [InlineData(TeamIndex.Player, true, 1)]
    [InlineData(TeamIndex.Monster, true, 0)]
    [InlineData(TeamIndex.Player, false, 0)]
    public void PlayersRespawnAsTheHereticWhileTheArtifactIsOn(TeamIndex team, bool artifactOn, int kit)
    {
        // Index 0 is the birb artifact, because RegisterArtifact gives the first def the list
        // count, 0.
        RunArtifactManager.instance.enabledArtifacts = artifactOn ? [0] : [];
        CharacterMaster master = new() { teamIndex = team };
        master.Respawn(null, null);
        // After two respawns, kit 1 expects the Croco pod, the first item at 2 and each other item
        // at 1; kit 0 expects Commando and no items.
        Assert.Contains(kit == 1 ? "Croco" : "Commando", master.Respawn(null, null).preferredPodPrefab.name);
        Assert.Equal([2 * kit, kit, kit, kit, kit, kit], Enumerable.Range(0, 6).Select(master.inventory.GetItemCount));
    }
}
