using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DuneRemoteController.Tests
{
    /// <summary>
    /// A player on 127.0.0.1 that records each query and answers with a command_result document
    /// built from its public fields.
    /// </summary>
    public sealed class FakePlayer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly List<string> queries = new List<string>();
        public readonly string Host;
        public volatile string State = "navigator";
        public volatile int Position, Duration, BlurayMenu;
        /// <summary>Reset, the player takes requests but answers none until it is set: a slow player.</summary>
        public readonly ManualResetEvent Answering = new ManualResetEvent(true);

        public FakePlayer() : this("127.0.0.1:" + (18000 + new Random().Next(2000)))
        {
        }

        public FakePlayer(string host)
        {
            Host = host;
            listener.Prefixes.Add("http://" + Host + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch { return; }
                lock (queries) queries.Add(context.Request.Url.PathAndQuery);
                Answering.WaitOne();
                if (context.Request.Url.Query.Contains("cmd=start_"))
                {
                    // A started playback plays until the test ends it.
                    State = "file_playback";
                    Position = 1;
                    Duration = 10;
                }
                string body = string.Format("<?xml version=\"1.0\"?><command_result><param name=\"protocol_version\" value=\"2\"/>" +
                    "<param name=\"player_state\" value=\"{0}\"/><param name=\"playback_position\" value=\"{1}\"/>" +
                    "<param name=\"playback_duration\" value=\"{2}\"/><param name=\"playback_bluray_menu\" value=\"{3}\"/>" +
                    "<param name=\"command_status\" value=\"ok\"/></command_result>", State, Position, Duration, BlurayMenu);
                byte[] data = Encoding.UTF8.GetBytes(body);
                context.Response.ContentLength64 = data.Length;
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
        }

        /// <summary>The queries of the commands sent so far, status polls left out.</summary>
        public List<string> Commands
        {
            get { lock (queries) return queries.FindAll(q => !q.EndsWith("cmd=status")); }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    /// <summary>
    /// Test hosts in this machine's ARP table: permanent entries on a veth pair of its own, whose
    /// addresses from the second on are local, so that a request to them is answered or refused
    /// at once. Needs root and iproute2.
    /// </summary>
    public sealed class TestHosts : IDisposable
    {
        public TestHosts(params string[] macs)
        {
            Ip("link add dunetest0 type veth peer name dunetest1");
            Ip("link set dunetest0 up");
            Ip("link set dunetest1 up");
            for (int i = 0; i < macs.Length; i++)
            {
                string address = "10.231.0." + (i + 1);
                if (i > 0) Ip("addr add " + address + "/32 dev dunetest1");
                Ip("neigh replace " + address + " lladdr " + macs[i] + " dev dunetest0 nud permanent");
            }
        }

        static void Ip(string arguments)
        {
            using (System.Diagnostics.Process ip = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("ip", arguments) { UseShellExecute = false }))
            {
                ip.WaitForExit();
                Assert.True(ip.ExitCode == 0, "ip " + arguments);
            }
        }

        public void Dispose()
        {
            Ip("link del dunetest0");
        }
    }

    /// <summary>
    /// The main window created and shown as Program does, over a temporary folder that the mpr
    /// stand-in lists as the network's shares. Private handlers and controls are reached by name.
    /// </summary>
    public sealed class FormHarness : IDisposable
    {
        public readonly string Root;
        public readonly FakePlayer Player = new FakePlayer();
        public readonly DuneRemoteController Form;

        public FormHarness(params string[] folders)
        {
            Root = Path.Combine(Path.GetTempPath(), "dune-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            foreach (string folder in folders)
            {
                Directory.CreateDirectory(Path.Combine(Root, folder));
            }
            Environment.SetEnvironmentVariable("SHARES_ROOT", Root);
            Form = new DuneRemoteController();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(DuneRemoteController).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(DuneRemoteController).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        public void Click(string handler)
        {
            Call(handler, Form, EventArgs.Empty);
        }

        /// <summary>Types the fake player's address into the players box and leaves it.</summary>
        public void ChoosePlayer()
        {
            Get<ComboBox>("cmbDuneplayers").Text = Player.Host;
            Click("cmbDuneplayers_Leave");
        }

        /// <summary>Selects a folder node by its path below the share, as a click in the tree does.</summary>
        public void SelectFolder(params string[] path)
        {
            TreeView folders = Get<TreeView>("folders");
            TreeNodeCollection nodes = folders.Nodes;
            TreeNode node = null;
            foreach (string name in path)
            {
                node = null;
                foreach (TreeNode n in nodes) if (n.Text == name) node = n;
                folders.SelectedNode = node;
                nodes = node.Nodes;
            }
        }

        public void SelectFile(string name)
        {
            ListView files = Get<ListView>("files");
            foreach (ListViewItem item in files.Items) item.Selected = item.Text == name;
        }

        /// <summary>
        /// Answers the next file dialog as a user does: types the path as the file name and clicks
        /// Save or Open.
        /// </summary>
        public void AnswerFileDialog(string path)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (dialog == null) return;
                timer.Dispose();
                Label label = dialog.Controls.OfType<Label>().First(l => l.Text == "File name:");
                dialog.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox))
                    .OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
            timer.Start();
        }

        /// <summary>Runs the message loop until the condition holds, or fails after a timeout.</summary>
        public void WaitFor(Func<bool> condition, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Waits until the command worker is idle again.</summary>
        public void WaitForCommand()
        {
            Application.DoEvents();
            WaitFor(() => !Get<System.ComponentModel.BackgroundWorker>("bgwCommand").IsBusy);
            Application.DoEvents();
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Player.Dispose();
            Directory.Delete(Root, true);
        }
    }
}
