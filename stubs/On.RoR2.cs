// Stand-in for the game's MMHOOK On. hooks: plain. Each hook added wraps what ran before it.
using RoR2;

namespace On.RoR2;

using orig_Respawn = Func<global::RoR2.CharacterMaster, object, object, CharacterBody>;
using orig_OnBodyStart = Action<global::RoR2.CharacterMaster, CharacterBody>;

public static class CharacterMaster
{
    public static orig_Respawn respawn = (self, footPosition, rotation) =>
    {
        CharacterBody body = self.bodyPrefab.GetComponent<CharacterBody>();
        onBodyStart(self, body);
        return body;
    };
    public static orig_OnBodyStart onBodyStart = (self, body) => { };

    public static event Func<orig_Respawn, global::RoR2.CharacterMaster, object, object, CharacterBody> Respawn
    {
        add => Wrap(ref respawn, orig => (self, footPosition, rotation) => value(orig, self, footPosition, rotation));
        // Removing does nothing here, so a hook stays on; real MMHOOK events unhook it.
        remove { }
    }

    public static event Action<orig_OnBodyStart, global::RoR2.CharacterMaster, CharacterBody> OnBodyStart
    {
        add => Wrap(ref onBodyStart, orig => (self, body) => value(orig, self, body));
        remove { }
    }

    static void Wrap<T>(ref T method, Func<T, T> hook) => method = hook(method);
}
