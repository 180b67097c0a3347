// Stand-in for BepInEx, the mod loader: plain.

namespace BepInEx;

public class BaseUnityPlugin;

public class BepInPlugin(string guid, string name, string version) : Attribute;

public class BepInDependency(string guid) : Attribute;
