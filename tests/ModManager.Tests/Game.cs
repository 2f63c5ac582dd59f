using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GTA_IV_Mod_Manager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A game folder and a LocalApplicationData of a test's own, and the program's form started on them as Program does.
// A timer on the test's thread answers each modal window in turn, as a user would, and keeps the message boxes' texts.
public sealed class Game : IDisposable
{
    public readonly string Folder; // ends in a slash, as the program saves it
    public readonly string Local;
    public Main Form;
    public readonly List<string> Messages = new List<string>();
    readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
    readonly HashSet<Form> answered = new HashSet<Form>();
    readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

    public Game(params string[] files)
    {
        var root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Folder = root + "/game/";
        Local = root + "/local/";
        Directory.CreateDirectory(Local);
        Put(files);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Local);
        File.WriteAllText(Local + "ModManagerGamePath.txt", Folder + Environment.NewLine);
        timer.Tick += Answer;
        timer.Start();
    }

    // Creates these files below the game folder
    public Game Put(params string[] files)
    {
        foreach (var name in files)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Folder + name));
            File.WriteAllText(Folder + name, name);
        }
        return this;
    }

    // Starts the program, answering its windows with these steps in turn
    public Game Start(params Action<Form>[] steps)
    {
        Do(() => Form = new Main(), steps);
        Form.Show();
        return this;
    }

    void Do(Action action, params Action<Form>[] steps)
    {
        foreach (var step in steps) answers.Enqueue(step);
        action();
    }

    void Answer(object sender, EventArgs e)
    {
        var dialog = Application.OpenForms.Cast<Form>().ToArray().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
        if (dialog == null) return;
        answered.Add(dialog);
        var text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        if (text != null) Messages.Add((string)text.GetValue(dialog));
        if (answers.Count > 0) answers.Dequeue()(dialog); else dialog.Close();
    }

    public static Action<Form> Press(string button) => f => All(f).OfType<Button>().First(b => b.Text == button).PerformClick();

    // The folder dialog: picks the folder in its tree, then OK
    public static Action<Form> Choose(string folder) => f =>
    {
        var tree = All(f).First(c => c.GetType().Name == "FolderBrowserTreeView");
        ((FolderBrowserDialog)tree.GetType().GetField("parentDialog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree)).SelectedPath = folder;
        Press("OK")(f);
    };

    // The file dialog: types the path into "File name:", then Open
    public static Action<Form> Open(string file) => f =>
    {
        All(f).OfType<ComboBox>().First(c => c.TabIndex == 1).Text = file;
        Press("Open")(f);
    };

    static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

    public T Get<T>(string name) => (T)typeof(Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

    // Clicks a control of the form, on its tab as a user would
    public void Click(string name, params Action<Form>[] steps)
    {
        var control = Get<Control>(name);
        for (var c = control; c != null; c = c.Parent)
        {
            if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
        }
        Do(() => { if (control is Button button) button.PerformClick(); else Raise(control, "OnClick"); }, steps);
    }

    // Raises a control's event as the control itself does
    public static void Raise(Control control, string handler, EventArgs args = null)
    {
        args = args ?? EventArgs.Empty;
        try { control.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args }); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }

    public string[] Items(string list) => Get<ListBox>(list).Items.Cast<string>().OrderBy(s => s).ToArray();

    // Pumps the form's messages until the condition holds or 20 seconds pass
    public bool Wait(Func<bool> until)
    {
        for (var end = DateTime.Now.AddSeconds(20); !until() && DateTime.Now < end; Thread.Sleep(10)) Application.DoEvents();
        return until();
    }

    public void Dispose()
    {
        timer.Dispose();
        Form?.Dispose();
        Directory.Delete(Path.GetDirectoryName(Path.GetDirectoryName(Folder)), true);
    }
}
