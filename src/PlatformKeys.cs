/// Helpers for platform-specific keyboard conventions. The core difference is
/// paste: Contextia's shortcut is Ctrl+V on Windows/Linux and Cmd+V on macOS
/// (macOS has no Ctrl+V). Word-jump also accepts Option there besides Ctrl.
/// Spoken and localized hints are routed through Localize(), which swaps the
/// user-facing "Ctrl+V" / "Enter" wording for "Cmd+V" / "Return"-style text on
/// Mac while leaving Windows/Linux text unchanged.
public static class PlatformKeys
{
    /// <summary>
    /// Both the built player and the editor running on macOS count as Mac.
    /// </summary>
    public static bool IsMac =>
        UnityEngine.Application.platform == UnityEngine.RuntimePlatform.OSXPlayer ||
        UnityEngine.Application.platform == UnityEngine.RuntimePlatform.OSXEditor;

    /// True while the platform's primary modifier is held: Ctrl on Windows/Linux,
    /// Ctrl or Cmd (Command) on macOS.
    public static bool PasteModifierHeld
    {
        get
        {
            bool ctrl = UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftControl) ||
                        UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightControl);
            bool cmd = UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftCommand) ||
                       UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightCommand);
            // Ctrl counts on every platform, including macOS, so Ctrl+V still pastes there
            // alongside Cmd+V.
            return ctrl || (IsMac && cmd);
        }
    }

    /// True while the platform's word-jump modifier is held: Ctrl on
    /// Windows/Linux, Ctrl or Alt/Option on macOS.
    public static bool WordModifierHeld
    {
        get
        {
            bool ctrl = UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftControl) ||
                        UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightControl);
            bool option = UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftAlt) ||
                          UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightAlt);
            // Alt counts only on macOS, where it is Option; elsewhere only Ctrl gives a word jump.
            return ctrl || (IsMac && option);
        }
    }

    /// Rewrite user-facing shortcut wording for the current platform. Apply this
    /// to every string sent to the UI, spoken via TTS, or logged as used.
    public static string Localize(string text)
    {
        // Non-Mac text and null or empty input come back as the same reference, so a null hint
        // stays null.
        if (!IsMac || string.IsNullOrEmpty(text)) return text;
        // Replacements run in order on exact, case-sensitive substrings, so only these spellings
        // change; "enter" or "CTRL+V" pass through as they are. Each result contains no later
        // search string, so the order cannot double-rewrite.
        return text
            .Replace("Ctrl+V", "Cmd+V")
            .Replace("(Ctrl: a word)", "(Option: a word)")
            .Replace("Home / End", "Fn+← / Fn+→")
            .Replace("Enter sends", "Return sends")
            .Replace("press Enter", "press Return")
            .Replace("Press Enter", "Press Return");
    }
}
