/*
 * Tests the commandline tab. Setting its number and check boxes and pressing rewrite writes
 * commandline.txt, one option per line in a fixed order. Checking one box of three exclusive pairs
 * greys out its partner until it is unchecked again. Hovering each option puts its explanation
 * into one shared text box. Each test starts a fresh Game and reads the form's controls through
 * reflection by field name.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Game;

public class CommandlineTests
{
    /// <summary>
    /// Puts the game executable and both script-hook files in the folder so startup raises no
    /// warnings, then answers the first dialog, the load-previous-location question, with Yes.
    /// </summary>
    static Game Started() => new Game("GTAIV.exe", "ScriptHook.dll", "ScriptHookDotNet.asi").Start(Press("Yes"));

    [Fact]
    public void RewriteWritesTheChosenOptions()
    {
        using (var g = Started())
        {
            g.Get<NumericUpDown>("ModManager_Commandline_RenderQuality").Value = 3;
            g.Get<NumericUpDown>("ModManager_Commandline_ShadowDensity").Value = 8;
            g.Get<NumericUpDown>("ModManager_Commandline_TextureQuality").Value = 1;
            g.Get<NumericUpDown>("ModManager_Commandline_ViewDistance").Value = 50;
            g.Get<NumericUpDown>("ModManager_Commandline_DetailQuality").Value = 40;
            g.Get<NumericUpDown>("ModManager_Commandline_ScreenWidth").Value = 1024;
            g.Get<NumericUpDown>("ModManager_Commandline_ScreenHeight").Value = 768;
            void Check(bool on, params string[] boxes)
            {
                foreach (var box in boxes) g.Get<CheckBox>("ModManager_Commandline_" + box).Checked = on;
            }
            var first = new[] { "DisableVsync", "NoGraphicsLimit", "Windowed", "LowQualityAudio", "DontPrecacheMemory", "NoMemoryRestrictions" };
            Check(true, first);
            // The rewrite shows one message box, answered with OK. Messages[0] is the startup
            // question, so this confirmation is at index 1.
            g.Click("ModManager_Commandline_RewriteData", Press("OK"));
            Assert.Equal("Rewrote the commandline.", g.Messages[1]);
            // The five numbers come first, then the flags. The width and height lines follow the
            // window-mode line.
            Assert.Equal(new[] { "-renderquality 3", "-shadowdensity 8", "-texturequality 1", "-viewdistance 50", "-detailquality 40", "-novblank", "-norestrictions", "-windowed", "-width 1024", "-height 768", "-minspecaudio", "-noprecache", "-nomemrestrict" },
                File.ReadAllLines(g.Folder + "commandline.txt"));

            // Unchecks every first-round box, so the second file holds only the other member of
            // each pair. The numbers keep their values.
            Check(false, first);
            Check(true, "LimitGraphics", "Fullscreen", "HighQualityAudio");
            g.Click("ModManager_Commandline_RewriteData", Press("OK"));
            // Skip(5) drops the five unchanged number lines. Width and height are still written,
            // now after -fullscreen, and unchecked options add no line.
            Assert.Equal(new[] { "-safemode", "-fullscreen", "-width 1024", "-height 768", "-fullspecaudio" }, File.ReadAllLines(g.Folder + "commandline.txt").Skip(5));
        }
    }

    [Fact]
    public void EachBoxGreysOutTheOneItExcludes()
    {
        using (var g = Started())
        {
            // Partners sit side by side. i ^ 1 flips the lowest bit, pairing 0 with 1, 2 with 3
            // and 4 with 5. For example, i = 3 (Windowed) gives 2 (Fullscreen).
            var pairs = new[] { "NoGraphicsLimit", "LimitGraphics", "Fullscreen", "Windowed", "HighQualityAudio", "LowQualityAudio" };
            for (int i = 0; i < pairs.Length; i++)
            {
                var box = g.Get<CheckBox>("ModManager_Commandline_" + pairs[i]);
                var other = g.Get<CheckBox>("ModManager_Commandline_" + pairs[i ^ 1]);
                box.Checked = true;
                // The Enabled change may arrive through the message loop, so Wait pumps messages
                // instead of asserting at once. The box name becomes the failure message.
                Assert.True(g.Wait(() => !other.Enabled), pairs[i]);
                box.Checked = false;
                Assert.True(g.Wait(() => other.Enabled), pairs[i]);
            }
        }
    }

    [Fact]
    public void HoveringAnOptionExplainsIt()
    {
        // Number options are hovered through the controls named Commandline_Graphics_*, and check
        // boxes by their own names. Texts are compared exactly, spelling included.
        var explanations = new[]
        {
            ("Commandline_Graphics_RenderQuality", "Set the render quality of the game."),
            ("Commandline_Graphics_ShadowDensity", "Set the shadow density of the game."),
            ("Commandline_Graphics_TextureQuality", "Set the texture quality of the game."),
            ("Commandline_Graphics_ViewDistance", "Set the view distance of the game."),
            ("Commandline_Graphics_DetailQuality", "Set the detail quality of the game."),
            ("ModManager_Commandline_DisableVsync", "Disable wait for vblank (no Vsync)."),
            ("ModManager_Commandline_NoGraphicsLimit", "Run graphics in highest settings possible."),
            ("Commandline_Graphics_ScreenWidth", "Set the width of GTA application."),
            ("Commandline_Graphics_ScreenHeight", "Set the height of GTA application."),
            ("ModManager_Commandline_LimitGraphics", "Run graphics in lowest settings possible."),
            ("ModManager_Commandline_Fullscreen", "Force fullscreen mode."),
            ("ModManager_Commandline_Windowed", "Force windowed mode."),
            ("ModManager_Commandline_HighQualityAudio", "Force high-end CPU audio footprint."),
            ("ModManager_Commandline_LowQualityAudio", "Force low-end CPU audio footprint."),
            ("ModManager_Commandline_DontPrecacheMemory", "Disable precache of recouces."),
            ("ModManager_Commandline_NoMemoryRestrictions", "Disable memory restrictions."),
        };
        using (var g = Started())
        {
            foreach (var (control, text) in explanations)
            {
                // Calls the protected OnMouseHover through reflection, so the control's MouseHover
                // handlers run as on a real hover.
                Raise(g.Get<Control>(control), "OnMouseHover");
                // Each hover replaces the text of the same box, so reading it right after the
                // hover checks that control's own text.
                Assert.Equal(text, g.Get<TextBox>("ModManager_Commandline_Explenation").Text);
            }
        }
    }
}
