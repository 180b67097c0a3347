/*
 * Registers an artifact through EnigmaticThunder and hooks two CharacterMaster methods that only
 * act while that artifact is enabled and the master is on the player team. The Respawn hook swaps
 * the body prefab's pod for CrocoBody's pod before the original respawn runs. The OnBodyStart hook
 * runs the original first, then tops up the master's inventory with a fixed item set.
 */
using BepInEx;
using EnigmaticThunder.Modules;
using UnityEngine;
using RoR2;

namespace UnusedCharacters
{
    [BepInDependency("com.EnigmaDev.EnigmaticThunder")]
    [BepInPlugin("com.Dalvezo.UnusedUnlock", "Unused Unlock", "1.0.0")]
    public class UnusedUnlock : BaseUnityPlugin
    {
        /// <summary>
        /// Both hooks read this instance's artifactIndex, which is only meaningful after
        /// RegisterArtifact in Awake.
        /// </summary>
        ArtifactDef Birb = ScriptableObject.CreateInstance<ArtifactDef>();
        public void Awake()
        {
            Birb.nameToken = "Artifact of Birb";
            Birb.descriptionToken = "All players and allies transform into the Heretic";
            // Red and gray icon for the off state; green and white below for the on state.
            Birb.smallIconDeselectedSprite = Loadouts.CreateSkinIcon(Color.red, Color.gray, Color.gray, Color.gray);
            Birb.smallIconSelectedSprite = Loadouts.CreateSkinIcon(Color.green, Color.white, Color.white, Color.white);
            Artifacts.RegisterArtifact(Birb);

            On.RoR2.CharacterMaster.Respawn += (orig, self, footPosition, rotation) =>
            {
                if(RunArtifactManager.instance.IsArtifactEnabled(Birb.artifactIndex) && self.teamIndex == TeamIndex.Player)
                {
                    // The pod is set on the prefab's CharacterBody before orig builds the body, so
                    // the spawned body uses CrocoBody's pod.
                    self.bodyPrefab.GetComponent<CharacterBody>().preferredPodPrefab = Resources.Load<GameObject>("Prefabs/CharacterBodies/CrocoBody").GetComponent<CharacterBody>().preferredPodPrefab;
                }
                return orig(self, footPosition, rotation);
            };

            On.RoR2.CharacterMaster.OnBodyStart += (orig, self, body) =>
            {
                // The original runs before the top-up, so the items land after normal body start
                // handling.
                orig(self, body);
                if (RunArtifactManager.instance.IsArtifactEnabled(Birb.artifactIndex) && self.teamIndex == TeamIndex.Player)
                {
                    // Two are given whenever one or fewer are held, so a count of 0 becomes 2 and
                    // 1 becomes 3.
                    if (self.inventory.GetItemCount(ItemCatalog.FindItemIndex("HealWhileSafe")) <= 1)
                    {
                        self.inventory.GiveItem(ItemCatalog.FindItemIndex("HealWhileSafe"), 1);
                        self.inventory.GiveItem(ItemCatalog.FindItemIndex("HealWhileSafe"), 1);
                    }
                    // Each item below is given once only when absent, so repeated body starts do
                    // not stack them.
                    if (self.inventory.GetItemCount(ItemCatalog.FindItemIndex("Seed")) <= 0)
                    {
                        self.inventory.GiveItem(ItemCatalog.FindItemIndex("Seed"));
                    }
                    if (self.inventory.GetItemCount(ItemCatalog.FindItemIndex("LunarPrimaryReplacement")) <= 0)
                    {
                        self.inventory.GiveItem(ItemCatalog.FindItemIndex("LunarPrimaryReplacement"));
                    }
                    if (self.inventory.GetItemCount(ItemCatalog.FindItemIndex("LunarSecondaryReplacement")) <= 0)
                    {
                        self.inventory.GiveItem(ItemCatalog.FindItemIndex("LunarSecondaryReplacement"));
                    }
                    if (self.inventory.GetItemCount(ItemCatalog.FindItemIndex("LunarSpecialReplacement")) <= 0)
                    {
                        self.inventory.GiveItem(ItemCatalog.FindItemIndex("LunarSpecialReplacement"));
                    }
                    if (self.inventory.GetItemCount(ItemCatalog.FindItemIndex("LunarUtilityReplacement")) <= 0)
                    {
                        self.inventory.GiveItem(ItemCatalog.FindItemIndex("LunarUtilityReplacement"));
                    }
                }
            };
        }
    }
}
