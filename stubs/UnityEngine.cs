// Stand-in for the Unity engine, which is not rebuilt here: only the members that PlatformKeys
// calls, fed by whoever plays the engine's part (the example, the tests).
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, LinuxPlayer }

    public enum KeyCode { LeftControl, RightControl, LeftCommand, RightCommand, LeftAlt, RightAlt }

    public static class Application
    {
        /// The platform this process runs on, unless the engine's part names another.
        public static RuntimePlatform platform { get; set; } =
            RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? RuntimePlatform.OSXPlayer :
            RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? RuntimePlatform.WindowsPlayer :
            RuntimePlatform.LinuxPlayer;
    }

    public static class Input
    {
        /// The keys held now; the engine's part fills it.
        public static readonly HashSet<KeyCode> Held = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key) => Held.Contains(key);
    }
}
