// Plays the engine's part: usage PLATFORM KEYS HINT, e.g. OSXPlayer LeftCommand,RightAlt "Press Enter".
using UnityEngine;

Application.platform = Enum.Parse<RuntimePlatform>(args[0]);
foreach (var key in args[1].Split(',', StringSplitOptions.RemoveEmptyEntries))
    Input.Held.Add(Enum.Parse<KeyCode>(key));
Console.WriteLine($"IsMac: {PlatformKeys.IsMac}");
Console.WriteLine($"PasteModifierHeld: {PlatformKeys.PasteModifierHeld}");
Console.WriteLine($"WordModifierHeld: {PlatformKeys.WordModifierHeld}");
Console.WriteLine(PlatformKeys.Localize(args[2]));
