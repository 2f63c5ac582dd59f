/*
 * Tests startup and the header. Answering Yes loads the saved folder and creates the folders and
 * files the program needs. Answering No asks for a folder and saves it. A folder without
 * ScriptHookDotNet gets two warnings. HeaderTests checks which game-type label shows and what the
 * header's buttons and links do.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Game;

public class StartTests
{
    [Fact]
    public void YesLoadsTheSavedFolder()
    {
        using (var g = new Game("GTAIV.exe", "ScriptHook.dll", "ScriptHookDotNet.asi", "scripts/Traffic.net.dll").Start(Press("Yes")))
        {
            // Single asserts the load question was the only message, since all required files are
            // present.
            Assert.StartsWith("Click yes to load the previous GTA location.", Assert.Single(g.Messages));
            Assert.True(Directory.Exists(g.Folder + "disabledscripts"));
            Assert.True(File.Exists(g.Folder + "commandline.txt"));
            Assert.True(Directory.Exists(g.Local + "ModManagerData"));
            Assert.Equal(new[] { "Traffic.net.dll" }, g.Items("ModManager_InstalledMods_InstalledModsList"));
        }
    }

    [Fact]
    public void NoChoosesAFolderAndSavesIt()
    {
        using (var g = new Game("GTAIV.exe", "ScriptHook.dll", "ScriptHookDotNet.asi"))
        {
            // Empties the saved path that the Game constructor wrote.
            File.WriteAllText(g.Local + "ModManagerGamePath.txt", "");
            var folder = g.Folder.TrimEnd('/');
            // No, then OK to an information box, then the folder dialog picks the folder without
            // its trailing slash.
            g.Start(Press("No"), Press("OK"), Choose(folder));
            // The first line of the saved file is the chosen folder with a backslash appended.
            Assert.Equal(folder + "\\", File.ReadAllLines(g.Local + "ModManagerGamePath.txt")[0]);
            Assert.True(Directory.Exists(g.Folder + "scripts"));
        }
    }

    [Fact]
    public void AFolderWithoutScriptHookIsWarnedOf()
    {
        // Yes loads the folder, Yes answers the missing-ScriptHookDotNet question, and OK closes
        // the note that follows.
        using (var g = new Game("GTAIV.exe", "ScriptHook.dll").Start(Press("Yes"), Press("Yes"), Press("OK")))
        {
            Assert.StartsWith("You don't have scripthook.net installed (correctly).", g.Messages[1]);
            Assert.StartsWith("Please note, that you will need to install it properly!", g.Messages[2]);
            // scripts is created despite the warnings.
            Assert.True(Directory.Exists(g.Folder + "scripts"));
        }
    }
}

public class HeaderTests
{
    /// <summary>
    /// readme.txt means neither executable is present, which shows the third label.
    /// </summary>
    [Theory]
    [InlineData("GTAIV.exe", "DisplayGTAType")]
    [InlineData("EFLC.exe", "DisplayGTAType2")]
    [InlineData("readme.txt", "DisplayGTAType3")]
    public void TheLabelShowsTheGameType(string game, string label)
    {
        using (var g = new Game(game, "ScriptHook.dll", "ScriptHookDotNet.asi").Start(Press("Yes")))
        {
            var labels = new[] { "DisplayGTAType", "DisplayGTAType2", "DisplayGTAType3" };
            // The test waits until the expected label shows, then requires it to be the only
            // visible one of the three.
            Assert.True(g.Wait(() => g.Get<Label>(label).Visible));
            Assert.Equal(new[] { label }, labels.Where(l => g.Get<Label>(l).Visible));
        }
    }

    [Fact]
    public void ClickHereExplainsTheFolderChoice()
    {
        // Without either executable the third label shows, and clicking it explains why.
        using (var g = new Game("ScriptHook.dll", "ScriptHookDotNet.asi").Start(Press("Yes")))
        {
            g.Click("DisplayGTAType3", Press("OK"));
            Assert.StartsWith("The program could not find GTAIV.exe or EFLC.exe in your selected folder.", g.Messages.Last());
        }
    }

    [Fact]
    public void AddYourModShowsTheGetModsTab()
    {
        // Only the executable is present, so startup also warns about ScriptHook and needs the
        // extra Yes and OK.
        using (var g = new Game("GTAIV.exe").Start(Press("Yes"), Press("Yes"), Press("OK")))
        {
            g.Click("ModManager_GetMods_AddYourMod", Press("OK"));
            // The click also switches to the GetMods tab before showing its message.
            Assert.Equal("GetMods", g.Get<TabControl>("tabControl1").SelectedTab.Name);
            Assert.Equal("Please check this feature in a couple of days. Still working on it!", g.Messages.Last());
        }
    }

    [Fact]
    public void MySiteShowsItsMessageThenHandsTheSiteToTheSystem()
    {
        using (var g = new Game("GTAIV.exe").Start(Press("Yes"), Press("Yes"), Press("OK")))
        {
            // Mono can't open a URL: Process.Start throws
            Assert.Throws<System.ComponentModel.Win32Exception>(() => g.Click("MySiteButton", Press("OK")));
            // The message box is shown and answered before the call that throws.
            Assert.StartsWith("Website is not done yet", g.Messages.Last());
        }
    }
}
