namespace GTA_IV_Mod_Manager
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.InstalledMods = new System.Windows.Forms.TabPage();
            this.ModManager_InstalledMods_AddMod = new System.Windows.Forms.Button();
            this.ModManager_InstalledMods_EnableButton = new System.Windows.Forms.Button();
            this.ModManager_InstalledMods_DisabledModsList = new System.Windows.Forms.ListBox();
            this.ModManager_InstalledMods_InstalledModsList = new System.Windows.Forms.ListBox();
            this.ModManager_InstalledMods_DeleteButton = new System.Windows.Forms.Button();
            this.ModManager_InstalledMods_DisableButton = new System.Windows.Forms.Button();
            this.ModManager_InstalledMods_RefreshButton = new System.Windows.Forms.Button();
            this.ModManager_Label2 = new System.Windows.Forms.Label();
            this.ModManager_Label1 = new System.Windows.Forms.Label();
            this.Commandline = new System.Windows.Forms.TabPage();
            this.ModManager_Commandline_Explenation = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ModManager_Commandline_NoMemoryRestrictions = new System.Windows.Forms.CheckBox();
            this.ModManager_Commandline_DontPrecacheMemory = new System.Windows.Forms.CheckBox();
            this.ModManager_Commandline_LowQualityAudio = new System.Windows.Forms.CheckBox();
            this.ModManager_Commandline_HighQualityAudio = new System.Windows.Forms.CheckBox();
            this.ModManager_Commandline_RewriteData = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ModManager_Commandline_ScreenHeight = new System.Windows.Forms.NumericUpDown();
            this.ModManager_Commandline_ScreenWidth = new System.Windows.Forms.NumericUpDown();
            this.Commandline_Graphics_ScreenHeight = new System.Windows.Forms.Label();
            this.Commandline_Graphics_ScreenWidth = new System.Windows.Forms.Label();
            this.ModManager_Commandline_Windowed = new System.Windows.Forms.CheckBox();
            this.ModManager_Commandline_Fullscreen = new System.Windows.Forms.CheckBox();
            this.ModManager_Commandline_LimitGraphics = new System.Windows.Forms.CheckBox();
            this.ModManager_Commandline_NoGraphicsLimit = new System.Windows.Forms.CheckBox();
            this.ModManager_Commandline_DisableVsync = new System.Windows.Forms.CheckBox();
            this.ModManager_Commandline_DetailQuality = new System.Windows.Forms.NumericUpDown();
            this.Commandline_Graphics_DetailQuality = new System.Windows.Forms.Label();
            this.Commandline_Graphics_ViewDistance = new System.Windows.Forms.Label();
            this.ModManager_Commandline_ViewDistance = new System.Windows.Forms.NumericUpDown();
            this.Commandline_Graphics_TextureQuality = new System.Windows.Forms.Label();
            this.ModManager_Commandline_TextureQuality = new System.Windows.Forms.NumericUpDown();
            this.ModManager_Commandline_ShadowDensity = new System.Windows.Forms.NumericUpDown();
            this.Commandline_Graphics_ShadowDensity = new System.Windows.Forms.Label();
            this.Commandline_Graphics_RenderQuality = new System.Windows.Forms.Label();
            this.ModManager_Commandline_RenderQuality = new System.Windows.Forms.NumericUpDown();
            this.GetMods = new System.Windows.Forms.TabPage();
            this.ModManager_GetMods_Version = new System.Windows.Forms.TextBox();
            this.ModManager_GetMods_PictureBox = new System.Windows.Forms.PictureBox();
            this.ModManager_GetMods_DownloadProgressBar = new System.Windows.Forms.ProgressBar();
            this.ModManager_GetMods_AuthorEmail = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ModManager_GetMods_AuthorWebsite = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ModManager_GetMods_AuthorName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ModManager_GetMods_UpdateList = new System.Windows.Forms.Button();
            this.ModManager_GetMods_GTA4ModsWebsiteLink = new System.Windows.Forms.LinkLabel();
            this.ModManager_GetMods_DescriptionTextBox = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ModManager_GetMods_DownloadMod = new System.Windows.Forms.Button();
            this.ModManager_GetMods_ModList = new System.Windows.Forms.ListBox();
            this.Update = new System.Windows.Forms.Timer(this.components);
            this.DisplayGTAType = new System.Windows.Forms.Label();
            this.DisplayGTAType2 = new System.Windows.Forms.Label();
            this.ModManager_GetMods_AddYourMod = new System.Windows.Forms.Button();
            this.MySiteButton = new System.Windows.Forms.Button();
            this.DisplayGTAType3 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.InstalledMods.SuspendLayout();
            this.Commandline.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModManager_Commandline_ScreenHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModManager_Commandline_ScreenWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModManager_Commandline_DetailQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModManager_Commandline_ViewDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModManager_Commandline_TextureQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModManager_Commandline_ShadowDensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModManager_Commandline_RenderQuality)).BeginInit();
            this.GetMods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModManager_GetMods_PictureBox)).BeginInit();
            this.SuspendLayout();

            this.tabControl1.AccessibleName = "";
            this.tabControl1.Controls.Add(this.InstalledMods);
            this.tabControl1.Controls.Add(this.Commandline);
            this.tabControl1.Controls.Add(this.GetMods);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(594, 556);
            this.tabControl1.TabIndex = 1;

            this.InstalledMods.Controls.Add(this.ModManager_InstalledMods_AddMod);
            this.InstalledMods.Controls.Add(this.ModManager_InstalledMods_EnableButton);
            this.InstalledMods.Controls.Add(this.ModManager_InstalledMods_DisabledModsList);
            this.InstalledMods.Controls.Add(this.ModManager_InstalledMods_InstalledModsList);
            this.InstalledMods.Controls.Add(this.ModManager_InstalledMods_DeleteButton);
            this.InstalledMods.Controls.Add(this.ModManager_InstalledMods_DisableButton);
            this.InstalledMods.Controls.Add(this.ModManager_InstalledMods_RefreshButton);
            this.InstalledMods.Controls.Add(this.ModManager_Label2);
            this.InstalledMods.Controls.Add(this.ModManager_Label1);
            this.InstalledMods.Location = new System.Drawing.Point(4, 22);
            this.InstalledMods.Name = "InstalledMods";
            this.InstalledMods.Padding = new System.Windows.Forms.Padding(3);
            this.InstalledMods.Size = new System.Drawing.Size(586, 530);
            this.InstalledMods.TabIndex = 0;
            this.InstalledMods.Text = "Installed Mods";
            this.InstalledMods.UseVisualStyleBackColor = true;

            this.ModManager_InstalledMods_AddMod.Location = new System.Drawing.Point(255, 21);
            this.ModManager_InstalledMods_AddMod.Name = "ModManager_InstalledMods_AddMod";
            this.ModManager_InstalledMods_AddMod.Size = new System.Drawing.Size(75, 23);
            this.ModManager_InstalledMods_AddMod.TabIndex = 18;
            this.ModManager_InstalledMods_AddMod.Text = "Add mod";
            this.ModManager_InstalledMods_AddMod.UseVisualStyleBackColor = true;
            this.ModManager_InstalledMods_AddMod.Click += new System.EventHandler(this.ModManager_InstalledMods_AddMod_Click);

            this.ModManager_InstalledMods_EnableButton.Location = new System.Drawing.Point(336, 499);
            this.ModManager_InstalledMods_EnableButton.Name = "ModManager_InstalledMods_EnableButton";
            this.ModManager_InstalledMods_EnableButton.Size = new System.Drawing.Size(243, 23);
            this.ModManager_InstalledMods_EnableButton.TabIndex = 17;
            this.ModManager_InstalledMods_EnableButton.Text = "Enable mod";
            this.ModManager_InstalledMods_EnableButton.UseVisualStyleBackColor = true;
            this.ModManager_InstalledMods_EnableButton.Click += new System.EventHandler(this.ModManager_InstalledMods_EnableButton_Click);

            this.ModManager_InstalledMods_DisabledModsList.FormattingEnabled = true;
            this.ModManager_InstalledMods_DisabledModsList.Location = new System.Drawing.Point(336, 21);
            this.ModManager_InstalledMods_DisabledModsList.Name = "ModManager_InstalledMods_DisabledModsList";
            this.ModManager_InstalledMods_DisabledModsList.Size = new System.Drawing.Size(243, 472);
            this.ModManager_InstalledMods_DisabledModsList.TabIndex = 16;

            this.ModManager_InstalledMods_InstalledModsList.FormattingEnabled = true;
            this.ModManager_InstalledMods_InstalledModsList.Location = new System.Drawing.Point(6, 21);
            this.ModManager_InstalledMods_InstalledModsList.Name = "ModManager_InstalledMods_InstalledModsList";
            this.ModManager_InstalledMods_InstalledModsList.Size = new System.Drawing.Size(243, 472);
            this.ModManager_InstalledMods_InstalledModsList.TabIndex = 15;

            this.ModManager_InstalledMods_DeleteButton.Location = new System.Drawing.Point(255, 79);
            this.ModManager_InstalledMods_DeleteButton.Name = "ModManager_InstalledMods_DeleteButton";
            this.ModManager_InstalledMods_DeleteButton.Size = new System.Drawing.Size(75, 23);
            this.ModManager_InstalledMods_DeleteButton.TabIndex = 14;
            this.ModManager_InstalledMods_DeleteButton.Text = "Delete";
            this.ModManager_InstalledMods_DeleteButton.UseVisualStyleBackColor = true;
            this.ModManager_InstalledMods_DeleteButton.Click += new System.EventHandler(this.ModManager_InstalledMods_DeleteButton_Click);

            this.ModManager_InstalledMods_DisableButton.Location = new System.Drawing.Point(6, 499);
            this.ModManager_InstalledMods_DisableButton.Name = "ModManager_InstalledMods_DisableButton";
            this.ModManager_InstalledMods_DisableButton.Size = new System.Drawing.Size(243, 23);
            this.ModManager_InstalledMods_DisableButton.TabIndex = 13;
            this.ModManager_InstalledMods_DisableButton.Text = "Disable mod";
            this.ModManager_InstalledMods_DisableButton.UseVisualStyleBackColor = true;
            this.ModManager_InstalledMods_DisableButton.Click += new System.EventHandler(this.ModManager_InstalledMods_DisableButton_Click);

            this.ModManager_InstalledMods_RefreshButton.Location = new System.Drawing.Point(255, 50);
            this.ModManager_InstalledMods_RefreshButton.Name = "ModManager_InstalledMods_RefreshButton";
            this.ModManager_InstalledMods_RefreshButton.Size = new System.Drawing.Size(75, 23);
            this.ModManager_InstalledMods_RefreshButton.TabIndex = 12;
            this.ModManager_InstalledMods_RefreshButton.Text = "Refresh";
            this.ModManager_InstalledMods_RefreshButton.UseVisualStyleBackColor = true;
            this.ModManager_InstalledMods_RefreshButton.Click += new System.EventHandler(this.ModManager_InstalledMods_RefreshButton_Click);

            this.ModManager_Label2.AutoSize = true;
            this.ModManager_Label2.Location = new System.Drawing.Point(333, 4);
            this.ModManager_Label2.Name = "ModManager_Label2";
            this.ModManager_Label2.Size = new System.Drawing.Size(76, 13);
            this.ModManager_Label2.TabIndex = 11;
            this.ModManager_Label2.Text = "Disabled mods";

            this.ModManager_Label1.AutoSize = true;
            this.ModManager_Label1.Location = new System.Drawing.Point(7, 4);
            this.ModManager_Label1.Name = "ModManager_Label1";
            this.ModManager_Label1.Size = new System.Drawing.Size(74, 13);
            this.ModManager_Label1.TabIndex = 10;
            this.ModManager_Label1.Text = "Installed mods";

            this.Commandline.Controls.Add(this.ModManager_Commandline_Explenation);
            this.Commandline.Controls.Add(this.label3);
            this.Commandline.Controls.Add(this.groupBox2);
            this.Commandline.Controls.Add(this.ModManager_Commandline_RewriteData);
            this.Commandline.Controls.Add(this.groupBox1);
            this.Commandline.Location = new System.Drawing.Point(4, 22);
            this.Commandline.Name = "Commandline";
            this.Commandline.Padding = new System.Windows.Forms.Padding(3);
            this.Commandline.Size = new System.Drawing.Size(586, 530);
            this.Commandline.TabIndex = 1;
            this.Commandline.Text = "Commandline editor";
            this.Commandline.UseVisualStyleBackColor = true;

            this.ModManager_Commandline_Explenation.Location = new System.Drawing.Point(7, 261);
            this.ModManager_Commandline_Explenation.Name = "ModManager_Commandline_Explenation";
            this.ModManager_Commandline_Explenation.ReadOnly = true;
            this.ModManager_Commandline_Explenation.Size = new System.Drawing.Size(573, 20);
            this.ModManager_Commandline_Explenation.TabIndex = 20;

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 244);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Explenation:";

            this.groupBox2.Controls.Add(this.ModManager_Commandline_NoMemoryRestrictions);
            this.groupBox2.Controls.Add(this.ModManager_Commandline_DontPrecacheMemory);
            this.groupBox2.Controls.Add(this.ModManager_Commandline_LowQualityAudio);
            this.groupBox2.Controls.Add(this.ModManager_Commandline_HighQualityAudio);
            this.groupBox2.Location = new System.Drawing.Point(7, 169);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(573, 72);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Audio and System";

            this.ModManager_Commandline_NoMemoryRestrictions.AutoSize = true;
            this.ModManager_Commandline_NoMemoryRestrictions.Location = new System.Drawing.Point(157, 49);
            this.ModManager_Commandline_NoMemoryRestrictions.Name = "ModManager_Commandline_NoMemoryRestrictions";
            this.ModManager_Commandline_NoMemoryRestrictions.Size = new System.Drawing.Size(132, 17);
            this.ModManager_Commandline_NoMemoryRestrictions.TabIndex = 23;
            this.ModManager_Commandline_NoMemoryRestrictions.Text = "No memory restrictions";
            this.ModManager_Commandline_NoMemoryRestrictions.UseVisualStyleBackColor = true;
            this.ModManager_Commandline_NoMemoryRestrictions.MouseHover += new System.EventHandler(this.ModManager_Commandline_NoMemoryRestrictions_MouseHover);

            this.ModManager_Commandline_DontPrecacheMemory.AutoSize = true;
            this.ModManager_Commandline_DontPrecacheMemory.Location = new System.Drawing.Point(157, 23);
            this.ModManager_Commandline_DontPrecacheMemory.Name = "ModManager_Commandline_DontPrecacheMemory";
            this.ModManager_Commandline_DontPrecacheMemory.Size = new System.Drawing.Size(136, 17);
            this.ModManager_Commandline_DontPrecacheMemory.TabIndex = 22;
            this.ModManager_Commandline_DontPrecacheMemory.Text = "Dont precache memory";
            this.ModManager_Commandline_DontPrecacheMemory.UseVisualStyleBackColor = true;
            this.ModManager_Commandline_DontPrecacheMemory.MouseHover += new System.EventHandler(this.ModManager_Commandline_DontPrecacheMemory_MouseHover);

            this.ModManager_Commandline_LowQualityAudio.AutoSize = true;
            this.ModManager_Commandline_LowQualityAudio.Location = new System.Drawing.Point(9, 49);
            this.ModManager_Commandline_LowQualityAudio.Name = "ModManager_Commandline_LowQualityAudio";
            this.ModManager_Commandline_LowQualityAudio.Size = new System.Drawing.Size(108, 17);
            this.ModManager_Commandline_LowQualityAudio.TabIndex = 21;
            this.ModManager_Commandline_LowQualityAudio.Text = "Low quality audio";
            this.ModManager_Commandline_LowQualityAudio.UseVisualStyleBackColor = true;
            this.ModManager_Commandline_LowQualityAudio.MouseHover += new System.EventHandler(this.ModManager_Commandline_LowQualityAudio_MouseHover);

            this.ModManager_Commandline_HighQualityAudio.AutoSize = true;
            this.ModManager_Commandline_HighQualityAudio.Location = new System.Drawing.Point(9, 23);
            this.ModManager_Commandline_HighQualityAudio.Name = "ModManager_Commandline_HighQualityAudio";
            this.ModManager_Commandline_HighQualityAudio.Size = new System.Drawing.Size(110, 17);
            this.ModManager_Commandline_HighQualityAudio.TabIndex = 20;
            this.ModManager_Commandline_HighQualityAudio.Text = "High quality audio";
            this.ModManager_Commandline_HighQualityAudio.UseVisualStyleBackColor = true;
            this.ModManager_Commandline_HighQualityAudio.MouseHover += new System.EventHandler(this.ModManager_Commandline_HighQualityAudio_MouseHover);

            this.ModManager_Commandline_RewriteData.Location = new System.Drawing.Point(450, 501);
            this.ModManager_Commandline_RewriteData.Name = "ModManager_Commandline_RewriteData";
            this.ModManager_Commandline_RewriteData.Size = new System.Drawing.Size(130, 23);
            this.ModManager_Commandline_RewriteData.TabIndex = 1;
            this.ModManager_Commandline_RewriteData.Text = "Rewrite commandline";
            this.ModManager_Commandline_RewriteData.UseVisualStyleBackColor = true;
            this.ModManager_Commandline_RewriteData.Click += new System.EventHandler(this.ModManager_Commandline_RewriteData_Click);

            this.groupBox1.Controls.Add(this.ModManager_Commandline_ScreenHeight);
            this.groupBox1.Controls.Add(this.ModManager_Commandline_ScreenWidth);
            this.groupBox1.Controls.Add(this.Commandline_Graphics_ScreenHeight);
            this.groupBox1.Controls.Add(this.Commandline_Graphics_ScreenWidth);
            this.groupBox1.Controls.Add(this.ModManager_Commandline_Windowed);
            this.groupBox1.Controls.Add(this.ModManager_Commandline_Fullscreen);
            this.groupBox1.Controls.Add(this.ModManager_Commandline_LimitGraphics);
            this.groupBox1.Controls.Add(this.ModManager_Commandline_NoGraphicsLimit);
            this.groupBox1.Controls.Add(this.ModManager_Commandline_DisableVsync);
            this.groupBox1.Controls.Add(this.ModManager_Commandline_DetailQuality);
            this.groupBox1.Controls.Add(this.Commandline_Graphics_DetailQuality);
            this.groupBox1.Controls.Add(this.Commandline_Graphics_ViewDistance);
            this.groupBox1.Controls.Add(this.ModManager_Commandline_ViewDistance);
            this.groupBox1.Controls.Add(this.Commandline_Graphics_TextureQuality);
            this.groupBox1.Controls.Add(this.ModManager_Commandline_TextureQuality);
            this.groupBox1.Controls.Add(this.ModManager_Commandline_ShadowDensity);
            this.groupBox1.Controls.Add(this.Commandline_Graphics_ShadowDensity);
            this.groupBox1.Controls.Add(this.Commandline_Graphics_RenderQuality);
            this.groupBox1.Controls.Add(this.ModManager_Commandline_RenderQuality);
            this.groupBox1.Location = new System.Drawing.Point(7, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(573, 155);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Graphics";

            this.ModManager_Commandline_ScreenHeight.Location = new System.Drawing.Point(360, 45);
            this.ModManager_Commandline_ScreenHeight.Name = "ModManager_Commandline_ScreenHeight";
            this.ModManager_Commandline_ScreenHeight.Size = new System.Drawing.Size(48, 20);
            this.ModManager_Commandline_ScreenHeight.TabIndex = 19;

            this.ModManager_Commandline_ScreenWidth.Location = new System.Drawing.Point(360, 19);
            this.ModManager_Commandline_ScreenWidth.Name = "ModManager_Commandline_ScreenWidth";
            this.ModManager_Commandline_ScreenWidth.Size = new System.Drawing.Size(48, 20);
            this.ModManager_Commandline_ScreenWidth.TabIndex = 18;

            this.Commandline_Graphics_ScreenHeight.AutoSize = true;
            this.Commandline_Graphics_ScreenHeight.Location = new System.Drawing.Point(274, 49);
            this.Commandline_Graphics_ScreenHeight.Name = "Commandline_Graphics_ScreenHeight";
            this.Commandline_Graphics_ScreenHeight.Size = new System.Drawing.Size(73, 13);
            this.Commandline_Graphics_ScreenHeight.TabIndex = 17;
            this.Commandline_Graphics_ScreenHeight.Text = "Screen height";
            this.Commandline_Graphics_ScreenHeight.MouseHover += new System.EventHandler(this.Commandline_Graphics_ScreenHeight_MouseHover);

            this.Commandline_Graphics_ScreenWidth.AutoSize = true;
            this.Commandline_Graphics_ScreenWidth.Location = new System.Drawing.Point(274, 23);
            this.Commandline_Graphics_ScreenWidth.Name = "Commandline_Graphics_ScreenWidth";
            this.Commandline_Graphics_ScreenWidth.Size = new System.Drawing.Size(69, 13);
            this.Commandline_Graphics_ScreenWidth.TabIndex = 16;
            this.Commandline_Graphics_ScreenWidth.Text = "Screen width";
            this.Commandline_Graphics_ScreenWidth.MouseHover += new System.EventHandler(this.Commandline_Graphics_ScreenWidth_MouseHover);

            this.ModManager_Commandline_Windowed.AutoSize = true;
            this.ModManager_Commandline_Windowed.Location = new System.Drawing.Point(158, 126);
            this.ModManager_Commandline_Windowed.Name = "ModManager_Commandline_Windowed";
            this.ModManager_Commandline_Windowed.Size = new System.Drawing.Size(77, 17);
            this.ModManager_Commandline_Windowed.TabIndex = 15;
            this.ModManager_Commandline_Windowed.Text = "Windowed";
            this.ModManager_Commandline_Windowed.UseVisualStyleBackColor = true;
            this.ModManager_Commandline_Windowed.MouseHover += new System.EventHandler(this.ModManager_Commandline_Windowed_MouseHover);

            this.ModManager_Commandline_Fullscreen.AutoSize = true;
            this.ModManager_Commandline_Fullscreen.Location = new System.Drawing.Point(158, 100);
            this.ModManager_Commandline_Fullscreen.Name = "ModManager_Commandline_Fullscreen";
            this.ModManager_Commandline_Fullscreen.Size = new System.Drawing.Size(74, 17);
            this.ModManager_Commandline_Fullscreen.TabIndex = 14;
            this.ModManager_Commandline_Fullscreen.Text = "Fullscreen";
            this.ModManager_Commandline_Fullscreen.UseVisualStyleBackColor = true;
            this.ModManager_Commandline_Fullscreen.MouseHover += new System.EventHandler(this.ModManager_Commandline_Fullscreen_MouseHover);

            this.ModManager_Commandline_LimitGraphics.AutoSize = true;
            this.ModManager_Commandline_LimitGraphics.ForeColor = System.Drawing.Color.Black;
            this.ModManager_Commandline_LimitGraphics.Location = new System.Drawing.Point(158, 74);
            this.ModManager_Commandline_LimitGraphics.Name = "ModManager_Commandline_LimitGraphics";
            this.ModManager_Commandline_LimitGraphics.Size = new System.Drawing.Size(103, 17);
            this.ModManager_Commandline_LimitGraphics.TabIndex = 13;
            this.ModManager_Commandline_LimitGraphics.Text = "Lowest graphics";
            this.ModManager_Commandline_LimitGraphics.UseVisualStyleBackColor = true;
            this.ModManager_Commandline_LimitGraphics.MouseHover += new System.EventHandler(this.ModManager_Commandline_LimitGraphics_MouseHover);

            this.ModManager_Commandline_NoGraphicsLimit.AutoSize = true;
            this.ModManager_Commandline_NoGraphicsLimit.Location = new System.Drawing.Point(158, 48);
            this.ModManager_Commandline_NoGraphicsLimit.Name = "ModManager_Commandline_NoGraphicsLimit";
            this.ModManager_Commandline_NoGraphicsLimit.Size = new System.Drawing.Size(105, 17);
            this.ModManager_Commandline_NoGraphicsLimit.TabIndex = 12;
            this.ModManager_Commandline_NoGraphicsLimit.Text = "Highest graphics";
            this.ModManager_Commandline_NoGraphicsLimit.UseVisualStyleBackColor = true;
            this.ModManager_Commandline_NoGraphicsLimit.MouseHover += new System.EventHandler(this.ModManager_Commandline_NoGraphicsLimit_MouseHover);

            this.ModManager_Commandline_DisableVsync.AutoSize = true;
            this.ModManager_Commandline_DisableVsync.Location = new System.Drawing.Point(158, 22);
            this.ModManager_Commandline_DisableVsync.Name = "ModManager_Commandline_DisableVsync";
            this.ModManager_Commandline_DisableVsync.Size = new System.Drawing.Size(93, 17);
            this.ModManager_Commandline_DisableVsync.TabIndex = 11;
            this.ModManager_Commandline_DisableVsync.Text = "Disable Vsync";
            this.ModManager_Commandline_DisableVsync.UseVisualStyleBackColor = true;
            this.ModManager_Commandline_DisableVsync.MouseHover += new System.EventHandler(this.ModManager_Commandline_DisableVsync_MouseHover);

            this.ModManager_Commandline_DetailQuality.Location = new System.Drawing.Point(94, 123);
            this.ModManager_Commandline_DetailQuality.Name = "ModManager_Commandline_DetailQuality";
            this.ModManager_Commandline_DetailQuality.Size = new System.Drawing.Size(48, 20);
            this.ModManager_Commandline_DetailQuality.TabIndex = 10;

            this.Commandline_Graphics_DetailQuality.AutoSize = true;
            this.Commandline_Graphics_DetailQuality.Location = new System.Drawing.Point(6, 126);
            this.Commandline_Graphics_DetailQuality.Name = "Commandline_Graphics_DetailQuality";
            this.Commandline_Graphics_DetailQuality.Size = new System.Drawing.Size(67, 13);
            this.Commandline_Graphics_DetailQuality.TabIndex = 9;
            this.Commandline_Graphics_DetailQuality.Text = "Detail quality";
            this.Commandline_Graphics_DetailQuality.MouseHover += new System.EventHandler(this.Commandline_Graphics_DetailQuality_MouseHover);

            this.Commandline_Graphics_ViewDistance.AutoSize = true;
            this.Commandline_Graphics_ViewDistance.Location = new System.Drawing.Point(6, 101);
            this.Commandline_Graphics_ViewDistance.Name = "Commandline_Graphics_ViewDistance";
            this.Commandline_Graphics_ViewDistance.Size = new System.Drawing.Size(73, 13);
            this.Commandline_Graphics_ViewDistance.TabIndex = 8;
            this.Commandline_Graphics_ViewDistance.Text = "View distance";
            this.Commandline_Graphics_ViewDistance.MouseHover += new System.EventHandler(this.Commandline_Graphics_ViewDistance_MouseHover);

            this.ModManager_Commandline_ViewDistance.Location = new System.Drawing.Point(95, 97);
            this.ModManager_Commandline_ViewDistance.Name = "ModManager_Commandline_ViewDistance";
            this.ModManager_Commandline_ViewDistance.Size = new System.Drawing.Size(48, 20);
            this.ModManager_Commandline_ViewDistance.TabIndex = 7;

            this.Commandline_Graphics_TextureQuality.AutoSize = true;
            this.Commandline_Graphics_TextureQuality.Location = new System.Drawing.Point(6, 73);
            this.Commandline_Graphics_TextureQuality.Name = "Commandline_Graphics_TextureQuality";
            this.Commandline_Graphics_TextureQuality.Size = new System.Drawing.Size(76, 13);
            this.Commandline_Graphics_TextureQuality.TabIndex = 6;
            this.Commandline_Graphics_TextureQuality.Text = "Texture quality";
            this.Commandline_Graphics_TextureQuality.MouseHover += new System.EventHandler(this.Commandline_Graphics_TextureQuality_MouseHover);

            this.ModManager_Commandline_TextureQuality.Location = new System.Drawing.Point(95, 71);
            this.ModManager_Commandline_TextureQuality.Name = "ModManager_Commandline_TextureQuality";
            this.ModManager_Commandline_TextureQuality.Size = new System.Drawing.Size(48, 20);
            this.ModManager_Commandline_TextureQuality.TabIndex = 5;

            this.ModManager_Commandline_ShadowDensity.Location = new System.Drawing.Point(95, 45);
            this.ModManager_Commandline_ShadowDensity.Name = "ModManager_Commandline_ShadowDensity";
            this.ModManager_Commandline_ShadowDensity.Size = new System.Drawing.Size(48, 20);
            this.ModManager_Commandline_ShadowDensity.TabIndex = 3;

            this.Commandline_Graphics_ShadowDensity.AutoSize = true;
            this.Commandline_Graphics_ShadowDensity.Location = new System.Drawing.Point(6, 47);
            this.Commandline_Graphics_ShadowDensity.Name = "Commandline_Graphics_ShadowDensity";
            this.Commandline_Graphics_ShadowDensity.Size = new System.Drawing.Size(82, 13);
            this.Commandline_Graphics_ShadowDensity.TabIndex = 2;
            this.Commandline_Graphics_ShadowDensity.Text = "Shadow density";
            this.Commandline_Graphics_ShadowDensity.MouseHover += new System.EventHandler(this.Commandline_Graphics_ShadowDensity_MouseHover);

            this.Commandline_Graphics_RenderQuality.AutoSize = true;
            this.Commandline_Graphics_RenderQuality.Location = new System.Drawing.Point(6, 22);
            this.Commandline_Graphics_RenderQuality.Name = "Commandline_Graphics_RenderQuality";
            this.Commandline_Graphics_RenderQuality.Size = new System.Drawing.Size(75, 13);
            this.Commandline_Graphics_RenderQuality.TabIndex = 1;
            this.Commandline_Graphics_RenderQuality.Text = "Render quality";
            this.Commandline_Graphics_RenderQuality.MouseHover += new System.EventHandler(this.Commandline_Graphics_RenderQuality_MouseHover);

            this.ModManager_Commandline_RenderQuality.Location = new System.Drawing.Point(95, 19);
            this.ModManager_Commandline_RenderQuality.Name = "ModManager_Commandline_RenderQuality";
            this.ModManager_Commandline_RenderQuality.Size = new System.Drawing.Size(48, 20);
            this.ModManager_Commandline_RenderQuality.TabIndex = 0;

            this.GetMods.Controls.Add(this.ModManager_GetMods_Version);
            this.GetMods.Controls.Add(this.ModManager_GetMods_PictureBox);
            this.GetMods.Controls.Add(this.ModManager_GetMods_DownloadProgressBar);
            this.GetMods.Controls.Add(this.ModManager_GetMods_AuthorEmail);
            this.GetMods.Controls.Add(this.label5);
            this.GetMods.Controls.Add(this.ModManager_GetMods_AuthorWebsite);
            this.GetMods.Controls.Add(this.label4);
            this.GetMods.Controls.Add(this.ModManager_GetMods_AuthorName);
            this.GetMods.Controls.Add(this.label2);
            this.GetMods.Controls.Add(this.ModManager_GetMods_UpdateList);
            this.GetMods.Controls.Add(this.ModManager_GetMods_GTA4ModsWebsiteLink);
            this.GetMods.Controls.Add(this.ModManager_GetMods_DescriptionTextBox);
            this.GetMods.Controls.Add(this.label1);
            this.GetMods.Controls.Add(this.ModManager_GetMods_DownloadMod);
            this.GetMods.Controls.Add(this.ModManager_GetMods_ModList);
            this.GetMods.Location = new System.Drawing.Point(4, 22);
            this.GetMods.Name = "GetMods";
            this.GetMods.Padding = new System.Windows.Forms.Padding(3);
            this.GetMods.Size = new System.Drawing.Size(586, 530);
            this.GetMods.TabIndex = 2;
            this.GetMods.Text = "Get Mods";
            this.GetMods.UseVisualStyleBackColor = true;

            this.ModManager_GetMods_Version.Location = new System.Drawing.Point(374, 508);
            this.ModManager_GetMods_Version.Name = "ModManager_GetMods_Version";
            this.ModManager_GetMods_Version.ReadOnly = true;
            this.ModManager_GetMods_Version.Size = new System.Drawing.Size(41, 20);
            this.ModManager_GetMods_Version.TabIndex = 20;

            this.ModManager_GetMods_PictureBox.Location = new System.Drawing.Point(220, 6);
            this.ModManager_GetMods_PictureBox.Name = "ModManager_GetMods_PictureBox";
            this.ModManager_GetMods_PictureBox.Size = new System.Drawing.Size(359, 200);
            this.ModManager_GetMods_PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ModManager_GetMods_PictureBox.TabIndex = 19;
            this.ModManager_GetMods_PictureBox.TabStop = false;
            this.ModManager_GetMods_PictureBox.WaitOnLoad = true;

            this.ModManager_GetMods_DownloadProgressBar.Location = new System.Drawing.Point(6, 468);
            this.ModManager_GetMods_DownloadProgressBar.Name = "ModManager_GetMods_DownloadProgressBar";
            this.ModManager_GetMods_DownloadProgressBar.Size = new System.Drawing.Size(208, 23);
            this.ModManager_GetMods_DownloadProgressBar.TabIndex = 18;
            this.ModManager_GetMods_DownloadProgressBar.Visible = false;

            this.ModManager_GetMods_AuthorEmail.Location = new System.Drawing.Point(220, 464);
            this.ModManager_GetMods_AuthorEmail.Name = "ModManager_GetMods_AuthorEmail";
            this.ModManager_GetMods_AuthorEmail.ReadOnly = true;
            this.ModManager_GetMods_AuthorEmail.Size = new System.Drawing.Size(359, 20);
            this.ModManager_GetMods_AuthorEmail.TabIndex = 17;
            this.ModManager_GetMods_AuthorEmail.Text = "Author E-mail";

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(217, 448);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Author E-mail:";

            this.ModManager_GetMods_AuthorWebsite.Location = new System.Drawing.Point(220, 425);
            this.ModManager_GetMods_AuthorWebsite.Name = "ModManager_GetMods_AuthorWebsite";
            this.ModManager_GetMods_AuthorWebsite.ReadOnly = true;
            this.ModManager_GetMods_AuthorWebsite.Size = new System.Drawing.Size(359, 20);
            this.ModManager_GetMods_AuthorWebsite.TabIndex = 15;
            this.ModManager_GetMods_AuthorWebsite.Text = "Author website";

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(217, 409);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Author website:";

            this.ModManager_GetMods_AuthorName.Location = new System.Drawing.Point(220, 229);
            this.ModManager_GetMods_AuthorName.Name = "ModManager_GetMods_AuthorName";
            this.ModManager_GetMods_AuthorName.ReadOnly = true;
            this.ModManager_GetMods_AuthorName.Size = new System.Drawing.Size(359, 20);
            this.ModManager_GetMods_AuthorName.TabIndex = 9;
            this.ModManager_GetMods_AuthorName.Text = "Author name";

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(217, 211);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Mod author:";

            this.ModManager_GetMods_UpdateList.Location = new System.Drawing.Point(143, 497);
            this.ModManager_GetMods_UpdateList.Name = "ModManager_GetMods_UpdateList";
            this.ModManager_GetMods_UpdateList.Size = new System.Drawing.Size(71, 27);
            this.ModManager_GetMods_UpdateList.TabIndex = 6;
            this.ModManager_GetMods_UpdateList.Text = "Update";
            this.ModManager_GetMods_UpdateList.UseVisualStyleBackColor = true;
            this.ModManager_GetMods_UpdateList.Click += new System.EventHandler(this.ModManager_GetMods_UpdateList_Click);

            this.ModManager_GetMods_GTA4ModsWebsiteLink.AutoSize = true;
            this.ModManager_GetMods_GTA4ModsWebsiteLink.Location = new System.Drawing.Point(421, 511);
            this.ModManager_GetMods_GTA4ModsWebsiteLink.Name = "ModManager_GetMods_GTA4ModsWebsiteLink";
            this.ModManager_GetMods_GTA4ModsWebsiteLink.Size = new System.Drawing.Size(159, 13);
            this.ModManager_GetMods_GTA4ModsWebsiteLink.TabIndex = 5;
            this.ModManager_GetMods_GTA4ModsWebsiteLink.TabStop = true;
            this.ModManager_GetMods_GTA4ModsWebsiteLink.Text = "Find this mod on gta4-mods.com";
            this.ModManager_GetMods_GTA4ModsWebsiteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ModManager_GetMods_GTA4ModsWebsiteLink_LinkClicked);

            this.ModManager_GetMods_DescriptionTextBox.Location = new System.Drawing.Point(220, 268);
            this.ModManager_GetMods_DescriptionTextBox.MaxLength = 512;
            this.ModManager_GetMods_DescriptionTextBox.Name = "ModManager_GetMods_DescriptionTextBox";
            this.ModManager_GetMods_DescriptionTextBox.ReadOnly = true;
            this.ModManager_GetMods_DescriptionTextBox.Size = new System.Drawing.Size(360, 138);
            this.ModManager_GetMods_DescriptionTextBox.TabIndex = 3;
            this.ModManager_GetMods_DescriptionTextBox.Text = "Description";

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(220, 252);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Mod description:";

            this.ModManager_GetMods_DownloadMod.Location = new System.Drawing.Point(6, 497);
            this.ModManager_GetMods_DownloadMod.Name = "ModManager_GetMods_DownloadMod";
            this.ModManager_GetMods_DownloadMod.Size = new System.Drawing.Size(131, 27);
            this.ModManager_GetMods_DownloadMod.TabIndex = 1;
            this.ModManager_GetMods_DownloadMod.Text = "Download";
            this.ModManager_GetMods_DownloadMod.UseVisualStyleBackColor = true;
            this.ModManager_GetMods_DownloadMod.Click += new System.EventHandler(this.ModManager_GetMods_DownloadMod_Click);

            this.ModManager_GetMods_ModList.FormattingEnabled = true;
            this.ModManager_GetMods_ModList.HorizontalScrollbar = true;
            this.ModManager_GetMods_ModList.Location = new System.Drawing.Point(6, 6);
            this.ModManager_GetMods_ModList.Name = "ModManager_GetMods_ModList";
            this.ModManager_GetMods_ModList.Size = new System.Drawing.Size(208, 485);
            this.ModManager_GetMods_ModList.TabIndex = 0;
            this.ModManager_GetMods_ModList.SelectedIndexChanged += new System.EventHandler(this.ModManager_GetMods_ModList_SelectedIndexChanged);

            this.Update.Tick += new System.EventHandler(this.Update_Tick);

            this.DisplayGTAType.AutoSize = true;
            this.DisplayGTAType.Location = new System.Drawing.Point(520, 10);
            this.DisplayGTAType.Name = "DisplayGTAType";
            this.DisplayGTAType.Size = new System.Drawing.Size(82, 13);
            this.DisplayGTAType.TabIndex = 20;
            this.DisplayGTAType.Text = "Current: GTA IV";
            this.DisplayGTAType.Visible = false;

            this.DisplayGTAType2.AutoSize = true;
            this.DisplayGTAType2.Location = new System.Drawing.Point(505, 10);
            this.DisplayGTAType2.Name = "DisplayGTAType2";
            this.DisplayGTAType2.Size = new System.Drawing.Size(98, 13);
            this.DisplayGTAType2.TabIndex = 21;
            this.DisplayGTAType2.Text = "Current: GTA ELFC";
            this.DisplayGTAType2.Visible = false;

            this.ModManager_GetMods_AddYourMod.Location = new System.Drawing.Point(416, 5);
            this.ModManager_GetMods_AddYourMod.Name = "ModManager_GetMods_AddYourMod";
            this.ModManager_GetMods_AddYourMod.Size = new System.Drawing.Size(83, 23);
            this.ModManager_GetMods_AddYourMod.TabIndex = 18;
            this.ModManager_GetMods_AddYourMod.Text = "Add your mod";
            this.ModManager_GetMods_AddYourMod.UseVisualStyleBackColor = true;
            this.ModManager_GetMods_AddYourMod.Click += new System.EventHandler(this.ModManager_GetMods_AddYourMod_Click);

            this.MySiteButton.Location = new System.Drawing.Point(337, 5);
            this.MySiteButton.Name = "MySiteButton";
            this.MySiteButton.Size = new System.Drawing.Size(75, 23);
            this.MySiteButton.TabIndex = 22;
            this.MySiteButton.Text = "My site";
            this.MySiteButton.UseVisualStyleBackColor = true;
            this.MySiteButton.Click += new System.EventHandler(this.MySiteButton_Click);

            this.DisplayGTAType3.AutoSize = true;
            this.DisplayGTAType3.Location = new System.Drawing.Point(505, 10);
            this.DisplayGTAType3.Name = "DisplayGTAType3";
            this.DisplayGTAType3.Size = new System.Drawing.Size(110, 13);
            this.DisplayGTAType3.TabIndex = 23;
            this.DisplayGTAType3.Text = "Current: CLICK HERE";
            this.DisplayGTAType3.Visible = false;
            this.DisplayGTAType3.Click += new System.EventHandler(this.DisplayGTAType3_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 580);
            this.Controls.Add(this.DisplayGTAType3);
            this.Controls.Add(this.MySiteButton);
            this.Controls.Add(this.ModManager_GetMods_AddYourMod);
            this.Controls.Add(this.DisplayGTAType2);
            this.Controls.Add(this.DisplayGTAType);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(634, 619);
            this.MinimumSize = new System.Drawing.Size(634, 619);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mod Manager";
            this.tabControl1.ResumeLayout(false);
            this.InstalledMods.ResumeLayout(false);
            this.InstalledMods.PerformLayout();
            this.Commandline.ResumeLayout(false);
            this.Commandline.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModManager_Commandline_ScreenHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModManager_Commandline_ScreenWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModManager_Commandline_DetailQuality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModManager_Commandline_ViewDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModManager_Commandline_TextureQuality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModManager_Commandline_ShadowDensity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModManager_Commandline_RenderQuality)).EndInit();
            this.GetMods.ResumeLayout(false);
            this.GetMods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModManager_GetMods_PictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage InstalledMods;
        private System.Windows.Forms.Label ModManager_Label2;
        private System.Windows.Forms.Label ModManager_Label1;
        private System.Windows.Forms.Button ModManager_InstalledMods_RefreshButton;
        private System.Windows.Forms.Button ModManager_InstalledMods_DeleteButton;
        private System.Windows.Forms.Button ModManager_InstalledMods_DisableButton;
        private System.Windows.Forms.ListBox ModManager_InstalledMods_InstalledModsList;
        private System.Windows.Forms.ListBox ModManager_InstalledMods_DisabledModsList;
        private System.Windows.Forms.Button ModManager_InstalledMods_EnableButton;
        private System.Windows.Forms.Timer Update;
        private System.Windows.Forms.Button ModManager_InstalledMods_AddMod;
        private System.Windows.Forms.TabPage GetMods;
        private System.Windows.Forms.TabPage Commandline;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button ModManager_Commandline_RewriteData;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown ModManager_Commandline_ScreenHeight;
        private System.Windows.Forms.NumericUpDown ModManager_Commandline_ScreenWidth;
        private System.Windows.Forms.Label Commandline_Graphics_ScreenHeight;
        private System.Windows.Forms.Label Commandline_Graphics_ScreenWidth;
        private System.Windows.Forms.CheckBox ModManager_Commandline_Windowed;
        private System.Windows.Forms.CheckBox ModManager_Commandline_Fullscreen;
        private System.Windows.Forms.CheckBox ModManager_Commandline_LimitGraphics;
        private System.Windows.Forms.CheckBox ModManager_Commandline_NoGraphicsLimit;
        private System.Windows.Forms.CheckBox ModManager_Commandline_DisableVsync;
        private System.Windows.Forms.NumericUpDown ModManager_Commandline_DetailQuality;
        private System.Windows.Forms.Label Commandline_Graphics_DetailQuality;
        private System.Windows.Forms.Label Commandline_Graphics_ViewDistance;
        private System.Windows.Forms.NumericUpDown ModManager_Commandline_ViewDistance;
        private System.Windows.Forms.Label Commandline_Graphics_TextureQuality;
        private System.Windows.Forms.NumericUpDown ModManager_Commandline_TextureQuality;
        private System.Windows.Forms.NumericUpDown ModManager_Commandline_ShadowDensity;
        private System.Windows.Forms.Label Commandline_Graphics_ShadowDensity;
        private System.Windows.Forms.Label Commandline_Graphics_RenderQuality;
        private System.Windows.Forms.NumericUpDown ModManager_Commandline_RenderQuality;
        private System.Windows.Forms.CheckBox ModManager_Commandline_NoMemoryRestrictions;
        private System.Windows.Forms.CheckBox ModManager_Commandline_DontPrecacheMemory;
        private System.Windows.Forms.CheckBox ModManager_Commandline_LowQualityAudio;
        private System.Windows.Forms.CheckBox ModManager_Commandline_HighQualityAudio;
        private System.Windows.Forms.Label DisplayGTAType;
        private System.Windows.Forms.Label DisplayGTAType2;
        private System.Windows.Forms.ListBox ModManager_GetMods_ModList;
        private System.Windows.Forms.Button ModManager_GetMods_DownloadMod;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel ModManager_GetMods_GTA4ModsWebsiteLink;
        private System.Windows.Forms.RichTextBox ModManager_GetMods_DescriptionTextBox;
        private System.Windows.Forms.Button ModManager_GetMods_UpdateList;
        private System.Windows.Forms.TextBox ModManager_GetMods_AuthorName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ModManager_GetMods_AuthorEmail;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ModManager_GetMods_AuthorWebsite;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button ModManager_GetMods_AddYourMod;
        private System.Windows.Forms.ProgressBar ModManager_GetMods_DownloadProgressBar;
        private System.Windows.Forms.PictureBox ModManager_GetMods_PictureBox;
        private System.Windows.Forms.TextBox ModManager_GetMods_Version;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ModManager_Commandline_Explenation;
        private System.Windows.Forms.Button MySiteButton;
        private System.Windows.Forms.Label DisplayGTAType3;
    }
}
