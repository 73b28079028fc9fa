/*
 * Drives the main window the way a user does, through FormHarness. Private click handlers are
 * invoked by name, and each test waits on the worker or on a condition before it checks controls,
 * the queries the fake player recorded, written files or the shared log. Commands go out on a
 * background worker, so each assertion on Player.Commands comes after WaitForCommand or WaitFor.
 * The tests run one at a time, because they share the log file and the SHARES_ROOT variable.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DuneRemoteController.Tests
{
    /// <summary>One test a job of shared/JOBS.md, through the main window as Program starts it.</summary>
    public class JobTests
    {
        /// <summary>
        /// This is the file the program's logger appends to, and it is never cleared. Contains
        /// checks may therefore match lines from earlier tests; only an EndsWith check pins the
        /// last line.
        /// </summary>
        static readonly string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DuneRemoteController.log");

        /// <summary>
        /// Returns the item captions in display order, which is the order the lists are compared
        /// in.
        /// </summary>
        static string[] Texts(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        static string Mapped(string path)
        {
            return "smb:" + path.Replace('\\', '/');
        }

        [Fact]
        public void StartShowsTheVersionAndLogsStartAndEnd()
        {
            using (FormHarness h = new FormHarness())
            {
                Assert.Equal("Dune Remote Controller", h.Form.Text);
                Assert.Equal("Version " + typeof(DuneRemoteController).Assembly.GetName().Version, h.Get<Label>("lblVersion").Text);
                Assert.Contains("Start DuneRemoteController", File.ReadAllText(LogFile));
            }
            // This is checked after the using block has closed the form, so the End line must be
            // the last one written.
            Assert.EndsWith("End DuneRemoteController" + Environment.NewLine, File.ReadAllText(LogFile));
        }

        [Fact]
        public void VersionLabelOpensTheAboutWindowThatOkCloses()
        {
            using (FormHarness h = new FormHarness())
            {
                string shown = null;
                // lblVersion_Click blocks in a modal dialog, and WinForms timer ticks still run
                // inside that modal loop, so the tick reads the box and presses OK to let the
                // click return.
                Timer timer = new Timer { Interval = 200 };
                timer.Tick += (sender, e) =>
                {
                    foreach (Form about in Application.OpenForms.OfType<AboutBox>().ToList())
                    {
                        timer.Stop();
                        // Controls were added in the order OK, version, name, so shown reads
                        // "OK|Version x|Dune Remote Controller"; that is why the check below looks
                        // for "|Version".
                        shown = string.Join("|", about.Controls.Cast<Control>().Select(c => c.Text));
                        ((Button)about.AcceptButton).PerformClick();
                    }
                };
                timer.Start();
                h.Click("lblVersion_Click");
                timer.Dispose();
                Assert.Contains("|Version " + typeof(DuneRemoteController).Assembly.GetName().Version, shown);
                Assert.Contains("Dune Remote Controller", shown);
                Assert.Empty(Application.OpenForms.OfType<AboutBox>());
            }
        }

        [Fact]
        public void ScanListsTheSharesAndTheFirstShareSortedFolders()
        {
            using (FormHarness h = new FormHarness("Media/Zulu", "Media/Alpha", "Media/Mike", "Photos"))
            {
                // The expected server is the root with '/' turned into '\' and one more '\' in
                // front: /tmp/dune-ab becomes \\tmp\dune-ab.
                string server = "\\" + h.Root.Replace('/', '\\');
                ComboBox drives = h.Get<ComboBox>("cmbDrives");
                Assert.Equal(new[] { server + "\\Media", server + "\\Photos" }, drives.Items.Cast<string>().ToArray());
                Assert.Equal(0, drives.SelectedIndex);
                // The first share, Media, is selected, and its folders come back sorted even
                // though Zulu was created first.
                Assert.Equal(new[] { "Alpha", "Mike", "Zulu" }, h.Get<TreeView>("folders").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                Assert.Contains("Share found: " + server + "\\Photos", File.ReadAllText(LogFile));
            }
        }

        [Fact]
        public void ScanAddsPlayerMacsAtOnceAndWifiSticksOnlyWhenTheyAnswer()
        {
            using (TestHosts hosts = new TestHosts("00:16:e8:00:00:01", "00:0c:43:00:00:02", "00:0c:43:00:00:03", "02:00:00:00:00:04"))
            using (FakePlayer stick = new FakePlayer("10.231.0.2"))
            using (FormHarness h = new FormHarness())
            {
                ComboBox players = h.Get<ComboBox>("cmbDuneplayers");
                // .1 is listed without being asked. .2 matches the WIFIMAC prefix and answers, so
                // it stays listed. .3 has the same prefix but refuses, so it is logged instead. .4
                // matches neither rule. The filter and sort leave out any other entries in this
                // machine's table.
                Assert.Equal(new[] { "10.231.0.1", "10.231.0.2" }, players.Items.Cast<string>().Where(p => p.StartsWith("10.231.")).OrderBy(p => p).ToArray());
                Assert.Equal(0, players.SelectedIndex);
                Assert.True(h.Get<Timer>("timDuneStatus").Enabled);
                Assert.True(h.Get<Button>("PlayListPlay").Enabled);
                Assert.True(h.Get<Button>("btnExportPlaylist").Enabled);
                Assert.Contains("Address is not a Dune media player: 10.231.0.3", File.ReadAllText(LogFile));
            }
        }

        [Fact]
        public void TypedPlayerTurnsPollingAndPlaylistButtonsOnAndAnEmptyBoxOff()
        {
            using (FormHarness h = new FormHarness())
            {
                // Leaving the box with an address in it enables polling and both playlist buttons;
                // leaving it empty below turns all three off.
                h.ChoosePlayer();
                Assert.True(h.Get<Timer>("timDuneStatus").Enabled);
                Assert.True(h.Get<Button>("PlayListPlay").Enabled);
                Assert.True(h.Get<Button>("btnExportPlaylist").Enabled);

                h.Get<ComboBox>("cmbDuneplayers").Text = "";
                h.Click("cmbDuneplayers_Leave");
                Assert.False(h.Get<Timer>("timDuneStatus").Enabled);
                Assert.False(h.Get<Button>("PlayListPlay").Enabled);
                Assert.False(h.Get<Button>("btnExportPlaylist").Enabled);
            }
        }

        [Fact]
        public void StartupCheckFetchesThePlayersStartPageAndLogsIt()
        {
            using (FormHarness h = new FormHarness())
            {
                h.Get<ComboBox>("cmbDuneplayers").Text = h.Player.Host;
                // With no player chosen through Leave, no status polls are running, so the start
                // page "/" is the only query recorded and its XML body is what gets logged.
                Assert.True((bool)h.Call("SendDuneRequest"));
                Assert.Equal("/", h.Player.Commands.Single());
                Assert.Contains("HttpWebResponse: <?xml", File.ReadAllText(LogFile));
            }
        }

        [Fact]
        public void BrowsingAFolderEnablesButtonsByTypeAndListsItsFiles()
        {
            using (FormHarness h = new FormHarness("Share/Movie/BDMV", "Share/Music"))
            {
                File.WriteAllText(Path.Combine(h.Root, "Share/Music/b.mkv"), "");
                File.WriteAllText(Path.Combine(h.Root, "Share/Music/a.mp3"), "");

                // A folder holding BDMV can be played as a whole and shows that subfolder as a
                // child node. It lists no files, so AddAll stays off.
                h.SelectFolder("Movie");
                Assert.True(h.Get<Button>("btnPlayFolder").Enabled);
                Assert.True(h.Get<Button>("AddFolderToPlaylist").Enabled);
                Assert.Equal("BDMV", h.Get<TreeView>("folders").SelectedNode.Nodes[0].Text);
                Assert.False(h.Get<Button>("AddAll").Enabled);

                h.SelectFolder("Music");
                Assert.False(h.Get<Button>("btnPlayFolder").Enabled);
                Assert.True(h.Get<Button>("AddFolderToPlaylist").Enabled);
                Assert.True(h.Get<Button>("AddAll").Enabled);
                // The files are listed sorted, even though b.mkv was written first.
                Assert.Equal(new[] { "a.mp3", "b.mkv" }, Texts(h.Get<ListView>("files")));
            }
        }

        [Fact]
        public void DuneFolderTxtShowsTheAaiIconAndHidesSystemFiles()
        {
            using (FormHarness h = new FormHarness("Share/Album"))
            {
                string album = Path.Combine(h.Root, "Share/Album");
                // icon_path names the icon shown for the folder, and system_files lists patterns
                // of files to hide.
                File.WriteAllText(Path.Combine(album, "dune_folder.txt"), "icon_path = cover.aai\nsystem_files = *.jpg,*.aai\n");
                File.WriteAllBytes(Path.Combine(album, "cover.aai"), RuleTests.Aai(2, 1, 10, 20, 30, 254, 40, 50, 60, 128));
                File.WriteAllText(Path.Combine(album, "thumb.jpg"), "");
                File.WriteAllText(Path.Combine(album, "song.mp3"), "");

                h.SelectFolder("Album");
                Assert.Equal(new System.Drawing.Size(2, 1), h.Get<PictureBox>("pcFolderIcon").Image.Size);
                // cover.aai and thumb.jpg are hidden by the patterns, and dune_folder.txt does not
                // appear in the list either.
                Assert.Equal(new[] { "song.mp3" }, Texts(h.Get<ListView>("files")));
            }
        }

        [Fact]
        public void PlaylistAddsOnceAddsFoldersRemovesClearsAndMoves()
        {
            using (FormHarness h = new FormHarness("Share/Movie/BDMV", "Share/Music"))
            {
                foreach (string name in new[] { "a.mp3", "b.mkv", "c.avi" })
                {
                    File.WriteAllText(Path.Combine(h.Root, "Share/Music", name), "");
                }
                ListView playList = h.Get<ListView>("playList");
                h.SelectFolder("Music");

                h.SelectFile("a.mp3");
                h.Click("AddAll_Click");
                // The second add of the same file is ignored, so the playlist holds no duplicates.
                h.Click("AddAll_Click");
                Assert.Equal(new[] { "a.mp3" }, Texts(playList));

                h.SelectFile("b.mkv");
                h.Call("files_MouseDoubleClick", h.Form, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                // The double-click adds b.mkv, then adding the folder puts in only c.avi, since
                // a.mp3 and b.mkv are already in the list.
                h.Click("AddFolderToPlaylist_Click");
                Assert.Equal(new[] { "a.mp3", "b.mkv", "c.avi" }, Texts(playList));

                h.SelectFolder("Movie");
                h.Click("AddFolderToPlaylist_Click");
                // A folder is added as one item with the folder's caption, and the repeated add is
                // ignored.
                h.Click("AddFolderToPlaylist_Click");
                Assert.Equal(new[] { "a.mp3", "b.mkv", "c.avi", "Movie" }, Texts(playList));
                // The item's Name holds the full path, which is what Save and Export later read.
                Assert.EndsWith("Share\\Movie", playList.Items[3].Name);

                playList.Items[1].Selected = true;
                h.Click("playList_SelectedIndexChanged");
                Assert.True(h.Get<Button>("Up").Enabled);
                // Up moves the selected b.mkv from index 1 to 0.
                h.Click("Up_Click");
                Assert.Equal(new[] { "b.mkv", "a.mp3", "c.avi", "Movie" }, Texts(playList));
                h.Click("Down_Click");
                // The selection follows the moved item: b,a,c,Movie becomes a,b,c,Movie and then
                // a,c,b,Movie.
                h.Click("Down_Click");
                Assert.Equal(new[] { "a.mp3", "c.avi", "b.mkv", "Movie" }, Texts(playList));

                // Only the selected item is removed, not every item.
                h.Click("RemoveAll_Click");
                Assert.Equal(new[] { "a.mp3", "c.avi", "Movie" }, Texts(playList));
                h.Click("PlayListClear_Click");
                Assert.Empty(playList.Items);
            }
        }

        [Fact]
        public void SavedPlaylistOpensAsTheSameList()
        {
            using (FormHarness h = new FormHarness("Share/Movie/VIDEO_TS", "Share/Music"))
            {
                File.WriteAllText(Path.Combine(h.Root, "Share/Music/a.mp3"), "");
                h.SelectFolder("Music");
                h.Click("AddFolderToPlaylist_Click");
                h.SelectFolder("Movie");
                h.Click("AddFolderToPlaylist_Click");
                ListView playList = h.Get<ListView>("playList");
                string[] items = playList.Items.Cast<ListViewItem>().Select(i => i.Name + "\t" + i.Text).ToArray();

                string dpl = Path.Combine(h.Root, "list.dpl");
                // The dialog blocks inside the click, so the answer must be armed before the
                // handler runs.
                h.AnswerFileDialog(dpl);
                h.Click("btnSavePlaylist_Click");
                // Each saved line is the full path, a tab, then the caption.
                Assert.Equal(items, File.ReadAllLines(dpl));

                h.Click("PlayListClear_Click");
                h.AnswerFileDialog(dpl);
                h.Click("btnOpenPlaylist_Click");
                // On open, the first column becomes both the ImageKey and the Name of each item.
                Assert.Equal(items, playList.Items.Cast<ListViewItem>().Select(i => i.ImageKey + "\t" + i.Text).ToArray());
                Assert.Equal(items[1].Split('\t')[0], playList.Items[1].Name);
            }
        }

        [Fact]
        public void ExportWritesThePlaylistWithPathsMappedForThePlayer()
        {
            using (FormHarness h = new FormHarness("Share/Music"))
            {
                File.WriteAllText(Path.Combine(h.Root, "Share/Music/a.mp3"), "");
                h.ChoosePlayer();
                h.SelectFolder("Music");
                h.SelectFile("a.mp3");
                h.Click("AddAll_Click");
                ListView playList = h.Get<ListView>("playList");
                // This is a path on the player's own host, so ChoosePlayer must have set the host
                // (with its port) for the path to be recognised.
                string onPlayer = "\\\\" + h.Player.Host + "\\Disk\\film.mkv";
                playList.Items.Add(onPlayer, "film.mkv", onPlayer);

                string pls = Path.Combine(h.Root, "list.pls");
                h.AnswerFileDialog(pls);
                h.Click("btnExportPlaylist_Click");
                Assert.Equal(new[] { "[playlist]", "File1=" + Mapped(playList.Items[0].Name), "Title1=a.mp3",
                    "File2=storage_name://Disk/film.mkv", "Title2=film.mkv", "NumberOfEntries=2", "Version=2" }, File.ReadAllLines(pls));
            }
        }

        [Fact]
        public void PlayFileSendsTheMappedUrlAndTheIsoChoice()
        {
            using (FormHarness h = new FormHarness("Share/Disk"))
            {
                string disk = Path.Combine(h.Root, "Share/Disk");
                File.WriteAllText(Path.Combine(disk, "film.mkv"), "");
                File.WriteAllText(Path.Combine(disk, "small.iso"), "");
                using (FileStream big = File.Create(Path.Combine(disk, "big.iso")))
                {
                    // Only the length matters here: the empty small.iso defaults to radFile and
                    // this large one to radBD.
                    big.SetLength(8600000000);
                }
                h.ChoosePlayer();
                h.SelectFolder("Disk");
                ListView files = h.Get<ListView>("files");

                h.SelectFile("film.mkv");
                Assert.True(h.Get<RadioButton>("radFile").Checked);
                // For a non-ISO file the disc choices are off.
                Assert.False(h.Get<RadioButton>("radDVD").Enabled);
                h.Click("btnPlayFile_Click");
                h.WaitForCommand();
                // The query is cmd, then media_url, then action_on_finish=exit.
                Assert.Equal("/cgi-bin/do?cmd=start_file_playback&media_url=" + Mapped(files.SelectedItems[0].Name) + "&action_on_finish=exit", h.Player.Commands.Last());

                h.SelectFile("small.iso");
                Assert.True(h.Get<RadioButton>("radFile").Checked);
                h.Get<RadioButton>("radDVD").Checked = true;
                h.Click("btnPlayFile_Click");
                h.WaitForCommand();
                Assert.StartsWith("/cgi-bin/do?cmd=start_dvd_playback&media_url=smb:", h.Player.Commands.Last());

                h.SelectFile("big.iso");
                Assert.True(h.Get<RadioButton>("radBD").Checked);
                h.Click("btnPlayFile_Click");
                h.WaitForCommand();
                Assert.StartsWith("/cgi-bin/do?cmd=start_bluray_playback&media_url=smb:", h.Player.Commands.Last());

                string onPlayer = "\\\\" + h.Player.Host + "\\Disk\\film#1.mkv";
                files.Items.Add(onPlayer, "film#1.mkv", onPlayer);
                h.SelectFile("film#1.mkv");
                h.Click("btnPlayFile_Click");
                h.WaitForCommand();
                // The '#' is sent as %23; a bare '#' would start a URL fragment, and the rest of
                // the path would never reach the player.
                Assert.Equal("/cgi-bin/do?cmd=start_file_playback&media_url=storage_name://Disk/film%231.mkv&action_on_finish=exit", h.Player.Commands.Last());

                // While a remote key is still being sent, Play is dropped as a second key would be.
                h.Player.Answering.Reset();
                h.Click("btnRemoteEnter_Click");
                h.Click("btnPlayFile_Click");
                h.Player.Answering.Set();
                h.WaitForCommand();
                // The last query is the key, so the Play click sent nothing and was not queued for
                // later.
                Assert.EndsWith("ir_code=EB14BF00", h.Player.Commands.Last());
            }
        }

        [Fact]
        public void PlayFolderSendsBlurayPlaybackForABdmvFolder()
        {
            using (FormHarness h = new FormHarness("Share/Movie/BDMV"))
            {
                h.ChoosePlayer();
                h.SelectFolder("Movie");
                h.Click("btnPlayFolder_Click");
                h.WaitForCommand();
                // The expected media URL is the selected share's path plus the folder, mapped as
                // in Mapped.
                string folder = h.Get<ComboBox>("cmbDrives").Text + "\\Movie";
                Assert.Equal("/cgi-bin/do?cmd=start_bluray_playback&media_url=" + Mapped(folder) + "&action_on_finish=exit", h.Player.Commands.Last());

                h.Player.Answering.Reset();
                h.Click("btnRemoteEnter_Click");
                h.Click("btnPlayFolder_Click");
                h.Player.Answering.Set();
                h.WaitForCommand();
                // As with files, a folder play started while a key request is still unanswered
                // never reaches the player.
                Assert.EndsWith("ir_code=EB14BF00", h.Player.Commands.Last());
            }
        }

        [Fact]
        public void PlayAllSendsOneItemPerFinishedPlaybackThenGivesTheButtonsBack()
        {
            using (FormHarness h = new FormHarness("Share/Music"))
            {
                File.WriteAllText(Path.Combine(h.Root, "Share/Music/a.mp3"), "");
                File.WriteAllText(Path.Combine(h.Root, "Share/Music/b.mp3"), "");
                h.ChoosePlayer();
                h.SelectFolder("Music");
                h.Click("AddFolderToPlaylist_Click");
                ListView playList = h.Get<ListView>("playList");
                // Counts playback starts, since status polls are already left out of Commands.
                Func<int> started = () => h.Player.Commands.Count(q => q.Contains("start_file_playback"));

                // Started while a remote key is still being sent, the list waits for it.
                h.Player.Answering.Reset();
                h.Click("btnRemoteEnter_Click");
                h.Click("PlayListPlay_Click");
                // This tick runs by hand while the key request is held, and it leaves both items
                // in place.
                h.Click("timPlayList_Tick");
                Assert.Equal(2, playList.Items.Count);
                h.Player.Answering.Set();
                // PlayListPlay stays off for as long as the list is playing.
                Assert.False(h.Get<Button>("PlayListPlay").Enabled);
                h.WaitFor(() => started() == 1);
                Assert.Contains("a.mp3", h.Player.Commands.Last());
                // The fake player stays in file_playback until the test changes its state, so over
                // these 2.5 seconds no second item may start; the started item has already left
                // the list.
                DateTime until = DateTime.Now.AddSeconds(2.5);
                h.WaitFor(() => DateTime.Now > until);
                Assert.Equal(1, started());
                Assert.Equal(new[] { "b.mp3" }, Texts(playList));

                // navigator with zero position and duration counts as finished, so the next item
                // is sent.
                h.Player.State = "navigator";
                h.Player.Position = 0;
                h.Player.Duration = 0;
                h.WaitFor(() => started() == 2);
                Assert.Contains("b.mp3", h.Player.Commands.Last());
                h.Player.State = "navigator";
                h.Player.Position = 0;
                h.Player.Duration = 0;
                // After the last item finishes, the list timer stops and the buttons come back.
                h.WaitFor(() => h.Get<Button>("PlayListPlay").Enabled && !h.Get<Timer>("timPlayList").Enabled);
                Assert.Empty(playList.Items);
                Assert.True(h.Get<Button>("PlayListClear").Enabled);
                Assert.True(h.Get<Button>("RemoveAll").Enabled);
            }
        }

        [Fact]
        public void RemoteButtonsAndKeysSendTheirIrCodes()
        {
            using (FormHarness h = new FormHarness())
            {
                h.ChoosePlayer();
                h.Click("btnRemoteEnter_Click");
                h.WaitForCommand();
                // Each remote button sends cmd=ir_code with its code, and the full request URL is
                // logged.
                Assert.Equal("/cgi-bin/do?cmd=ir_code&ir_code=EB14BF00", h.Player.Commands.Last());
                Assert.Contains("HttpWebRequest: http://" + h.Player.Host + "/cgi-bin/do?cmd=ir_code&ir_code=EB14BF00", File.ReadAllText(LogFile));

                // Each key must send the same query as its button; the count of 2 shows the button
                // and then the key each sent it once.
                foreach (var pair in new[] { Tuple.Create(Keys.D0, "btnRemote10_Click"), Tuple.Create(Keys.Left, "btnRemoteLeft_Click") })
                {
                    h.Click(pair.Item2);
                    h.WaitForCommand();
                    string sent = h.Player.Commands.Last();
                    h.Call("DuneRemoteController_KeyDown", h.Form, new KeyEventArgs(pair.Item1));
                    h.WaitForCommand();
                    Assert.Equal(sent, h.Player.Commands.Last());
                    Assert.Equal(2, h.Player.Commands.Count(q => q == sent));
                }
            }
        }

        [Fact]
        public void StopEndsThePlaylistAndPowerClearsTheViews()
        {
            using (FormHarness h = new FormHarness("Share/Music"))
            {
                File.WriteAllText(Path.Combine(h.Root, "Share/Music/a.mp3"), "");
                h.ChoosePlayer();
                h.SelectFolder("Music");
                h.Click("AddFolderToPlaylist_Click");

                h.Click("btnRemoteStop_Click");
                h.WaitForCommand();
                // Stop empties the playlist but keeps the file list.
                Assert.Equal("/cgi-bin/do?cmd=ir_code&ir_code=E619BF00", h.Player.Commands.Last());
                Assert.Empty(h.Get<ListView>("playList").Items);
                Assert.NotEmpty(h.Get<ListView>("files").Items);

                h.Click("AddFolderToPlaylist_Click");
                h.Click("btnRemoteStandby_Click");
                h.WaitForCommand();
                Assert.Equal("/cgi-bin/do?cmd=ir_code&ir_code=BC43BF00", h.Player.Commands.Last());
                // Standby clears the shares, the folder tree, the files and the playlist, and
                // turns Play off.
                Assert.Empty(h.Get<ComboBox>("cmbDrives").Items);
                Assert.Empty(h.Get<TreeView>("folders").Nodes);
                Assert.Empty(h.Get<ListView>("files").Items);
                Assert.Empty(h.Get<ListView>("playList").Items);
                Assert.False(h.Get<Button>("PlayListPlay").Enabled);
            }
        }

        [Fact]
        public void StatusShowsStateMenuAndTimesOnceASecond()
        {
            using (FormHarness h = new FormHarness())
            {
                h.Player.State = "bluray_playback";
                h.Player.BlurayMenu = 1;
                // 3725 s is 1 h 2 min 5 s, so the label reads 01:02:05; 7200 s reads 02:00:00.
                h.Player.Position = 3725;
                h.Player.Duration = 7200;
                h.ChoosePlayer();
                // A bluray state with the menu flag set gets " - MENU" added to the state text.
                h.WaitFor(() => h.Get<Label>("lblDuneStatus").Text == "bluray_playback - MENU");
                Assert.Equal("01:02:05", h.Get<Label>("lblPosition").Text);
                Assert.Equal("02:00:00", h.Get<Label>("lblDuration").Text);

                // Leaving the player box while a slow status request is out turns the timer on
                // again; its tick then leaves the busy worker alone.
                h.Player.Answering.Reset();
                // Waits until a poll is held by the fake player, so that Leave and Tick below run
                // while the status worker is busy.
                h.WaitFor(() => h.Get<System.ComponentModel.BackgroundWorker>("bgwStatus").IsBusy);
                h.Click("cmbDuneplayers_Leave");
                h.Click("timDuneStatus_Tick");
                // These are changed before the release, because the held poll builds its answer
                // only after Answering is set.
                h.Player.State = "navigator";
                h.Player.BlurayMenu = 0;
                h.Player.Position = 0;
                h.Player.Answering.Set();
                h.WaitFor(() => h.Get<Label>("lblDuneStatus").Text == "navigator");
                // A zero position leaves the label empty, while the unchanged duration of 7200
                // still shows 02:00:00.
                Assert.Equal("", h.Get<Label>("lblPosition").Text);
                Assert.Equal("02:00:00", h.Get<Label>("lblDuration").Text);
            }
        }
    }
}
