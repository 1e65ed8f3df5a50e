/*
 * Tests PlatformKeys by setting the static Application.platform and Input.Held and then asserting
 * what its properties and Localize return. Each test sets the platform before it reads anything,
 * and the constructor empties the held keys, because xunit builds a new instance for each test.
 */
using UnityEngine;
using Xunit;

// One class: the engine's stand-in is static state, and xunit runs classes in parallel.
public class PlatformKeysTests
{
    /// <summary>
    /// Without this, keys added by one InlineData case would stay held in the next case and could
    /// turn an expected false into true.
    /// </summary>
    public PlatformKeysTests() => Input.Held.Clear();

    [Theory]
    [InlineData(RuntimePlatform.OSXPlayer, true)]
    [InlineData(RuntimePlatform.OSXEditor, true)]
    [InlineData(RuntimePlatform.WindowsPlayer, false)]
    public void IsMacForBothMacPlatformsOnly(RuntimePlatform platform, bool mac)
    {
        Application.platform = platform;
        Assert.Equal(mac, PlatformKeys.IsMac);
    }

    [Theory]
    [InlineData(RuntimePlatform.LinuxPlayer, KeyCode.RightControl, true, true)]
    [InlineData(RuntimePlatform.OSXPlayer, KeyCode.LeftCommand, true, false)]
    [InlineData(RuntimePlatform.OSXEditor, KeyCode.RightAlt, false, true)]
    [InlineData(RuntimePlatform.WindowsPlayer, KeyCode.RightCommand, false, false)]
    [InlineData(RuntimePlatform.WindowsPlayer, KeyCode.LeftAlt, false, false)]
    public void CtrlCountsEverywhereCmdForPasteAndAltForWordOnlyOnMac(
        RuntimePlatform platform, KeyCode key, bool paste, bool word)
    {
        Application.platform = platform;
        // Only this one key is held, so each row tests a single modifier.
        Input.Held.Add(key);
        Assert.Equal(paste, PlatformKeys.PasteModifierHeld);
        Assert.Equal(word, PlatformKeys.WordModifierHeld);
    }

    [Theory]
    [InlineData("Ctrl+V pastes", "Cmd+V pastes")]
    [InlineData("Left (Ctrl: a word)", "Left (Option: a word)")]
    [InlineData("Home / End", "Fn+← / Fn+→")]
    [InlineData("Enter sends", "Return sends")]
    [InlineData("press Enter", "press Return")]
    [InlineData("Press Enter", "Press Return")]
    [InlineData("CTRL+V or enter", "CTRL+V or enter")]
    public void LocalizeRewritesMacWording(string hint, string mac)
    {
        Application.platform = RuntimePlatform.OSXPlayer;
        // The last row expects "CTRL" and lowercase "enter" to come back unchanged, so matching is
        // case-sensitive.
        Assert.Equal(mac, PlatformKeys.Localize(hint));
    }

    [Fact]
    public void LocalizeLeavesOtherPlatformsTextAndNullAsTheyAre()
    {
        Application.platform = RuntimePlatform.WindowsPlayer;
        string hint = "Press Enter to send, Ctrl+V to paste";
        // Assert.Same requires the same string instance to be returned, not just equal text.
        Assert.Same(hint, PlatformKeys.Localize(hint));
        Application.platform = RuntimePlatform.OSXPlayer;
        Assert.Null(PlatformKeys.Localize(null));
    }
}
