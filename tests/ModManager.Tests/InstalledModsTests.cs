/*
 * Tests the installed-mods tab. It covers which files from scripts and disabledscripts are listed,
 * refreshing, and disable, enable and delete moving or removing a mod together with its ini. It
 * also checks that the buttons do nothing with no selection, and that add copies a chosen file
 * into scripts. Put writes each file's own relative path as its content, which lets a test tell
 * whether a file was overwritten.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static Game;

public class InstalledModsTests
{
    /// <summary>
    /// Field names of the two list boxes, used with Get and Items.
    /// </summary>
    const string Installed = "ModManager_InstalledMods_InstalledModsList", Disabled = "ModManager_InstalledMods_DisabledModsList";

    /// <summary>
    /// The mods go in first, then the executable and both script-hook files so startup raises no
    /// warnings. Both steps only write files.
    /// </summary>
    static Game Started(params string[] mods) => new Game(mods).Put("GTAIV.exe", "ScriptHook.dll", "ScriptHookDotNet.asi").Start(Press("Yes"));

    [Fact]
    public void OnlyModFilesAreListedAndRefreshFindsNewOnes()
    {
        // D.dll (no .net), the ini and F.txt are left out. Only .net.dll, .cs and .vb files are
        // listed. Items sorts, so the order of files does not matter.
        using (var g = Started("scripts/A.net.dll", "scripts/B.cs", "scripts/C.vb", "scripts/D.dll", "scripts/A.net.ini", "disabledscripts/E.net.dll", "disabledscripts/F.txt"))
        {
            Assert.Equal(new[] { "A.net.dll", "B.cs", "C.vb" }, g.Items(Installed));
            Assert.Equal(new[] { "E.net.dll" }, g.Items(Disabled));
            g.Put("scripts/G.vb");
            // G.vb appears only after the refresh rereads scripts.
            g.Click("ModManager_InstalledMods_RefreshButton");
            Assert.Equal(new[] { "A.net.dll", "B.cs", "C.vb", "G.vb" }, g.Items(Installed));
        }
    }

    [Fact]
    public void DisableMovesTheModAndItsIni()
    {
        // The ini belongs to the mod named up to its last extension: A.net.dll pairs with
        // A.net.ini, and below B.cs pairs with B.ini.
        using (var g = Started("scripts/A.net.dll", "scripts/A.net.ini"))
        {
            g.Get<ListBox>(Installed).SelectedItem = "A.net.dll";
            g.Click("ModManager_InstalledMods_DisableButton");
            Assert.True(File.Exists(g.Folder + "disabledscripts/A.net.dll") && File.Exists(g.Folder + "disabledscripts/A.net.ini"));
            // scripts is left empty, so the ini moved as well rather than being copied.
            Assert.Empty(Directory.GetFiles(g.Folder + "scripts"));
            Assert.Equal(new[] { "A.net.dll" }, g.Items(Disabled));
        }
    }

    [Fact]
    public void EnableMovesTheModAndItsIniBack()
    {
        using (var g = Started("disabledscripts/B.cs", "disabledscripts/B.ini"))
        {
            g.Get<ListBox>(Disabled).SelectedItem = "B.cs";
            g.Click("ModManager_InstalledMods_EnableButton");
            Assert.True(File.Exists(g.Folder + "scripts/B.cs") && File.Exists(g.Folder + "scripts/B.ini"));
            Assert.Empty(Directory.GetFiles(g.Folder + "disabledscripts"));
            Assert.Equal(new[] { "B.cs" }, g.Items(Installed));
        }
    }

    [Fact]
    public void DeleteRemovesTheSelectedModOfEitherListWithItsIni()
    {
        // Deletes from the installed list first, then selects in the disabled list, covering both
        // sources of the delete button.
        using (var g = Started("scripts/A.net.dll", "scripts/A.net.ini", "scripts/C.vb", "disabledscripts/B.cs", "disabledscripts/B.ini"))
        {
            g.Get<ListBox>(Installed).SelectedItem = "A.net.dll";
            g.Click("ModManager_InstalledMods_DeleteButton");
            // GetFiles returns full paths built from Folder, so the expected value is built the
            // same way.
            Assert.Equal(new[] { g.Folder + "scripts/C.vb" }, Directory.GetFiles(g.Folder + "scripts"));
            g.Get<ListBox>(Disabled).SelectedItem = "B.cs";
            g.Click("ModManager_InstalledMods_DeleteButton");
            Assert.Empty(Directory.GetFiles(g.Folder + "disabledscripts"));
            Assert.Equal(new[] { "C.vb" }, g.Items(Installed));
        }
    }

    [Fact]
    public void WithNothingSelectedTheButtonsChangeNothing()
    {
        // No steps are given, and every file must remain after clicking all three buttons.
        using (var g = Started("scripts/A.net.dll", "disabledscripts/B.cs"))
        {
            g.Click("ModManager_InstalledMods_DisableButton");
            g.Click("ModManager_InstalledMods_EnableButton");
            g.Click("ModManager_InstalledMods_DeleteButton");
            Assert.True(File.Exists(g.Folder + "scripts/A.net.dll") && File.Exists(g.Folder + "disabledscripts/B.cs"));
        }
    }

    [Fact]
    public void AddModCopiesADllIntoScripts()
    {
        using (var g = Started("downloads/New.net.dll"))
        {
            // Open types the path into the file dialog and presses Open.
            g.Click("ModManager_InstalledMods_AddMod", Open(g.Folder + "downloads/New.net.dll"));
            Assert.True(File.Exists(g.Folder + "scripts/New.net.dll"));
            Assert.Equal(new[] { "New.net.dll" }, g.Items(Installed));
        }
    }

    [Fact]
    public void AddModRefusesAFileAlreadyInScripts()
    {
        using (var g = Started("scripts/New.net.dll"))
        {
            // The chosen file already lies in scripts, so the program shows an error, answered
            // with OK.
            g.Click("ModManager_InstalledMods_AddMod", Open(g.Folder + "scripts/New.net.dll"), Press("OK"));
            Assert.Equal("You cannot copy the file to the same folder.", g.Messages[1]);
            // The content is still the path Put wrote, so the file was not copied over itself.
            Assert.Equal("scripts/New.net.dll", File.ReadAllText(g.Folder + "scripts/New.net.dll"));
        }
    }
}
