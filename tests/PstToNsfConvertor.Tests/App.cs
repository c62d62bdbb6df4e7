using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LorsaRix.Licensing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PstToNsfConvertor.Tests
{
    // Starts the program from its own Main, then drives its forms as a user would: through their
    // handlers, on the window thread.
    sealed class App : IDisposable
    {
        public static readonly string Temp = Path.Combine(Path.GetTempPath(), "pst2nsf-tests-" + Process.GetCurrentProcess().Id);

        // The trial's record of the first run, as the licensing stand-in keeps it.
        static readonly string TrialRecord = Path.Combine(Temp, "config", "LorsaRix", "PstToNsfConverter-V1.trial");

        // Every run of the program uses one window thread, as Mono keeps some of its window state with
        // the first thread that opened a window.
        static readonly BlockingCollection<Action> Runs = new BlockingCollection<Action>();

        // The trial is recorded in a folder of the tests' own, fresh for each test run.
        static App()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Temp, "config"));
            var windowThread = new Thread(() =>
            {
                foreach (Action run in Runs.GetConsumingEnumerable())
                {
                    run();
                }
            });
            windowThread.IsBackground = true;
            windowThread.SetApartmentState(ApartmentState.STA);
            windowThread.Start();
        }

        public static string Sample(string name)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "shared", "samples")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return Path.Combine(dir, "shared", "samples", name);
        }

        public static string TempFile(string name)
        {
            Directory.CreateDirectory(Temp);
            return Path.Combine(Temp, Guid.NewGuid().ToString("N") + "-" + name);
        }

        readonly ManualResetEvent ended = new ManualResetEvent(false);
        readonly Form[] before = OpenForms();
        public readonly MainForm Main;

        // What the trial nag said.
        public readonly string Nag;

        // Starts the program, opens the given sample (or cancels the file dialog) and goes on with the
        // trial; an expired trial is one whose first run lies 30 days back.
        public App(string sample = "mail.pst", bool expired = false)
        {
            if (expired)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(TrialRecord));
                File.WriteAllText(TrialRecord, DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd"));
            }
            Runs.Add(() =>
            {
                try
                {
                    typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
                }
                finally
                {
                    ended.Set();
                }
            });
            BrowseForm browse = Wait<BrowseForm>();
            if (sample == null)
            {
                Start(browse, "btnCancel_Click");
            }
            else
            {
                Run(browse, () => Field<TextBox>(browse, "txtPath").Text = Sample(sample));
                Start(browse, "btnOpen_Click");
            }
            frmNag nag = Wait<frmNag>();
            Nag = Get(nag, () => Field<Label>(nag, "lblTrial").Text);
            Start(nag, "btnContinue_Click");
            Main = Wait<MainForm>();
            if (expired)
            {
                return;
            }
            Until(() => Main.Visible);
            if (sample != null)
            {
                Until(() => Get(Main, () => Field<TreeView>(Main, "treeViewLeftMenu").Nodes[0].Text) == "PST File Menu");
                WaitForGrid();
            }
        }

        public bool Running
        {
            get { return !ended.WaitOne(0); }
        }

        // The forms this run of the program has open.
        Form[] Forms()
        {
            return OpenForms().Except(before).Where(f => !f.IsDisposed).ToArray();
        }

        // Reads the open forms again where the window thread opened or closed one meanwhile.
        static Form[] OpenForms()
        {
            while (true)
            {
                try
                {
                    return Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        public T Wait<T>(Func<T, bool> match = null) where T : Form
        {
            for (int i = 0; i < 600; i++)
            {
                T form = Forms().OfType<T>().FirstOrDefault(f => match == null || match(f));
                if (form != null)
                {
                    return form;
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException("No " + typeof(T).Name + " showed.");
        }

        // Waits for a message box, closes it and returns its text.
        public string Message()
        {
            Form box = Wait<Form>(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
            string text = Field<string>(box, "msgbox_text");
            Run(box, box.Close);
            return text;
        }

        // Answers a file or folder dialog the form has open with the given path.
        public void Answer(CommonDialog dialog, string path)
        {
            Form form = Wait<Form>(f => f.Visible && f == Field<Form>(dialog, "form"));
            Run(form, () =>
            {
                if (dialog is FileDialog)
                {
                    Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                    Field<Button>(dialog, "openSaveButton").PerformClick();
                }
                else
                {
                    Field<Button>(dialog, "okButton").PerformClick();
                }
            });
        }

        public void Run(Control control, Action action)
        {
            Get(control, () =>
            {
                action();
                return 0;
            });
        }

        // Runs on the window thread; Mono runs an Invoke on the calling thread until the control's
        // window exists.
        public T Get<T>(Control control, Func<T> read)
        {
            Until(() => control.InvokeRequired);
            return (T)control.Invoke(read);
        }

        // Calls one of a form's own methods, as its events do; Start goes on while the test waits
        // for what the method opens, Call returns when it is done.
        public void Start(Control form, string method)
        {
            Until(() => form.InvokeRequired);
            form.BeginInvoke((MethodInvoker)(() => Handle(form, method)));
        }

        public void Call(Control form, string method)
        {
            Run(form, () => Handle(form, method));
        }

        static void Handle(Control form, string method)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public static T Field<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        // Waits for the thread that fills the grid.
        public void WaitForGrid()
        {
            Thread reader = Get(Main, () => Field<Thread>(Main, "MainThread"));
            if (reader != null)
            {
                reader.Join();
            }
        }

        public DataGridView Grid
        {
            get { return Field<DataGridView>(Main, "dataGridView1"); }
        }

        public string[] Column(string name)
        {
            return Get(Main, () => Grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[name].Value)).ToArray());
        }

        // Clicks the grid's row whose cell in the column holds the value.
        public void ClickRow(string column, string value)
        {
            Run(Main, () => Grid.CurrentCell = Grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value).Cells[1]);
        }

        // Selects the tree node with the given text, as a click on it does.
        public void Select(string text)
        {
            Run(Main, () =>
            {
                TreeView tree = Field<TreeView>(Main, "treeViewLeftMenu");
                tree.SelectedNode = All(tree.Nodes).First(n => n.Text == text);
            });
            WaitForGrid();
        }

        public static TreeNode[] All(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes))).ToArray();
        }

        public void Until(Func<bool> condition)
        {
            for (int i = 0; i < 600 && !condition(); i++)
            {
                Thread.Sleep(50);
            }
            Assert.True(condition());
        }

        // Ends the program as a user does: closes what dialogs are open, then Close, then the Feedback form.
        public void Dispose()
        {
            foreach (Form dialog in Forms().Where(f => f.Visible && f.Modal).Reverse())
            {
                Until(() => dialog.InvokeRequired);
                dialog.BeginInvoke((MethodInvoker)dialog.Close);
                Until(() => !dialog.Visible);
            }
            if (Running)
            {
                Feedback feedback = Forms().OfType<Feedback>().FirstOrDefault();
                if (feedback == null)
                {
                    Start(Main, "btnExit_Click");
                    feedback = Wait<Feedback>();
                }
                Call(feedback, "btnExit_Click");
                ended.WaitOne(20000);
            }
            File.Delete(TrialRecord);
            // The next run gets the window thread without this run's forms and their timers.
            Form[] forms = Forms();
            Runs.Add(() => Array.ForEach(forms, form => form.Dispose()));
        }
    }
}
