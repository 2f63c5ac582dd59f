/*
 * Tests the get-mods tab against a local mod-list server. ModListServer runs a Python script on a
 * free port and routes HTTP through it, and xunit shares one instance across all tests of the
 * class. Each test starts a game and updates the list, then checks the listed mods, the selected
 * mod's details and picture, downloading and installing, and the website link. Counted messages
 * include the startup question and the update confirmation.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using static Game;

// Starts the mod-list stand-in (stubs/modlist/server.py) and points the program's requests at it with http_proxy
public sealed class ModListServer : IDisposable
{
    readonly Process server;

    public ModListServer()
    {
        // Binding port 0 lets the system pick a free port. It is released at once so the server
        // can bind it.
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        var port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        // Walks up from the test binaries until a folder holding stubs is found, because the
        // script path below is relative to it.
        var root = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
        // Standard error is redirected and read asynchronously from the next line on, so the
        // child's output is drained.
        server = Process.Start(new ProcessStartInfo("python3", "stubs/modlist/server.py " + port) { WorkingDirectory = root, UseShellExecute = false, RedirectStandardError = true });
        server.BeginErrorReadLine();
        // Environment variables are process-wide, so every Game created after this uses the proxy.
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
        // Polls every 100 ms until the server accepts a connection. Once tries reaches 100 (about
        // ten seconds), the filter stops catching and the SocketException fails the fixture.
        for (var tries = 0; ; tries++)
        {
            try { new TcpClient("127.0.0.1", port).Close(); break; }
            catch (SocketException) when (tries < 100) { System.Threading.Thread.Sleep(100); }
        }
    }

    /// <summary>
    /// Ends the Python process once the class's tests are done.
    /// </summary>
    public void Dispose() => server.Kill();
}

public class GetModsTests : IClassFixture<ModListServer>
{
    /// <summary>
    /// Starts a game and clicks update, answering the list-is-updated box with OK.
    /// </summary>
    static Game Updated()
    {
        var g = new Game("GTAIV.exe", "ScriptHook.dll", "ScriptHookDotNet.asi").Start(Press("Yes"));
        g.Click("ModManager_GetMods_UpdateList", Press("OK"));
        return g;
    }

    [Fact]
    public void UpdateListsTheModsAndSelectsTheFirst()
    {
        using (var g = Updated())
        {
            var list = g.Get<ListBox>("ModManager_GetMods_ModList");
            // Reads Items directly rather than through g.Items, which sorts, so this checks the
            // order in which the mods were served.
            Assert.Equal(new[] { "Better Traffic", "Speedometer", "Native Trainer" }, list.Items.Cast<string>());
            Assert.Equal(0, list.SelectedIndex);
            Assert.Equal("Get mods list is updated!", g.Messages.Last());
        }
    }

    [Fact]
    public void SelectingAModShowsItsDetailsAndPicture()
    {
        using (var g = Updated())
        {
            var picture = g.Get<PictureBox>("ModManager_GetMods_PictureBox");
            // The picture loads in the background, so the test waits. The first pixel's colour
            // tells which image was served for the first mod.
            Assert.True(g.Wait(() => picture.Image != null));
            Assert.Equal(Color.FromArgb(40, 120, 200), ((Bitmap)picture.Image).GetPixel(0, 0));

            // Setting SelectedItem runs the selection handler at once, so the text boxes can be
            // read without waiting. Only the image needs Wait below.
            g.Get<ListBox>("ModManager_GetMods_ModList").SelectedItem = "Speedometer";
            Assert.Equal("Other Author", g.Get<TextBox>("ModManager_GetMods_AuthorName").Text);
            Assert.Equal("Shows the speed of your car.", g.Get<RichTextBox>("ModManager_GetMods_DescriptionTextBox").Text);
            Assert.Equal("http://modlist.example/authors/other", g.Get<TextBox>("ModManager_GetMods_AuthorWebsite").Text);
            Assert.Equal("other@modlist.example", g.Get<TextBox>("ModManager_GetMods_AuthorEmail").Text);
            Assert.Equal("0.9", g.Get<TextBox>("ModManager_GetMods_Version").Text);
            // ImageLocation is set immediately, while the image itself arrives later and is
            // awaited on the next line.
            Assert.Equal("http://modlist.example/modmanager/noimage.png", picture.ImageLocation);
            Assert.True(g.Wait(() => picture.Image != null && ((Bitmap)picture.Image).GetPixel(0, 0) == Color.FromArgb(200, 200, 200)));
        }
    }

    [Fact]
    public void DownloadInstallsTheModOnce()
    {
        using (var g = Updated())
        {
            const string Installed = "Mod installed succesfully. Enjoy your mod!";
            // A download shows two message boxes. With the startup question and the update
            // confirmation, that makes four messages once it finishes.
            g.Click("ModManager_GetMods_DownloadMod", Press("OK"), Press("OK"));
            Assert.True(g.Wait(() => g.Messages.Contains(Installed)));
            // The archive is kept in the local data folder under the mod's name, and its ini ends
            // up in scripts next to the dll.
            Assert.True(File.Exists(g.Local + "ModManagerData/Better Traffic.zip"));
            Assert.True(File.Exists(g.Folder + "scripts/BetterTraffic.net.ini"));
            Assert.Equal(new[] { "BetterTraffic.net.dll" }, g.Items("ModManager_InstalledMods_InstalledModsList"));

            // Changing the ini shows whether the second download overwrote it.
            File.WriteAllText(g.Folder + "scripts/BetterTraffic.net.ini", "changed");
            g.Click("ModManager_GetMods_DownloadMod", Press("OK"), Press("OK"));
            Assert.True(g.Wait(() => g.Messages.Last().StartsWith("Something went wrong. U probably already have this mod installed.")));
            Assert.Equal("changed", File.ReadAllText(g.Folder + "scripts/BetterTraffic.net.ini"));
        }
    }

    [Fact]
    public void DownloadInstallsTheModChosenWhenItStarted()
    {
        using (var g = Updated())
        {
            g.Click("ModManager_GetMods_DownloadMod", Press("OK"), Press("OK"));
            // The selection changes right after the download starts. The mod installed is still
            // the one selected when the button was clicked.
            g.Get<ListBox>("ModManager_GetMods_ModList").SelectedItem = "Speedometer";
            // Four messages: startup, update, and the download's two.
            Assert.True(g.Wait(() => g.Messages.Count == 4));
            Assert.Equal("Mod installed succesfully. Enjoy your mod!", g.Messages.Last());
            Assert.Equal(new[] { "BetterTraffic.net.dll" }, g.Items("ModManager_InstalledMods_InstalledModsList"));
        }
    }

    [Fact]
    public void DownloadPutsAnAsiModInTheGameFolder()
    {
        using (var g = Updated())
        {
            // The asi mod is placed in the game folder itself, not in scripts.
            g.Get<ListBox>("ModManager_GetMods_ModList").SelectedItem = "Native Trainer";
            g.Click("ModManager_GetMods_DownloadMod", Press("OK"), Press("OK"));
            Assert.True(g.Wait(() => g.Messages.Count == 4));
            Assert.True(File.Exists(g.Folder + "NativeTrainer.asi"));
            Assert.False(File.Exists(g.Folder + "scripts/NativeTrainer.asi"));
        }
    }

    [Fact]
    public void TheLinkHandsTheModsPageToTheSystem()
    {
        // The list is never updated here, so the link has no mods page yet.
        using (var g = new Game("GTAIV.exe", "ScriptHook.dll", "ScriptHookDotNet.asi").Start(Press("Yes")))
        {
            var link = g.Get<LinkLabel>("ModManager_GetMods_GTA4ModsWebsiteLink");
            // The error is reported in a message box whose text begins with the exception's type
            // name.
            Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
            Assert.StartsWith("System.NullReferenceException", g.Messages.Last());

            // Mono can't open a URL (Win32Exception); a missing gta4modslink would end in another exception
            g.Click("ModManager_GetMods_UpdateList", Press("OK"));
            // After the update the same click reaches the call that opens the page.
            Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
            Assert.StartsWith("System.ComponentModel.Win32Exception", g.Messages.Last());
        }
    }
}
