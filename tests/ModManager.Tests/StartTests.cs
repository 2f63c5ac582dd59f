using System.IO;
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
            Assert.StartsWith("Click yes to load the previous GTA location.", Assert.Single(g.Messages));
            Assert.True(Directory.Exists(g.Folder + "disabledscripts"));
            Assert.True(File.Exists(g.Folder + "commandline.txt"));
            Assert.True(Directory.Exists(g.Local + "ModManagerData"));
            Assert.Equal(new[] { "Traffic.net.dll" }, g.Items("ModManager_InstalledMods_InstalledModsList"));
        }
    }
}
