// Stand-in for Risk of Rain 2, the game: plain.
using UnityEngine;

namespace RoR2;

public class ArtifactDef
{
    public string nameToken;
    public string descriptionToken;
    public Sprite smallIconSelectedSprite;
    public Sprite smallIconDeselectedSprite;
    public int artifactIndex;
}

public class RunArtifactManager
{
    /// <summary>
    /// Never null here, unlike the game outside a run.
    /// </summary>
    public static RunArtifactManager instance = new();
    public HashSet<int> enabledArtifacts = [];

    public bool IsArtifactEnabled(int artifactIndex) => enabledArtifacts.Contains(artifactIndex);
}

public enum TeamIndex
{
    Player,
    Monster
}

public class CharacterBody
{
    public GameObject preferredPodPrefab;
}

public static class ItemCatalog
{
    public static string[] itemNames = ["HealWhileSafe", "Seed", "LunarPrimaryReplacement", "LunarSecondaryReplacement", "LunarSpecialReplacement", "LunarUtilityReplacement"];

    public static int FindItemIndex(string name) => Array.IndexOf(itemNames, name);
}

public class Inventory
{
    int[] itemStacks = new int[ItemCatalog.itemNames.Length];

    public int GetItemCount(int itemIndex) => itemStacks[itemIndex];

    public void GiveItem(int itemIndex, int count = 1) => itemStacks[itemIndex] += count;
}

public class CharacterMaster
{
    public TeamIndex teamIndex;
    public GameObject bodyPrefab = Resources.Load<GameObject>("Prefabs/CharacterBodies/CommandoBody");
    public Inventory inventory = new();

    /// <summary>
    /// Hands back the prefab's own body; the game spawns a new one.
    /// </summary>
    public CharacterBody Respawn(object footPosition, object rotation) => On.RoR2.CharacterMaster.respawn(this, footPosition, rotation);
}
