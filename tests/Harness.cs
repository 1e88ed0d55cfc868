using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ISW_8082_3Tool.Tests
{
    /// <summary>
    /// The ISW-8082-3 stand-in (stubs/isw8082-3) on a private pseudo-terminal, through socat,
    /// with its own copy of the memory file.
    /// </summary>
    sealed class Unit : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Port;
        readonly string memFile;
        readonly Process socat;

        /// <param name="power">"standby" or "on"</param>
        /// <param name="edits">memory lines "key=value" that replace the ones of memory.txt</param>
        /// <param name="program">a command that plays the unit instead of the stand-in</param>
        public Unit(string power, string[] edits = null, string program = null)
        {
            Port = "/tmp/isw-test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            memFile = Port + ".mem";
            List<string> lines = File.ReadAllLines(Path.Combine(Root, "stubs/isw8082-3/memory.txt")).ToList();
            foreach (string e in edits ?? new string[0])
            {
                lines[lines.FindIndex(l => l.StartsWith(e.Split('=')[0] + "="))] = e;
            }
            File.WriteAllLines(memFile, lines);
            program = program ?? "mono " + Path.Combine(Root, "stubs/isw8082-3/bin/Release/net48/isw8082-3.exe") + " " + memFile + " " + power;
            ProcessStartInfo psi = new ProcessStartInfo("socat", "PTY,link=" + Port + ",raw,echo=0 \"EXEC:" + program + "\"");
            psi.UseShellExecute = false;
            socat = Process.Start(psi);
            for (int i = 0; i < 500 && !File.Exists(Port); i++)
            {
                Thread.Sleep(10);
            }
        }

        /// <summary>A value of the unit's memory, as the stand-in wrote it back.</summary>
        public string this[string key]
        {
            get { return File.ReadAllLines(memFile).First(l => l.StartsWith(key + "=")).Substring(key.Length + 1); }
        }

        public void Dispose()
        {
            try
            {
                socat.Kill();
                socat.WaitForExit(2000);
            }
            catch (InvalidOperationException)
            {
            }
            File.Delete(memFile);
        }

        static string FindRoot()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "ISW_8082_3Tool.csproj")))
            {
                d = Path.GetDirectoryName(d.TrimEnd('/'));
            }
            return d;
        }
    }

    /// <summary>
    /// The real FRM_Main, shown, with a timer that answers every message box (recording its text)
    /// and file dialog, as a person would.
    /// </summary>
    sealed class Tool : IDisposable
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        public readonly FRM_Main Form = new FRM_Main();
        public readonly List<string> Messages = new List<string>();
        /// <summary>The button pressed on an OK/Cancel box.</summary>
        public DialogResult Answer = DialogResult.OK;
        /// <summary>The file typed into a file dialog; null cancels it.</summary>
        public string FileName;
        public int FileDialogs;
        readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer();

        public Tool(Unit unit = null)
        {
            Form.Show();
            Application.DoEvents();
            if (unit != null)
            {
                Get<ComboBox>("CMB_ComPort").Text = unit.Port;
            }
            answerer.Interval = 50;
            answerer.Tick += AnswerDialogs;
            answerer.Start();
        }

        void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
            {
                FieldInfo text = dlg.GetType().GetField("msgbox_text", Any);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(dlg));
                    bool okOnly = dlg.GetType().GetField("msgbox_buttons", Any).GetValue(dlg).Equals(MessageBoxButtons.OK);
                    dlg.DialogResult = okOnly ? DialogResult.OK : Answer;
                }
                else if (dlg.GetType().Name == "DialogForm")
                {
                    FileDialogs++;
                    List<Control> all = dlg.Controls.Cast<Control>().ToList();
                    if (FileName == null)
                    {
                        dlg.DialogResult = DialogResult.Cancel;
                        continue;
                    }
                    all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = FileName;
                    all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                }
            }
        }

        public T Get<T>(string name)
        {
            return (T)typeof(FRM_Main).GetField(name, Any).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(FRM_Main).GetField(name, Any).SetValue(Form, value);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(FRM_Main).GetMethods(Any).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(Form, args);
        }

        public UserData Usr { get { return Get<UserData>("US_Data"); } }
        public EncDecData Enc { get { return Get<EncDecData>("EncDec_Data"); } }
        public EDID Edid { get { return Get<EDID>("EDID_Data"); } }
        public SetData Prm { get { return Get<SetData>("Set_Data"); } }

        /// <summary>Clicks a button as a person does: its tab shown first.</summary>
        public void Click(string name)
        {
            Button b = Get<Button>(name);
            Show(b);
            b.PerformClick();
            Application.DoEvents();
        }

        /// <summary>Chooses an item of a list as a person does.</summary>
        public void Choose(string name, int index)
        {
            ComboBox c = Get<ComboBox>(name);
            Show(c);
            c.SelectedIndex = index;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", Any).Invoke(c, new object[] { EventArgs.Empty });
        }

        void Show(Control c)
        {
            for (Control p = c.Parent; p != null; p = p.Parent)
            {
                if (p is TabPage)
                {
                    Get<TabControl>("TAB_Main").SelectedTab = (TabPage)p;
                }
            }
            Application.DoEvents();
        }

        /// <summary>Pumps the window until the condition holds (false after the time runs out).</summary>
        public bool Until(Func<bool> done, int ms = 8000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>Clicks and waits for the next message box; returns its text.</summary>
        public string ClickForMessage(string name, int ms = 8000)
        {
            int n = Messages.Count;
            Click(name);
            Assert.True(Until(() => Messages.Count > n, ms), name + ": no message");
            return Messages[n];
        }

        /// <summary>True once the exchange is over and the link closed.</summary>
        public bool Idle
        {
            get { return Get<object>("serialPort") == null; }
        }

        public void Dispose()
        {
            answerer.Stop();
            Call("DisposeConnection");
            Form.Close();
            Form.Dispose();
        }
    }
}
