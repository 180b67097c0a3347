// EnigmaticThunder, an API mod: a small working replacement.
using RoR2;
using UnityEngine;

namespace EnigmaticThunder.Modules;

public static class Artifacts
{
    public static List<ArtifactDef> artifactDefs = [];

    public static void RegisterArtifact(ArtifactDef artifactDef)
    {
        artifactDef.artifactIndex = artifactDefs.Count;
        artifactDefs.Add(artifactDef);
    }
}

public static class Loadouts
{
    /// <summary>
    /// Only stores the colors; the real one draws an icon.
    /// </summary>
    public static Sprite CreateSkinIcon(Color top, Color right, Color bottom, Color left) => new() { colors = [top, right, bottom, left] };
}
