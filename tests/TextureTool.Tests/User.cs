using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TextureTool;

/// <summary>
/// Starts the program as its users do (Program.Main on an STA thread) and plays a user's steps
/// against the window it opens. A timer answers each modal dialog as a user would: the file and
/// folder dialogs are accepted with the path set beforehand, a message box (Mono's MessageBoxForm)
/// is read and closed.
/// </summary>
sealed class User
{
    public Main Window;
    public readonly List<string> Messages = new List<string>();

    public static User Run(Action<User> steps)
    {
        var user = new User();
        Exception failure = null;
        var thread = new Thread(() => {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => !(f is Main)).ToList())
                    user.Answer(dialog);
                if (user.Window == null && Application.OpenForms.OfType<Main>().Any(f => f.Visible)){
                    user.Window = Application.OpenForms.OfType<Main>().First();
                    user.Window.BeginInvoke((Action)(() => {
                        try { steps(user); } catch (Exception ex) { failure = ex; }
                        user.Window.Close();
                    }));
                }
            };
            timer.Start();
            typeof(Main).Assembly.GetType("TextureTool.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            timer.Dispose();
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.Start();
        if (!thread.Join(60000)) throw new TimeoutException("the window did not close");
        if (failure != null) throw new Exception("a step failed", failure);
        return user;
    }

    static object Field(object owner, string name)
    {
        for (var type = owner?.GetType(); type != null; type = type.BaseType){
            var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            if (field != null) return field.GetValue(owner);
        }
        return null;
    }

    void Answer(Form dialog)
    {
        // Mono's file dialog makes thumbnails on a thread that waits for this one while it holds a
        // lock, and its Open button takes that lock: press it holding the lock, or wait a tick.
        var thumbnails = Field(Field(Field(dialog, "owner"), "mwfFileView"), "thumbCreator");
        var gate = Field(thumbnails, "lockobject") ?? new object();
        if (!Monitor.TryEnter(gate)) return;
        try { ((Button)dialog.AcceptButton).PerformClick(); }
        finally { Monitor.Exit(gate); }
        var text = (string)Field(dialog, "msgbox_text");
        if (text != null && dialog.DialogResult != DialogResult.None) Messages.Add(text);
    }

    public T Find<T>(string name) where T : Control => (T)Window.Controls.Find(name, true).Single();

    /// <summary>A click reaches a control only where a user could click it: shown and enabled.</summary>
    public void Click(string name)
    {
        var control = Find<Control>(name);
        if (control.Visible && control.Enabled)
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
    }

    object Component(string name) => Field(Window, name);

    public void ChooseFolder(string path)
    {
        ((FolderBrowserDialog)Component("folderBrowser")).SelectedPath = path;
        Click("pickFolder");
    }

    public void PickTexture(string box, string png)
    {
        ((OpenFileDialog)Component("texturePick")).FileName = png;
        Click(box);
    }

    public string ToolTip(string box) => ((ToolTip)Component("tip")).GetToolTip(Find<Control>(box));

    public void Mode(string mode) => Find<ComboBox>("selectType").SelectedItem = mode;
}
