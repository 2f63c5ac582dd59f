/*
 * Manages script mods for a game install. The constructor works out the game folder, either from
 * the first line of ModManagerGamePath.txt in local app data or from a folder picker. It then
 * derives the scripts and disabledscripts folders, makes sure they exist along with
 * commandline.txt, and fills the mod lists. The Installed Mods handlers move, delete or copy files
 * between those two folders and rebuild both lists through GetFiles. The Commandline tab writes
 * the chosen options to commandline.txt. The Get Mods handlers each load a remote XML catalogue,
 * look up Mods/<name with spaces turned into underscores>, download a zip asynchronously and
 * extract it. A timer keeps paired options mutually exclusive in the UI, and most failures show a
 * message and then end the process.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace GTA_IV_Mod_Manager
{
    public partial class Main : Form
    {
        /// <summary>
        /// Set only by the constructor. Every other path is built by plain string concatenation, so
        /// this value has to end with a backslash; the folder-picker branch appends one, and the
        /// saved file stores the path with one.
        /// </summary>
        public static string MainFolder; // The path to the GTA IV game
        /// <summary>
        /// Always MainFolder + "scripts\\". Enabled mods live here, and the lists hold bare file
        /// names that get appended to this path.
        /// </summary>
        public static string ScriptsFolder; // The path to the scripts folder
        /// <summary>
        /// Always MainFolder + "disabledscripts\\". Disabling a mod moves it here, and enabling
        /// moves it back to ScriptsFolder.
        /// </summary>
        public static string DisabledFolder; // The path to the disabledscripts folder
        /// <summary>
        /// Ends with a backslash, so file names such as ModManagerGamePath.txt can be appended
        /// directly.
        /// </summary>
        string PathToLocal = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\"; // Path to Local app data folder for the AppData folder of this program
        /// <summary>
        /// Only read and written in the constructor, where both branches of the existence check set
        /// it to true.
        /// </summary>
        private bool CheckedFileExist = false; // if the file already has been found, this is true.
        public static bool Error = false; // If an error is found.

        // Files in folders
        string[] FilesInScriptsFolder;
        /// <summary>
        /// Both arrays are overwritten by GetFiles, which takes every file, and by each timer tick,
        /// which takes only *.dll files. The visible lists come from GetFiles alone.
        /// </summary>
        string[] FilesInDisabledFolder;

        // Commandline settings
        int RenderQuality;
        int ShadowDensity;
        int TextureQuality;
        int ViewDistance;
        int DetailQuality;
        bool Vsync;
        bool NoGraphicsLimit;
        bool GraphicsLimit;
        bool Fullscreen;
        bool Windowed;
        bool HighQualityAudio;
        bool LowQualityAudio;
        bool DontPrecacheMemory;
        bool NoMemoryRestrictions;
        int ScreenWidth = 800;
        int ScreenHeight = 600;

        // What all the numeric options do
        string[] ExplenationStrings = new string[] { 
            "Set the render quality of the game.", 
            "Set the shadow density of the game.", 
            "Set the texture quality of the game.", 
            "Set the view distance of the game.", 
            "Set the detail quality of the game.", 
            "Disable wait for vblank (no Vsync).", 
            "Run graphics in highest settings possible.", 
            "Set the width of GTA application.", 
            "Set the height of GTA application.", 
            "Run graphics in lowest settings possible.", 
            "Force fullscreen mode.", 
            "Force windowed mode.", 
            "Force high-end CPU audio footprint.", 
            "Force low-end CPU audio footprint.", 
            "Disable precache of recouces.", 
            "Disable memory restrictions." };

        /// <summary>
        /// InitializeComponent must run first, because every control field is null until it has
        /// run.
        /// </summary>
        public Main()
        {
            InitializeComponent();

            // Set maximum values of some stuff
            ModManager_Commandline_RenderQuality.Maximum = 4;
            // The NumericUpDown minimum stays at its default of 0, so the ranges are render 0–4,
            // shadow 0–16, texture 0–2, and view distance and detail 0–99.
            ModManager_Commandline_ShadowDensity.Maximum = 16;
            ModManager_Commandline_TextureQuality.Maximum = 2;
            ModManager_Commandline_ViewDistance.Maximum = 99;
            ModManager_Commandline_DetailQuality.Maximum = 99;

            // Set minimum values
            ModManager_Commandline_ScreenWidth.Minimum = 800;
            // These floors mean width and height can never be written to the command line below
            // 800×600.
            ModManager_Commandline_ScreenHeight.Minimum = 600;

            // Set the max of the screen width and screen height to the width and height of the current display resolution
            ModManager_Commandline_ScreenWidth.Maximum = Screen.PrimaryScreen.Bounds.Width;
            // Maximum is raised before Value is set, because a Value above the current Maximum
            // (default 100) throws. For example, a 1920-wide screen first makes 1920 legal, then
            // selects it.
            ModManager_Commandline_ScreenWidth.Value = Screen.PrimaryScreen.Bounds.Width;
            ModManager_Commandline_ScreenHeight.Maximum = Screen.PrimaryScreen.Bounds.Height;
            ModManager_Commandline_ScreenHeight.Value = Screen.PrimaryScreen.Bounds.Height;

            // If checkexist is false (so file doesnt exist), create it
            if (CheckedFileExist == false && !File.Exists(PathToLocal + "ModManagerGamePath.txt"))
            {
                // File.Create returns an open FileStream. Disposing it releases the handle so the
                // StreamReader or StreamWriter below can open the empty file.
                File.Create(PathToLocal + "ModManagerGamePath.txt").Dispose();
                CheckedFileExist = true;
            }
            else
            {
                // The file already exists, so its contents are kept for the Yes branch.
                CheckedFileExist = true;
            }

            // Define dialogresult
            DialogResult result = MessageBox.Show("Click yes to load the previous GTA location. Click no to select a new location." + Environment.NewLine + Environment.NewLine + "If this is you first time using this program, you have to press no because you did not select a folder. Otherwise the program will crash!" + Environment.NewLine + "Also if you program crashed the previous time you used this, press no.", "Yes or No", MessageBoxButtons.YesNo);

            // If yes, open the path to the main folder in our txt file
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // Only the first line is read. If the file is still empty, ReadLine returns null,
                // and the concatenations below then produce relative paths such as "scripts\\".
                StreamReader sr = new StreamReader(PathToLocal + "ModManagerGamePath.txt");
                //Read the first line of text
                MainFolder = sr.ReadLine();
                //Close the file
                sr.Close();

                // Select the path of the scripts folder and the path of the disabledscripts folder
                ScriptsFolder = MainFolder + "scripts\\";
                // Both folders are derived from the saved path, which already carries its trailing
                // backslash.
                DisabledFolder = MainFolder + "disabledscripts\\";
            }
            // If no...
            else if (result == System.Windows.Forms.DialogResult.No)
            {
                // .... open folderbrowserdialog
                MessageBox.Show("Please select the folder where GTAIV.exe or EFLC.exe is located. And you have to have scripthook.net installed. Otherwise this program will not work.");
                // The user picks the game folder itself. SelectedPath has no trailing backslash,
                // so one is added below.
                FolderBrowserDialog openFile = new FolderBrowserDialog();

                // check for it
                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    // Select the path of the scripts folder and the path of the disabledscripts folder
                    MainFolder = openFile.SelectedPath + "\\";
                    // Same derivation as the Yes branch, based on the newly chosen folder.
                    ScriptsFolder = MainFolder + "scripts\\";
                    DisabledFolder = MainFolder + "disabledscripts\\";

                    // The folder is accepted if either game executable is present; only when both
                    // are missing is it rejected.
                    if (!File.Exists(MainFolder + "GTAIV.exe") && !File.Exists(MainFolder + "EFLC.exe"))
                    {
                        // There is only an OK button here. The process exits before the path is
                        // written, so a rejected folder is never saved.
                        DialogResult result2 = MessageBox.Show("This folder does not include GTAIV.exe or EFLC.exe, this means that this is not the GTA folder. Please retry to select the folder..", "Sorry, it failed..", MessageBoxButtons.OK);

                        if (result2 == DialogResult.OK)
                        {
                            Environment.Exit(0);
                        }
                    }

                    // The path is persisted only after validation, with a trailing backslash, so
                    // the next run's Yes branch can use it as is.
                    StreamWriter sw = new StreamWriter(PathToLocal + "ModManagerGamePath.txt");
                    //Write a line of text
                    sw.WriteLine(openFile.SelectedPath + "\\");
                    //Close the file
                    sw.Dispose();
                    sw.Close();
                }
                else
                {
                    // Cancelling the folder picker leaves no game folder, so the program exits.
                    Environment.Exit(0);
                }
            }

            // Check for scripthook
            if (!File.Exists(MainFolder + "ScriptHook.dll") || !File.Exists(MainFolder + "ScriptHookDotNet.asi"))
            {
                // Both ScriptHook.dll and ScriptHookDotNet.asi are required; if either is missing,
                // this prompt appears. Yes continues after a warning, and No exits.
                DialogResult result3 = MessageBox.Show("You don't have scripthook.net installed (correctly). Click yes to continue, or press no to exit.", "What u want?", MessageBoxButtons.YesNo);

                if (result3 == DialogResult.Yes)
                {
                    MessageBox.Show("Please note, that you will need to install it properly! Otherwise you are not able to run mods!");
                }
                else if (result3 == DialogResult.No)
                {
                    Environment.Exit(0);
                }
            }

            // Create some files
            try
            {
                // Both mod folders are created on demand, because the list, move and timer code
                // all expect them to exist. Any failure ends the process.
                if (!Directory.Exists(ScriptsFolder))
                {
                    Directory.CreateDirectory(ScriptsFolder);
                }
                if (!Directory.Exists(DisabledFolder))
                {
                    Directory.CreateDirectory(DisabledFolder);
                }
            }
            catch
            {
                MessageBox.Show("Failed creating the script and or disabledscripts folder, please restart the program!");
                Environment.Exit(0);
            }

            try
            {
                // An empty commandline.txt is created here so that the File.Exists guard in the
                // rewrite handler passes on the first save.
                if (!File.Exists(MainFolder + "commandline.txt"))
                {
                    File.Create(MainFolder + "commandline.txt").Dispose();
                }
            }
            catch
            {
                MessageBox.Show("Failed creating the commandline, please restart the program!");
                Environment.Exit(0);
            }

            // Create ModManagerData folder
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\ModManagerData"))
            {
                // ModManagerData is where downloaded mod zips are stored before extraction.
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\ModManagerData");
            }

            // Update form
            Update.Enabled = true;

            // Load current mods
            GetFiles();
        }

        /// <summary>
        /// Runs on every tick of the Windows Forms timer (100 ms by default, since no Interval is
        /// set) on the UI thread. It re-evaluates the paired checkboxes, the game-type label, the
        /// folder scans and the Download button state.
        /// </summary>
        private void Update_Tick(object sender, EventArgs e)
        {
            // Each pair works the same way: checking one option disables its partner, so the UI
            // never lets both be checked. For example, ticking Highest graphics greys out Lowest
            // graphics until it is unticked.
            if (ModManager_Commandline_NoGraphicsLimit.Checked == true)
            {
                ModManager_Commandline_LimitGraphics.Enabled = false;
            }
            else
            {
                ModManager_Commandline_LimitGraphics.Enabled = true;
            }
            if (ModManager_Commandline_LimitGraphics.Checked == true)
            {
                ModManager_Commandline_NoGraphicsLimit.Enabled = false;
            }
            else
            {
                ModManager_Commandline_NoGraphicsLimit.Enabled = true;
            }
            if (ModManager_Commandline_Fullscreen.Checked == true)
            {
                ModManager_Commandline_Windowed.Enabled = false;
            }
            else
            {
                ModManager_Commandline_Windowed.Enabled = true;
            }
            if (ModManager_Commandline_Windowed.Checked == true)
            {
                ModManager_Commandline_Fullscreen.Enabled = false;
            }
            else
            {
                ModManager_Commandline_Fullscreen.Enabled = true;
            }
            if (ModManager_Commandline_HighQualityAudio.Checked == true)
            {
                ModManager_Commandline_LowQualityAudio.Enabled = false;
            }
            else
            {
                ModManager_Commandline_LowQualityAudio.Enabled = true;
            }
            if (ModManager_Commandline_LowQualityAudio.Checked == true)
            {
                ModManager_Commandline_HighQualityAudio.Enabled = false;
            }
            else
            {
                ModManager_Commandline_HighQualityAudio.Enabled = true;
            }
            // GTAIV.exe is tested first, so a folder containing both executables shows the GTA IV
            // label. Labels are only ever made visible here.
            if (File.Exists(MainFolder + "GTAIV.exe"))
            {
                DisplayGTAType.Visible = true;
            }
            else if (File.Exists(MainFolder + "EFLC.exe"))
            {
                DisplayGTAType2.Visible = true;
            }
            else
            {
                DisplayGTAType3.Visible = true;
            }

            // Check if directory exists
            try
            {
                // Refreshes both arrays with .dll files on every tick. A failure, such as a folder
                // that becomes inaccessible, disables the timer and exits.
                if (Directory.Exists(ScriptsFolder))
                {
                    // Get these files
                    FilesInScriptsFolder = Directory.GetFiles(ScriptsFolder, "*.dll");
                }
                if (Directory.Exists(DisabledFolder))
                {
                    FilesInDisabledFolder = Directory.GetFiles(DisabledFolder, "*.dll");
                }
            }
            catch
            {
                Update.Enabled = false;
                MessageBox.Show("Failed getting the mods in the scripts folder and or the disabledfolder, please restart the program!");
                Environment.Exit(0);
            }

            // if getmods list = empty, draw button disabled
            if (ModManager_GetMods_ModList.SelectedIndex == -1)
            {
                // Download stays disabled while nothing is selected. Because this runs on the UI
                // thread, it cannot interleave with the synchronous loading in the selection
                // handler.
                ModManager_GetMods_DownloadMod.Enabled = false;
            }
            else
            {
                ModManager_GetMods_DownloadMod.Enabled = true;
            }
        }

        // What the site button does
        private void MySiteButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Website is not done yet, still working on all the options and features." + Environment.NewLine + "(Please support me by clicking on an ad, and then click on something on the page you are directed to! Thanks in advance!)");
            // Opens the page through the shell's default handler.
            Process.Start("http://modlist.example/website2");
        }

        // What the label that shows that GTA folder is not found does
        private void DisplayGTAType3_Click(object sender, EventArgs e)
        {
            // This label is only shown by the timer when neither game executable is found in
            // MainFolder.
            MessageBox.Show("The program could not find GTAIV.exe or EFLC.exe in your selected folder. You probably did something wrong with the folder selection. You have to select the folder where the file GTAIV.exe or EFLC.exe is located.");
        }

        // Get mods from folders
        #region GetFiles()
        public void GetFiles()
        {
            // Rebuilds both lists from scratch. Only names ending in .net.dll, .cs or .vb are
            // listed, using a case-sensitive EndsWith. For example, "Car.net.dll" is listed, while
            // "Car.dll", "Car.ini" and "Car.NET.dll" are not.
            try
            {
                FilesInScriptsFolder = Directory.GetFiles(ScriptsFolder);
                ModManager_InstalledMods_InstalledModsList.Items.Clear();
                foreach (string Filenames in FilesInScriptsFolder)
                {
                    if (Path.GetFileName(Filenames).EndsWith(".net.dll") || Path.GetFileName(Filenames).EndsWith(".cs") || Path.GetFileName(Filenames).EndsWith(".vb"))
                    {
                        // Only the bare file name is stored. The handlers below prepend
                        // ScriptsFolder or DisabledFolder to locate the file.
                        ModManager_InstalledMods_InstalledModsList.Items.Add(Path.GetFileName(Filenames));
                    }
                }

                // Get filenames in disabled folder
                FilesInDisabledFolder = Directory.GetFiles(DisabledFolder);
                // Clearing the items also clears the list's selection, which the delete handler
                // depends on.
                ModManager_InstalledMods_DisabledModsList.Items.Clear();
                foreach (string Filenames in FilesInDisabledFolder)
                {
                    if (Path.GetFileName(Filenames).EndsWith(".net.dll")|| Path.GetFileName(Filenames).EndsWith(".cs") || Path.GetFileName(Filenames).EndsWith(".vb"))
                    {
                        ModManager_InstalledMods_DisabledModsList.Items.Add(Path.GetFileName(Filenames));
                    }
                }
            }
            catch
            {
                // A listing failure stops the timer before the message box, so no tick fires while
                // the message is shown, and then exits.
                Update.Enabled = false;
                MessageBox.Show("Failed loading the files (mods) in the scripts and or the disabled folder!");
                Environment.Exit(0);
            }
        }
        #endregion

        #region Installed Mods
        private void ModManager_InstalledMods_RefreshButton_Click(object sender, EventArgs e)
        {
            // Refresh list of mods
            GetFiles();
        }

        /// <summary>
        /// Moves the selected mod, and its .ini if one exists, from the scripts folder to the
        /// disabled folder, then refreshes. Nothing happens without a selection.
        /// </summary>
        private void ModManager_InstalledMods_DisableButton_Click(object sender, EventArgs e)
        {
            // if selection != empty
            if (ModManager_InstalledMods_InstalledModsList.SelectedIndex != -1)
            {
                try
                {
                    // Get info
                    FileInfo myFile = new FileInfo(ScriptsFolder + ModManager_InstalledMods_InstalledModsList.SelectedItem.ToString());

                    // Move to disabled scripts folder (so = this disabled it)
                    myFile.MoveTo(DisabledFolder + ModManager_InstalledMods_InstalledModsList.SelectedItem.ToString());
                    
                    // Move also .ini file
                    string NewName = myFile.Directory + "\\" + myFile.Name;
                    // The .ini name drops only the last extension. For example, "Car.net.dll"
                    // gives "Car.net", so the file looked for is "Car.net.ini" in ScriptsFolder.
                    string IniFileName = Path.GetFileNameWithoutExtension(NewName) + ".ini";
                    if (File.Exists(ScriptsFolder + IniFileName))
                    {
                        // File.Move and MoveTo throw if the target already exists, which sends
                        // control to the catch and exits.
                        File.Move(ScriptsFolder + IniFileName, DisabledFolder + IniFileName);
                    }

                    // The list is rebuilt from disk, so it reflects the move rather than an
                    // in-memory edit.
                    GetFiles();
                }
                catch
                {
                    Update.Enabled = false;
                    MessageBox.Show("Failed disabeling this mod!!");
                    Environment.Exit(0);
                }
            }
        }

        /// <summary>
        /// Mirror of the disable handler. The selected file and its matching .ini move from
        /// DisabledFolder back to ScriptsFolder.
        /// </summary>
        private void ModManager_InstalledMods_EnableButton_Click(object sender, EventArgs e)
        {
            // if selection != empty
            if (ModManager_InstalledMods_DisabledModsList.SelectedIndex != -1)
            {
                try
                {
                    // Get info
                    FileInfo myFile = new FileInfo(DisabledFolder + ModManager_InstalledMods_DisabledModsList.SelectedItem.ToString());

                    // Move back to scripts folder (so = this enables it)
                    myFile.MoveTo(ScriptsFolder + ModManager_InstalledMods_DisabledModsList.SelectedItem.ToString());
                    
                    // Move also .ini file
                    string NewName = myFile.Directory + "\\" + myFile.Name;
                    // Same naming rule as disabling: "Car.net.dll" pairs with "Car.net.ini",
                    // looked for in DisabledFolder.
                    string IniFileName = Path.GetFileNameWithoutExtension(NewName) + ".ini";
                    if (File.Exists(DisabledFolder + IniFileName))
                    {
                        File.Move(DisabledFolder + IniFileName, ScriptsFolder + IniFileName);
                    }

                    GetFiles();
                }
                catch
                {
                    Update.Enabled = false;
                    MessageBox.Show("Failed enabeling this mod!");
                    Environment.Exit(0);
                }
            }
        }

        #region Delete stuff in folders
        /// <summary>
        /// Deletes the selected mod and its .ini from whichever list has a selection. The two
        /// blocks are checked one after the other.
        /// </summary>
        private void ModManager_InstalledMods_DeleteButton_Click(object sender, EventArgs e)
        {
            // if selection != empty
            if (ModManager_InstalledMods_InstalledModsList.SelectedItem != null)
            {
                
                // First block: the selection is in the installed list, so the file and .ini are
                // removed from ScriptsFolder.
                try
                {
                    // Get info
                    FileInfo myFile = new FileInfo(ScriptsFolder + ModManager_InstalledMods_InstalledModsList.SelectedItem.ToString());

                    // Delete the DLL
                    myFile.Delete();
                    
                    // Delete the ini also
                    string NewName = myFile.Directory + "\\" + myFile.Name;
                    // The .ini is found the same way as in the move handlers, by dropping only the
                    // final extension of the mod's file name.
                    string IniFileName = Path.GetFileNameWithoutExtension(NewName) + ".ini";
                    if (File.Exists(ScriptsFolder + IniFileName))
                    {
                        File.Delete(ScriptsFolder + IniFileName);
                    }

                    // GetFiles clears both lists and their selections. After a deletion here, the
                    // second block therefore sees no disabled selection and does nothing in the
                    // same click.
                    GetFiles();
                }
                catch
                {
                    Update.Enabled = false;
                    MessageBox.Show("Failed deleting this mod!");
                    Environment.Exit(0);
                }
            }

            // if selection != empty
            if (ModManager_InstalledMods_DisabledModsList.SelectedItem != null)
            {
                // Second block: it only runs when nothing in the installed list was deleted. It
                // removes the file and .ini from DisabledFolder.
                try
                {
                    // Get info
                    FileInfo myFile = new FileInfo(DisabledFolder + ModManager_InstalledMods_DisabledModsList.SelectedItem.ToString());

                    // Delete the DLL
                    myFile.Delete();
                    
                    // Delete the ini also
                    string NewName = myFile.Directory + "\\" + myFile.Name;
                    string IniFileName = Path.GetFileNameWithoutExtension(NewName) + ".ini";
                    if (File.Exists(DisabledFolder + IniFileName))
                    {
                        File.Delete(DisabledFolder + IniFileName);
                    }

                    GetFiles();
                }
                catch
                {
                    Update.Enabled = false;
                    MessageBox.Show("Failed deleting this mod!");
                    Environment.Exit(0);
                }
            }
        }
        #endregion
        #region Add mod
        /// <summary>
        /// Copies a chosen .dll into the scripts folder. Only names ending in .net.dll show up in
        /// the list afterwards, because of the GetFiles filter.
        /// </summary>
        private void ModManager_InstalledMods_AddMod_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFile = new OpenFileDialog();

                openFile.Filter = "DLL Files (.dll)|*.dll";

                // If the dialog is cancelled, nothing is copied.
                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    // Define file path
                    string FilePath = openFile.FileName;

                    // Get the file name
                    string FileName = Path.GetFileName(FilePath);

                    // Now copy only the dll in the folder we selected to the scripts folder. and not the whole directory
                    if (FilePath.Replace('/', '\\') != (ScriptsFolder + FileName).Replace('/', '\\'))
                    {
                        // File.Copy does not overwrite, so adding a file whose name already exists
                        // in the scripts folder throws and exits through the catch.
                        File.Copy(FilePath, ScriptsFolder + FileName);
                        GetFiles();
                    }
                    else
                    {
                        // Reached when the picked file already sits in the scripts folder. Slashes
                        // are normalised before comparing so that mixed separators still match.
                        MessageBox.Show("You cannot copy the file to the same folder.");
                    }
                }
            }
            catch
            {
                Update.Enabled = false;
                MessageBox.Show("Failed adding the mod!");
                Environment.Exit(0);
            }
        }
        #endregion
        #endregion

        #region Commandline
        /// <summary>
        /// Regenerates commandline.txt from the controls, one option per line. If the file is
        /// missing nothing is written, and the button stays enabled.
        /// </summary>
        private void ModManager_Commandline_RewriteData_Click(object sender, EventArgs e)
        {
            try
            {
                // The file is normally created by the constructor, so this guard only skips the
                // write if it was removed afterwards.
                if (File.Exists(MainFolder + "commandline.txt"))
                {
                    // Disable button
                    ModManager_Commandline_RewriteData.Enabled = false;

                    // first delete all the text so we can start fresh
                    File.WriteAllText(MainFolder + "commandline.txt", String.Empty);
                    System.Threading.Thread.Sleep(500);

                    // A new StreamWriter opens the file for overwrite, so old content is replaced
                    // either way.
                    StreamWriter sw = new StreamWriter(MainFolder + "commandline.txt");

                    // Write the lines in our file
                    sw.WriteLine("-renderquality "     + ModManager_Commandline_RenderQuality.Value);
                    sw.WriteLine("-shadowdensity "     + ModManager_Commandline_ShadowDensity.Value);
                    sw.WriteLine("-texturequality "    + ModManager_Commandline_TextureQuality.Value);
                    sw.WriteLine("-viewdistance "      + ModManager_Commandline_ViewDistance.Value);
                    sw.WriteLine("-detailquality "     + ModManager_Commandline_DetailQuality.Value);

                    // Vsync has no partner option, so its flag is written whenever it is checked.
                    if (ModManager_Commandline_DisableVsync.Checked == true)
                    {
                        sw.WriteLine("-novblank");
                    }
                    // Each paired flag is written only when exactly one of its pair is checked. If
                    // both were checked, neither would be written, which matches the timer's
                    // exclusivity rule.
                    if (ModManager_Commandline_NoGraphicsLimit.Checked == true && ModManager_Commandline_LimitGraphics.Checked == false)
                    {
                        sw.WriteLine("-norestrictions");
                    }
                    if (ModManager_Commandline_LimitGraphics.Checked == true && ModManager_Commandline_NoGraphicsLimit.Checked == false)
                    {
                        sw.WriteLine("-safemode");
                    }
                    if (ModManager_Commandline_Fullscreen.Checked == true && ModManager_Commandline_Windowed.Checked == false)
                    {
                        sw.WriteLine("-fullscreen");
                    }
                    if (ModManager_Commandline_Windowed.Checked == true && ModManager_Commandline_Fullscreen.Checked == false)
                    {
                        sw.WriteLine("-windowed");
                    }

                    // Width and height are always written, clamped by the controls between 800×600
                    // and the primary screen size. For example, a 1920×1080 screen gives "-width
                    // 1920" and "-height 1080".
                    sw.WriteLine("-width "     + ModManager_Commandline_ScreenWidth.Value);
                    sw.WriteLine("-height "     + ModManager_Commandline_ScreenHeight.Value);

                    if (ModManager_Commandline_HighQualityAudio.Checked == true && ModManager_Commandline_LowQualityAudio.Checked == false)
                    {
                        sw.WriteLine("-fullspecaudio");
                    }
                    if (ModManager_Commandline_LowQualityAudio.Checked == true && ModManager_Commandline_HighQualityAudio.Checked == false)
                    {
                        sw.WriteLine("-minspecaudio");
                    }
                    // The memory options are independent of each other, so either or both can be
                    // written.
                    if (ModManager_Commandline_DontPrecacheMemory.Checked == true)
                    {
                        sw.WriteLine("-noprecache");
                    }
                    if (ModManager_Commandline_NoMemoryRestrictions.Checked == true)
                    {
                        sw.WriteLine("-nomemrestrict");
                    }

                    // Disposing flushes the buffered lines to disk before the confirmation
                    // appears.
                    sw.Dispose();
                    sw.Close();

                    MessageBox.Show("Rewrote the commandline.");
                                        
                    // The button is only re-enabled on success; the failure path exits the process
                    // instead.
                    ModManager_Commandline_RewriteData.Enabled = true;
                }
            }
            catch
            {
                Update.Enabled = false;
                MessageBox.Show("Failed writing the commandline!");
                Environment.Exit(0);
            }
        }

        #region Commandline tooltips
        /// <summary>
        /// Each hover handler shows one entry of ExplenationStrings. The array order is not the
        /// form's order: index 7 is width, 8 is height, 9 is lowest graphics and 10 is fullscreen.
        /// </summary>
        private void Commandline_Graphics_RenderQuality_MouseHover(object sender, EventArgs e)
        {
            ModManager_Commandline_Explenation.Text = ExplenationStrings[0];
        }

        private void Commandline_Graphics_ShadowDensity_MouseHover(object sender, EventArgs e)
        {
            ModManager_Commandline_Explenation.Text = ExplenationStrings[1];
        }

        private void Commandline_Graphics_TextureQuality_MouseHover(object sender, EventArgs e)
        {
            ModManager_Commandline_Explenation.Text = ExplenationStrings[2];
        }

        private void Commandline_Graphics_ViewDistance_MouseHover(object sender, EventArgs e)
        {
            ModManager_Commandline_Explenation.Text = ExplenationStrings[3];
        }

        private void Commandline_Graphics_DetailQuality_MouseHover(object sender, EventArgs e)
        {
            ModManager_Commandline_Explenation.Text = ExplenationStrings[4];
        }

        private void ModManager_Commandline_DisableVsync_MouseHover(object sender, EventArgs e)
        {
            ModManager_Commandline_Explenation.Text = ExplenationStrings[5];
        }

        private void ModManager_Commandline_NoGraphicsLimit_MouseHover(object sender, EventArgs e)
        {
            ModManager_Commandline_Explenation.Text = ExplenationStrings[6];
        }

        /// <summary>
        /// Uses index 9, not 7, because 7 and 8 hold the screen width and height texts.
        /// </summary>
        private void ModManager_Commandline_LimitGraphics_MouseHover(object sender, EventArgs e)
        {
            ModManager_Commandline_Explenation.Text = ExplenationStrings[9];
        }

        private void ModManager_Commandline_Fullscreen_MouseHover(object sender, EventArgs e)
        {
            ModManager_Commandline_Explenation.Text = ExplenationStrings[10];
        }

        private void ModManager_Commandline_Windowed_MouseHover(object sender, EventArgs e)
        {
            ModManager_Commandline_Explenation.Text = ExplenationStrings[11];
        }

        private void Commandline_Graphics_ScreenWidth_MouseHover(object sender, EventArgs e)
        {
            // Index 7 is the width text, placed in the array between the graphics-limit entries.
            ModManager_Commandline_Explenation.Text = ExplenationStrings[7];
        }

        private void Commandline_Graphics_ScreenHeight_MouseHover(object sender, EventArgs e)
        {
            ModManager_Commandline_Explenation.Text = ExplenationStrings[8];
        }

        private void ModManager_Commandline_HighQualityAudio_MouseHover(object sender, EventArgs e)
        {
            ModManager_Commandline_Explenation.Text = ExplenationStrings[12];
        }

        private void ModManager_Commandline_LowQualityAudio_MouseHover(object sender, EventArgs e)
        {
            ModManager_Commandline_Explenation.Text = ExplenationStrings[13];
        }

        private void ModManager_Commandline_DontPrecacheMemory_MouseHover(object sender, EventArgs e)
        {
            ModManager_Commandline_Explenation.Text = ExplenationStrings[14];
        }

        private void ModManager_Commandline_NoMemoryRestrictions_MouseHover(object sender, EventArgs e)
        {
            ModManager_Commandline_Explenation.Text = ExplenationStrings[15];
        }
        #endregion
        #endregion

        #region Get mods stuff
        /// <summary>
        /// Fetches the catalogue synchronously, finds the selected mod's FileURL and starts an
        /// async download into ModManagerData. For example, the item "Cool Mod" is looked up at
        /// Mods/Cool_Mod/FileURL.
        /// </summary>
        private void ModManager_GetMods_DownloadMod_Click(object sender, EventArgs e)
        {
            try
            {
                // Make progressbar visible
                ModManager_GetMods_DownloadProgressBar.Visible = true;

                // Get file from server
                // Create the file object
                XmlDocument XMLDoc = new XmlDocument();
                // With a null resolver, external resources referenced by the XML are not fetched
                // while parsing.
                XMLDoc.XmlResolver = null;

                // Load the file
                XMLDoc.Load("http://modlist.example/modmanager/ModManagerList.xml");

                // Make a variable that tells the file url
                string LinkToZip;

                // Make a variable that holds the chosen string
                string ChoosenString = ModManager_GetMods_ModList.SelectedItem.ToString();

                // Make a variable  that replaces the spaces with underscores
                string ForXML = ChoosenString.Replace(" ", "_");

                // Get the innertext of the file url in the chosen item
                LinkToZip = XMLDoc.SelectSingleNode("Mods/" + ForXML + "/FileURL").InnerText;

                // Download the file
                WebClient firstClient = new WebClient();
                // Both handlers are attached before the download starts, so no progress or
                // completion event is missed.
                firstClient.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed);
                firstClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);
                // The zip is named after the list item with its spaces kept, e.g. "Cool Mod.zip".
                // The name is passed as userState so Completed can use the mod chosen at start,
                // even if the selection changes later.
                firstClient.DownloadFileAsync(new System.Uri(LinkToZip), Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\ModManagerData\\" + ModManager_GetMods_ModList.SelectedItem + ".zip", ChoosenString);
            }
            catch (Exception ex)
            {
                // Hides the progress bar again when the lookup or the download start fails, such
                // as a missing node causing a null dereference.
                ModManager_GetMods_DownloadProgressBar.Visible = false;
                MessageBox.Show(ex + Environment.NewLine + Environment.NewLine + "Something went wrong, please screenshot this and send it to the developer (developer@modlist.example)");
            }
        }

        /// <summary>
        /// ProgressPercentage runs from 0 to 100, which matches the progress bar's default range.
        /// </summary>
        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Change progressbar value of the progressbar that shows downloadprogress
            ModManager_GetMods_DownloadProgressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Called once per download on the UI thread, because the WebClient was created there. It
        /// reloads the catalogue to read the mod's Asi flag, then extracts the zip.
        /// </summary>
        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                // Make progressbar invisible again
                ModManager_GetMods_DownloadProgressBar.Visible = false;

                // Stop if the download failed
                if (e.Error != null)
                {
                    // A failed or cancelled download stops here, so no extraction is attempted.
                    MessageBox.Show(e.Error + Environment.NewLine + Environment.NewLine + "Something went wrong, please screenshot this and send it to the developer (developer@modlist.example)");
                    return;
                }

                // Show message that the file was downloaded and will be extracted.
                MessageBox.Show("File is downloaded, now we will install the mod.");

                // The mod that was chosen when the download started
                string ChoosenString = e.UserState.ToString();
                string ForXML = ChoosenString.Replace(" ", "_");

                XmlDocument XMLDoc = new XmlDocument();
                XMLDoc.XmlResolver = null;
                XMLDoc.Load("http://modlist.example/modmanager/ModManagerList.xml");

                bool IsAsi = false;

                // Only the exact text "False" counts as not an ASI mod. Any other text, for
                // example "false" or "True", sends extraction to the game folder.
                if (XMLDoc.SelectSingleNode("Mods/" + ForXML + "/Asi").InnerText == "False")
                {
                    IsAsi = false;
                }
                else
                {
                    IsAsi = true;
                }

                // Check if it is a .asi, if it isnt, extract it in there
                if (IsAsi == false)
                {
                    // Extract to specified path
                    ZipFile.ExtractToDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\ModManagerData\\" + ChoosenString + ".zip", ScriptsFolder);
                }
                else
                {
                    // Extract to the main GTA folder
                    ZipFile.ExtractToDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\ModManagerData\\" + ChoosenString + ".zip", MainFolder);
                }

                // Message that the mod installation has been finished
                MessageBox.Show("Mod installed succesfully. Enjoy your mod!");

                // Refresh list of mods in Installed mods tab
                this.GetFiles();
            }
            catch (Exception ex)
            {
                ModManager_GetMods_DownloadProgressBar.Visible = false;
                MessageBox.Show("Something went wrong. U probably already have this mod installed. Or certain mod files are already installed. You can check this if the following error message ends with \"already exists\" on the third line. If not, please contact me on developer@modlist.example and send the following error message (screenshot or something):" + Environment.NewLine + Environment.NewLine + ex);
            }
        }

        /// <summary>
        /// Reloads the remote mod names into the Get Mods list.
        /// </summary>
        private void ModManager_GetMods_UpdateList_Click(object sender, EventArgs e)
        {
            UpdateList();
        }

        /// <summary>
        /// Shows the catalogue details for the selected mod, disabling both buttons during the
        /// synchronous load. If the load fails they are not re-enabled here, although the timer
        /// re-enables Download while an item is selected.
        /// </summary>
        private void ModManager_GetMods_ModList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Disable buttons so user cant touch them while we are loading
                ModManager_GetMods_DownloadMod.Enabled = false;
                ModManager_GetMods_UpdateList.Enabled = false;

                // Create the file object
                XmlDocument XMLDoc = new XmlDocument();
                XMLDoc.XmlResolver = null;

                // Load the file
                XMLDoc.Load("http://modlist.example/modmanager/ModManagerList.xml");

                string ChoosenString = ModManager_GetMods_ModList.SelectedItem.ToString();
                string ForXML = ChoosenString.Replace(" ", "_");

                // Define variables
                ModManager_GetMods_AuthorName.Text = XMLDoc.SelectSingleNode("Mods/" + ForXML + "/Author").InnerText;
                // Each field is read from a child element of the mod's node. A missing element
                // makes SelectSingleNode return null, which throws and lands in the catch.
                ModManager_GetMods_DescriptionTextBox.Text = XMLDoc.SelectSingleNode("Mods/" + ForXML + "/Description").InnerText;
                ModManager_GetMods_AuthorWebsite.Text = XMLDoc.SelectSingleNode("Mods/" + ForXML + "/AuthorSite").InnerText;
                ModManager_GetMods_AuthorEmail.Text = XMLDoc.SelectSingleNode("Mods/" + ForXML + "/AuthorEmail").InnerText;
                ModManager_GetMods_Version.Text = XMLDoc.SelectSingleNode("Mods/" + ForXML + "/Version").InnerText;
                // The border is only set once a mod has been selected, so an empty picture box
                // shows no frame at startup.
                ModManager_GetMods_PictureBox.BorderStyle = BorderStyle.Fixed3D;
                // An empty ModImage element falls back to a placeholder image. The picture box has
                // WaitOnLoad set, so the image loads synchronously.
                if (XMLDoc.SelectSingleNode("Mods/" + ForXML + "/ModImage").InnerText != "")
                {
                    ModManager_GetMods_PictureBox.ImageLocation = XMLDoc.SelectSingleNode("Mods/" + ForXML + "/ModImage").InnerText;
                }
                else
                {
                    ModManager_GetMods_PictureBox.ImageLocation = "http://modlist.example/modmanager/noimage.png";
                }

                // Enable back the buttons since we are done with loading the mod info
                ModManager_GetMods_DownloadMod.Enabled = true;
                ModManager_GetMods_UpdateList.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex + Environment.NewLine + Environment.NewLine + "Something went wrong, please screenshot this and send it to the developer (developer@modlist.example)");
            }
        }

        /// <summary>
        /// Reloads the catalogue and opens the selected mod's gta4modslink text through the shell.
        /// Without a selection, SelectedItem is null and the catch shows the error.
        /// </summary>
        private void ModManager_GetMods_GTA4ModsWebsiteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Create the file object
                XmlDocument XMLDoc = new XmlDocument();
                XMLDoc.XmlResolver = null;

                // Load the file
                XMLDoc.Load("http://modlist.example/modmanager/ModManagerList.xml");

                string ChoosenString = ModManager_GetMods_ModList.SelectedItem.ToString();
                string ForXML = ChoosenString.Replace(" ", "_");

                // Open the page of the mod
                Process.Start(XMLDoc.SelectSingleNode("Mods/" + ForXML + "/gta4modslink").InnerText);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex + Environment.NewLine + Environment.NewLine + "Something went wrong, please screenshot this and send it to the developer (developer@modlist.example)");
            }
        }

        /// <summary>
        /// Fills the Get Mods list with the catalogue's mod names, then selects the first one,
        /// which triggers the selection handler and a second catalogue load for its details.
        /// </summary>
        private void UpdateList()
        {
            try
            {
                // Clear items first
                ModManager_GetMods_ModList.Items.Clear();

                XmlDocument XMLDoc = new XmlDocument();
                XMLDoc.XmlResolver = null;
                XMLDoc.Load("http://modlist.example/modmanager/ModManagerList.xml");

                // Only the direct children of the root Mods element are considered; each child
                // element's name is a mod key.
                XmlNodeList XMLDocList = XMLDoc.SelectSingleNode("Mods").ChildNodes;

                // Add items
                for (int i = 0; i < XMLDocList.Count; i++)
                {
                    // Comment nodes carry their text in InnerText, so the length check alone would
                    // not drop them. Elements with no text at all are skipped.
                    if (XMLDocList[i].InnerText.Length > 0 && XMLDocList[i].NodeType != XmlNodeType.Comment)
                    {
                        string ModNode = XMLDocList[i].Name;
                        // Reverses the lookup mapping: the element Cool_Mod is shown as "Cool
                        // Mod", and the handlers turn it back into Cool_Mod.
                        string ForGetModsList = ModNode.Replace("_", " ");
                        ModManager_GetMods_ModList.Items.Add(ForGetModsList);
                    }
                }

                // Select index
                ModManager_GetMods_ModList.SelectedIndex = 0;
                MessageBox.Show("Get mods list is updated!");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex + Environment.NewLine + Environment.NewLine + "Something went wrong, please screenshot this and send it to the developer (developer@modlist.example). It could be possible that my website is down due some problems at my hosting company. Sorry if this happens to you! Again, please contact if the message above says something like \"Unable to connect to a remote server --->\".");
            }
        }

        private void ModManager_GetMods_AddYourMod_Click(object sender, EventArgs e)
        {
            // Switches to the Get Mods tab before the message appears.
            tabControl1.SelectedTab = GetMods;
            MessageBox.Show("Please check this feature in a couple of days. Still working on it!");
        }
        #endregion
    }
}
