/*
 * Implements the main form of a desktop remote for networked media players. At load,
 * FillDunePlayersAndShares reads the ARP table to find player addresses and enumerates network
 * disk shares, filling the two combo boxes. The user picks a share (driveName), browses its folder
 * tree into the files list, and builds a playlist whose item keys are full UNC paths. Playback
 * requests and remote key presses become DuneCommand objects, which are run on bgwCommand. Status
 * polls from timDuneStatus run on bgwStatus. Both workers go through SendRequest, which updates
 * the shared commandResult. SetDisplay reads commandResult to fill the status labels, and
 * timPlayList_Tick reads it to decide when to send the next playlist item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Threading;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.ComponentModel;

namespace DuneRemoteController
{
    public partial class DuneRemoteController : Form
    {
        /// <summary>
        /// Kinds of folder that DetermineFolderType tells apart. The kind decides which playback
        /// command is sent and which buttons are enabled.
        /// </summary>
        public enum FolderType
        {
            BluRay,
            DVD,
            Files,
            /// <summary>
            /// Returned for a path that does not exist, for a file path rather than a folder, and
            /// for a folder that holds only subfolders.
            /// </summary>
            Unknown,
        }

        /// <summary>
        /// The share path currently selected in cmbDrives. Every folder and file path is built as
        /// driveName + "\\" + the tree node's FullPath. The field stays empty until a share is
        /// selected.
        /// </summary>
        string driveName = string.Empty;
        /// <summary>
        /// The most recent status parsed from a player reply. SendRequest writes it on worker
        /// threads, and SetDisplay and timPlayList_Tick read it on the UI thread. The same instance
        /// is also the lock object for updates.
        /// </summary>
        command_result commandResult = new command_result();

        #region FolderList methods
        /// <summary>
        /// Only the designer layout is built here. The network scan and the first player request
        /// run later, in Form1_Load.
        /// </summary>
        public DuneRemoteController()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the top level of the folder tree from the subdirectories of driveName. Deeper
        /// levels are filled lazily by folders_AfterSelect.
        /// </summary>
        void FillFolderList()
        {
            try
            {
                // The directory listing is read before anything is cleared, so an unreachable
                // share throws here and leaves the tree, files list and playlist unchanged.
                string[] dirs = Directory.GetDirectories(driveName);

                // Switching share empties the files list and the playlist. Clear also removes the
                // list columns, not only the items.
                files.Clear();
                playList.Clear();

                // BeginUpdate and EndUpdate stop the tree from repainting for each added node.
                folders.BeginUpdate();
                folders.Nodes.Clear();

                foreach (string dir in dirs)
                {
                    DirectoryInfo di = new DirectoryInfo(dir);
                    // Each node holds only the folder name. TreeNode.FullPath later joins the
                    // names with the default backslash separator, and the result is appended to
                    // driveName.
                    folders.Nodes.Add(di.Name);
                }
                folders.EndUpdate();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user rather than logged, for example a share that
                // requires credentials.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
        #region Dune Player and Network Share methods

        /// <summary>
        /// Rescans the network for players and shares and resets the browsing and playback UI. It
        /// runs from Form1_Load and from the Refresh button, and it blocks the UI thread for the
        /// whole scan.
        /// </summary>
        void FillDunePlayersAndShares()
        {
            // The wait cursor and the progress window are shown before the slow ARP and DNS steps.
            // Both are reset at the end of the method, also when the scan throws.
            Cursor.Current = Cursors.WaitCursor;

            //Use ProgressBar to show scan job.
            ScanNetwork scanNetwork = new ScanNetwork();
            // Show followed by Refresh paints the progress window straight away, because the UI
            // thread stays busy until the scan ends.
            scanNetwork.Show();
            scanNetwork.SetProgressBar(0);
            scanNetwork.Refresh();

            try
            {
                // Any earlier results are cleared first, so a rescan never merges with old players
                // or shares.
                cmbDuneplayers.Items.Clear();
                cmbDrives.Items.Clear();
                folders.Nodes.Clear();
                files.Items.Clear();
                playList.Items.Clear();
                // Status polling and the play buttons stay off until a player is found again. The
                // status tick would otherwise keep polling whatever host text was left in the
                // combo box.
                timDuneStatus.Enabled = false;
                PlayListPlay.Enabled = false;
                btnPlayFolder.Enabled = false;
                btnPlayFile.Enabled = false;
                radFile.Enabled = false;
                radDVD.Enabled = false;
                radBD.Enabled = false;
                btnExportPlaylist.Enabled = false;

                //fetch settings
                string usbWifiMacs = global::DuneRemoteController.Properties.Settings.Default.WIFIMAC;

                // The WIFIMAC setting is a ';'-separated list matched with Contains, so a partial
                // MAC such as a prefix also matches. Empty entries, which would match every MAC,
                // are dropped.
                string[] macs = usbWifiMacs.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);   //array contains mac addresses of supported USB WiFi sticks

                // ARP.GetEntries fills the list with the IP and MAC pairs the machine currently
                // knows. A device the machine has not recently talked to is not in this list and
                // cannot be found.
                List<ARPEntry> entries = new System.Collections.Generic.List<ARPEntry>();
                ARP.GetEntries(entries);
                scanNetwork.SetProgressBar(25);

                // Each entry adds an equal part of a 25 point span to the progress bar, which
                // starts at 25.
                int percentage = 0;

                foreach (ARPEntry entry in entries)
                {
                    string ipAdress = entry.Ip.ToString();

                    Logger.Write("Determine if address is a Dune media player: " + ipAdress, "LogFile");
                    Logger.Write("Mac: " + entry.Mac, "LogFile");
                    // Entries whose MAC contains this fixed prefix are listed as players without
                    // any probe request.
                    if (entry.Mac.Contains("00-16-E8"))
                    {
                        try
                        {
                            // A reverse DNS lookup replaces the IP with a host name where one
                            // exists. The combo box then shows, and later requests use, that name.
                            IPHostEntry host = Dns.GetHostEntry(entry.Ip);
                            ipAdress = host.HostName;
                        }
                        catch (System.Net.Sockets.SocketException)
                        {
                            // Without a reverse DNS entry the IP itself is listed.
                        }
                        Logger.Write("Dune media player found: " + ipAdress, "LogFile");
                        cmbDuneplayers.Items.Add(ipAdress);
                    }
                    else
                    {
                        // Other MACs count only if they contain one of the configured WIFIMAC
                        // entries. Even then the device is probed before it is listed.
                        bool isSupportedMAC = false;
                        foreach (string mac in macs)
                        {
                            if (entry.Mac.Contains(mac))
                            {
                                isSupportedMAC = true;
                                break;
                            }
                        }

                        if (isSupportedMAC)
                        {
                            Logger.Write("Supported USB WiFi MAC found: " + entry.Mac, "LogFile");
                            // The probe is an ordinary status command to the candidate address.
                            DuneCommand dc = new DuneCommand();
                            dc.Host = ipAdress;
                            dc.Cmd = "status";
                            dc.ExtraInfo = string.Empty;
                            // A reply with a success status is enough to list the device. A
                            // successful probe also overwrites commandResult with this device's
                            // status.
                            if (SendRequest(dc))
                            {
                                try
                                {
                                    IPHostEntry host = Dns.GetHostEntry(entry.Ip);
                                    ipAdress = host.HostName;
                                }
                                catch (System.Net.Sockets.SocketException)
                                {
                                    // Without a reverse DNS entry the IP itself is listed.
                                }
                                Logger.Write("Dune media player found: " + ipAdress, "LogFile");
                                cmbDuneplayers.Items.Add(ipAdress);
                            }
                            else
                            {
                                // Probe failures, such as a refused connection or an HTTP error,
                                // only produce this log line. The scan then moves on to the next
                                // entry.
                                Logger.Write("Address is not a Dune media player: " + ipAdress, "LogFile");
                            }
                        }
                        else
                        {
                            Logger.Write("Address is not a Dune media player: " + ipAdress, "LogFile");
                        }
                    }
                    // The division is integer division. With 4 entries each adds 25/4 = 6, so the
                    // bar ends at 49. With more than 25 entries each step adds 0, and the bar
                    // stays at 25 until the share step sets 50.
                    percentage += 25/entries.Count;
                    int value = 25 + percentage;
                    scanNetwork.SetProgressBar(value);
                }

                {
                    // ServerEnum is created with global-network, disk and share options. Each
                    // string it yields is listed as a share path.
                    ServerEnum servers = new ServerEnum(ResourceScope.RESOURCE_GLOBALNET, ResourceType.RESOURCETYPE_DISK, ResourceUsage.RESOURCEUSAGE_ALL, ResourceDisplayType.RESOURCEDISPLAYTYPE_SHARE, "");

                    scanNetwork.SetProgressBar(50);

                    //Retrieving list of Network Shares
                    foreach (string share in servers)
                    {
                        cmbDrives.Items.Add(share);
                        Logger.Write("Share found: " + share, "LogFile");
                    }

                    scanNetwork.SetProgressBar(100);

                    // The first share is selected and loaded, so the folder tree is filled without
                    // user action.
                    if (cmbDrives.Items.Count > 0)
                    {
                        cmbDrives.SelectedIndex = 0;

                        driveName = cmbDrives.Items[cmbDrives.SelectedIndex].ToString();

                        FillFolderList();
                    }

                    // Selecting the first player puts its name in cmbDuneplayers.Text. Every
                    // command and the status timer read that text.
                    if (cmbDuneplayers.Items.Count > 0)
                    {
                        cmbDuneplayers.SelectedIndex = 0;
                        timDuneStatus.Enabled = true;
                        PlayListPlay.Enabled = true;
                        btnExportPlaylist.Enabled = true;
                    }
                    else
                    {
                        // With no player found, the progress window and cursor are reset here as
                        // well as after the try block.
                        scanNetwork.Hide();
                        scanNetwork.Dispose();

                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                // Scan errors are written to the log. The window and cursor are still reset below.
                Logger.Write("Exception: " + ex.Message, "LogFile");
            }

            // This cleanup runs on every path through the method, including after a logged
            // exception.
            scanNetwork.Hide();
            scanNetwork.Dispose();

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Form
        /// <summary>
        /// Runs once when the form loads. It shows the version, scans the network, and then makes
        /// one plain request to the selected player.
        /// </summary>
        void Form1_Load(object sender, EventArgs e)
        {
            Logger.Write("Start DuneRemoteController", "LogFile");

            // AssemblyVersion is read from the running assembly, so the label follows the build's
            // version number.
            lblVersion.Text = string.Format("Version {0}", AssemblyVersion);
            folders.Sort();

            // The scan must come first, because SendDuneRequest reads the player from
            // cmbDuneplayers.Text, which the scan fills.
            FillDunePlayersAndShares();

            //check status of Dune player
            SendDuneRequest();
        }

        /// <summary>
        /// Writes the closing entry that pairs with the start entry from Form1_Load.
        /// </summary>
        void DuneRemoteController_FormClosed(object sender, FormClosedEventArgs e)
        {
            Logger.Write("End DuneRemoteController", "LogFile");
        }
        #endregion
        #region Network methods
        void PingExecute(string address)
        {
            AutoResetEvent waiter = new AutoResetEvent(false);

            Ping pingSender = new Ping();

            // When the PingCompleted event is raised,
            // the PingCompletedCallback method is called.
            pingSender.PingCompleted += new PingCompletedEventHandler(PingCompletedCallback);

            // Create a buffer of 32 bytes of data to be transmitted.
            string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
            byte[] buffer = Encoding.ASCII.GetBytes(data);

            // Wait 12 seconds for a reply.
            int timeout = 12000;

            // Set options for transmission:
            // The data can go through 64 gateways or routers
            // before it is destroyed, and the data packet
            // cannot be fragmented.
            PingOptions options = new PingOptions(64, true);

            pingSender.SendAsync(address, timeout, buffer, options, waiter);
        }

        void PingCompletedCallback(object sender, PingCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                ((AutoResetEvent)e.UserState).Set();
            }

            // If an error occurred, display the exception to the user.
            if (e.Error != null)
            {
                ((AutoResetEvent)e.UserState).Set();
            }

            PingReply reply = e.Reply;

            DisplayReply(reply);

            ((AutoResetEvent)e.UserState).Set();
        }

        void DisplayReply(PingReply reply)
        {
            if (reply == null)
            {
                timDuneStatus.Enabled = false;
                btnRemoteStop.Enabled = false;
                return;
            }

            if (reply.Status == IPStatus.Success)
            {
                timDuneStatus.Enabled = true;
                btnRemoteStop.Enabled = true;
            }
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Runs whenever a folder node is selected. It classifies the folder, enables the matching
        /// buttons, lazily adds child nodes, reads the optional dune_folder.txt for an icon and a
        /// list of hidden files, and refills the files list.
        /// </summary>
        void folders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Every action button is disabled first. A later failure, such as an unreadable
                // folder, then leaves them off rather than enabled for the previous folder.
                AddFolderToPlaylist.Enabled = false;
                btnPlayFolder.Enabled = false;
                btnPlayFile.Enabled = false;
                radFile.Enabled = false;
                radDVD.Enabled = false;
                radBD.Enabled = false;
                AddAll.Enabled = false;
                FolderType folderType = FolderType.Unknown;

                // The selected node's FullPath is relative to the share, so the share path is
                // prefixed. For example "\\\\server\\media" and "Films\\Title" give
                // "\\\\server\\media\\Films\\Title".
                folderType = DetermineFolderType(driveName + "\\" + folders.SelectedNode.FullPath);

                // Disc folders can be played directly. A plain folder of files can only be added
                // to the playlist. Unknown leaves both buttons off.
                switch (folderType)
                {
                    case FolderType.BluRay:
                        AddFolderToPlaylist.Enabled = true;
                        btnPlayFolder.Enabled = true;
                        break;
                    case FolderType.DVD:
                        AddFolderToPlaylist.Enabled = true;
                        btnPlayFolder.Enabled = true;
                        break;
                    case FolderType.Files:
                        AddFolderToPlaylist.Enabled = true;
                        btnPlayFolder.Enabled = false;
                        break;
                }

                // Children are loaded only on the first visit to a node. A folder without
                // subfolders is listed again on every selection, because its node stays empty.
                if (folders.SelectedNode.Nodes.Count == 0)
                {
                    string[] dirs = Directory.GetDirectories(driveName + "\\" + folders.SelectedNode.FullPath);

                    folders.BeginUpdate();
                    foreach (string dir in dirs)
                    {
                        DirectoryInfo di = new DirectoryInfo(dir);
                        folders.SelectedNode.Nodes.Add(di.Name);
                    }
                    folders.EndUpdate();
                }

                // The files list is rebuilt from scratch for each selected folder.
                files.BeginUpdate();
                files.Clear();

                // Only files directly in the folder are listed. Subfolders are not searched.
                string[] filesInFolder = Directory.GetFiles(driveName + "\\" + folders.SelectedNode.FullPath);

                List<string> systemFiles = new List<string>();

                // The icon path is filled from dune_folder.txt, relative to the folder. The media
                // URL is read but not used by this method.
                string iconPath = string.Empty;
                string mediaUrl = string.Empty;

                // The previous icon is disposed, so its handle and its file are released.
                if (pcFolderIcon.Image != null)
                {
                    pcFolderIcon.Image.Dispose();
                }
                pcFolderIcon.Image = null;

                {
                    // The settings file is optional. Without it, no files are hidden except
                    // dune_folder.txt itself, and no icon is shown.
                    if (new FileInfo(driveName + "\\" + folders.SelectedNode.FullPath + "\\dune_folder.txt").Exists)
                    {
                        systemFiles = ProcessDuneFolderTxt(driveName + "\\" + folders.SelectedNode.FullPath + "\\dune_folder.txt", ref iconPath, ref mediaUrl);
                        // An icon_path value is taken relative to the selected folder and turned
                        // into a full path before it is checked.
                        if (iconPath.Length > 0)
                        {
                            iconPath = driveName + "\\" + folders.SelectedNode.FullPath + "\\" + iconPath;
                            FileInfo iconFile = new FileInfo(iconPath);
                            // Files with the .AAI extension, in any letter case, are decoded by
                            // AAI.Open. Every other extension goes to Bitmap, which throws on a
                            // format it cannot read, and the catch below then shows the message.
                            if (iconFile.Extension.ToUpper() == ".AAI")
                            {
                                if (iconFile.Exists)
                                {
                                    pcFolderIcon.Image = AAI.Open(iconPath);
                                }
                            }
                            else 
                            {
                                if (iconFile.Exists)
                                {
                                    pcFolderIcon.Image = new System.Drawing.Bitmap(iconPath);
                                }
                            }
                        }
                    }
                }

                // Every file in the folder is shown unless it is the settings file or matches a
                // system_files entry.
                foreach (string fileName in filesInFolder)
                {
                    FileInfo fi = new FileInfo(fileName);
                    bool addFileToFiles = true;

                    // The settings file is always hidden, even when it is not in its own
                    // system_files list.
                    if (fi.Name == "dune_folder.txt")
                    {
                        addFileToFiles = false;
                    }

                    // The match is a substring test. For example, the entry ".jpg" hides both
                    // "cover.jpg" and "a.jpg.bak".
                    foreach (string systemFile in systemFiles)
                    {
                        if (fi.Name.Contains(systemFile))
                        {
                            addFileToFiles = false;
                            break;
                        }
                    }

                    if (addFileToFiles)
                    {
                        // The key and the image key both hold the full path, and the text holds
                        // the file name. Later code relies on Name being the full path, for
                        // de-duplication, for playback and for ISO checks.
                        files.Items.Add(fi.FullName, fi.Name, fi.FullName);
                    }

                }

                // Adding to the playlist is possible only when at least one file is listed.
                if (files.Items.Count > 0)
                {
                    AddAll.Enabled = true;
                }

                files.EndUpdate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads key=value lines, matching each key by substring. Only text up to the second '=' is
        /// kept as the value. A key line without '=' makes pair[1] throw, and the exception goes up
        /// to folders_AfterSelect; an empty file gives no values. system_files is a comma-separated
        /// list with '*' stripped and each entry trimmed. A later line replaces values from an
        /// earlier one.
        /// </summary>
        List<string> ProcessDuneFolderTxt(string fileName, ref string iconPath, ref string mediaUrl)
        {
            // If no system_files line is present, an empty list is returned, so no file is hidden
            // by it.
            List<string> systemFiles = new List<string>();

            // The reader is closed in the finally block, also when parsing throws.
            StreamReader sr = new StreamReader(fileName);

            try
            {
                while (sr.EndOfStream == false)
                {
                    string line = sr.ReadLine();
                    // For example, "icon_path = folder.aai" gives pair[0] "icon_path " and pair[1]
                    // " folder.aai", and Trim turns the value into "folder.aai".
                    string[] pair = line.Split('=');

                    if (pair[0].Contains("icon_path"))
                    {
                        iconPath = pair[1].Trim();
                    }

                    if (pair[0].Contains("system_files"))
                    {
                        pair[1] = pair[1].Replace("*", "").Trim();
                        string[] files = pair[1].Split(',');
                        // For example, "system_files = *.aai, *.jpg" becomes ".aai, .jpg" and then
                        // the list [".aai", ".jpg"].
                        systemFiles = files.Select(file => file.Trim()).ToList<string>();
                    }

                    if (pair[0].Contains("media_url"))
                    {
                        mediaUrl = pair[1].Trim();
                    }

                }
            }
            finally
            {
                sr.Close();
            }

            return systemFiles;
        }

        /// <summary>
        /// Removes the selected playlist items. It is disabled while a playlist is playing, and
        /// enabled again when playback ends or stops.
        /// </summary>
        void RemoveAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in playList.SelectedItems)
            {
                playList.Items.Remove(item);
            }
        }

        /// <summary>
        /// Copies the selected files into the playlist, keeping the full path as key and image key.
        /// A path that is already in the playlist is skipped.
        /// </summary>
        void AddAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in files.SelectedItems)
            {
                // Find looks items up by their Name key, which is the full path. Two files with
                // the same name in different folders are therefore both kept.
                ListViewItem[] items = playList.Items.Find(item.Name, true);
                if (items.Length == 0)
                {
                    playList.Items.Add(item.Name, item.Text, item.ImageKey);
                }
            }
        }

        /// <summary>
        /// Clear also removes the list's columns. Adding items to it still works, because the list
        /// uses View.List.
        /// </summary>
        void PlayListClear_Click(object sender, EventArgs e)
        {
            playList.Clear();
        }

        /// <summary>
        /// Up and Down work item by item, so they are enabled only when exactly one playlist item
        /// is selected.
        /// </summary>
        void playList_SelectedIndexChanged(object sender, EventArgs e)
        {
            Up.Enabled = false;
            Down.Enabled = false;
            if (playList.SelectedItems.Count == 1)
            {
                Up.Enabled = true;
                Down.Enabled = true;
            }
        }

        /// <summary>
        /// Starts automatic playback. timPlayList_Tick sends the first item once the last status
        /// shows the player idle.
        /// </summary>
        void PlayListPlay_Click(object sender, EventArgs e)
        {
            // The first item is not sent here. It is sent by a later tick, up to about one second
            // later.
            timPlayList.Enabled = true;

            PlayListPlay.Enabled = false;
            PlayListClear.Enabled = false;
            RemoveAll.Enabled = false;
        }

        /// <summary>
        /// Moves the selected item one place earlier by removing it and inserting it again. The
        /// first item does not move.
        /// </summary>
        void Up_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in playList.SelectedItems)
            {
                // For example, an item at index 2 is removed and inserted at 1, so it swaps with
                // the item that was there.
                int newIndex = item.Index - 1;
                if (newIndex > -1)
                {
                    playList.Items.Remove(item);
                    playList.Items.Insert(newIndex, item);
                }
            }
        }

        /// <summary>
        /// Moves the selected item one place later. The last item stays where it is.
        /// </summary>
        void Down_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in playList.SelectedItems)
            {
                // For example, in a list of 5 the item at index 2 gets newIndex 3. It is removed,
                // which leaves 4 items, and is inserted at 3, after its old neighbour.
                int newIndex = item.Index + 1;
                if (newIndex < playList.Items.Count)
                {
                    playList.Items.Remove(item);
                    playList.Items.Insert(newIndex, item);
                }
            }
        }

        /// <summary>
        /// Enables Play for a single selected file and chooses the disc type. The type can be
        /// changed only for ISO images.
        /// </summary>
        void files_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (files.SelectedItems.Count == 1)
            {
                // The item's Name holds the full path, so FileInfo can read the file's real
                // extension and size.
                FileInfo fi = new FileInfo(files.SelectedItems[0].Name);
                btnPlayFile.Enabled = true;
                radFile.Enabled = false;
                // File playback is checked first. The ISO branch can then switch the choice to
                // Blu-ray.
                radFile.Checked = true;
                radDVD.Enabled = false;
                radBD.Enabled = false;
                // The type can only be chosen for ISO images. Every other file is always sent with
                // start_file_playback.
                if (fi.Extension.ToUpper() == ".ISO")
                {
                    radFile.Enabled = true;
                    radDVD.Enabled = true;
                    radBD.Enabled = true;

                    // For example, a 25,000,000,000 byte image preselects Blu-ray, while a
                    // 4,700,000,000 byte one stays on File. The user can change either choice.
                    if (fi.Length > 8500000000)  // 8,5GB
                    {
                        radBD.Checked = true;  //So assume it's a BluRay
                    }
                }
            }
            else
            {
                // With zero or several files selected there is no single path to play, so Play and
                // the type choice are turned off.
                btnPlayFile.Enabled = false;
                radFile.Enabled = false;
                radDVD.Enabled = false;
                radBD.Enabled = false;
            }
        }

        /// <summary>
        /// A double-click adds the selected files, like Add to playlist. Duplicates are skipped in
        /// the same way.
        /// </summary>
        void files_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            foreach (ListViewItem item in files.SelectedItems)
            {
                ListViewItem[] items = playList.Items.Find(item.Name, true);
                if (items.Length == 0)
                {
                    playList.Items.Add(item.Name, item.Text, item.ImageKey);
                }
            }
        }

        /// <summary>
        /// The event also fires when the selection is set from code. SelectedIndex is -1 after the
        /// items are cleared, and that case is ignored.
        /// </summary>
        void cmbDrives_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDrives.SelectedIndex != -1)
            {
                driveName = cmbDrives.Items[cmbDrives.SelectedIndex].ToString();

                FillFolderList();
            }
        }
        #endregion
        #region Send(Dune) requests
        /// <summary>
        /// This method check if the Dune player exists. When yes, a httpWebRequest will be set.
        /// </summary>
        /// <returns></returns>
        bool SendDuneRequest()
        {
            // Sends a plain GET to the root page of the selected player. The reply is only logged.
            // Form1_Load ignores the return value, so this call only leaves a trace in the log.
            try
            {
                if (cmbDuneplayers.Text.Length > 0)
                {
                    // The host is taken from the combo box text, so a typed address works as well
                    // as a scanned one.
                    string address = "http://" + cmbDuneplayers.Text;

                    HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(address);
                    // The response is closed by the using block too when reading it fails.
                    using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                    {
                        // The reply is read as Windows-1252 text.
                        Encoding enc = Encoding.GetEncoding(1252);
                        StreamReader loResponseStream = new StreamReader(httpWebResponse.GetResponseStream(), enc);

                        string text = loResponseStream.ReadToEnd();

                        httpWebResponse.Close();
                        loResponseStream.Close();

                        // The whole reply body goes to the log, so a large page makes a large log
                        // entry.
                        Logger.Write("HttpWebResponse: " + text, "LogFile");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Write("Exception: " + ex.Message, "LogFile");
                // Any failure, such as a timeout, DNS error or HTTP error status, is logged and
                // turns into false.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the player's command URL, performs a blocking GET, logs it when asked, and parses
        /// a successful reply into commandResult. It returns true only when the request and the
        /// parsing both succeed. The workers and the scan probe call it.
        /// </summary>
        bool SendRequest(DuneCommand dc)
        {
            try
            {
                string address = "http://" + dc.Host + "/cgi-bin/do?cmd=" + dc.Cmd;

                if (dc.ExtraInfo.Length > 0)
                {
                    address += "&" + dc.ExtraInfo;
                }

                // Every playback start also asks the player to exit when the media ends. The
                // playlist timer then sees an idle status and sends the next item.
                if (address.Contains("media_url"))
                {
                    address += "&action_on_finish=exit";
                }

                // Status polls set Write2Log to false, so they do not write two log lines every
                // second.
                if (dc.Write2Log)
                {
                    Logger.Write("HttpWebRequest: " + address, "LogFile");
                }

                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(address);
                // The response is closed by the using block too when reading it fails.
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    // The reply is read as Windows-1252 text before it is parsed.
                    Encoding enc = Encoding.GetEncoding(1252);
                    StreamReader loResponseStream = new StreamReader(httpWebResponse.GetResponseStream(), enc);

                    string text = loResponseStream.ReadToEnd();

                    httpWebResponse.Close();
                    loResponseStream.Close();

                    if (dc.Write2Log)
                    {
                        Logger.Write("HttpWebResponse: " + text, "LogFile");
                    }

                    // The status shared by SetDisplay and timPlayList_Tick is updated only when
                    // the request succeeds. After a failed request the display and the playlist
                    // logic keep using the last good result. The status and command workers can
                    // both get here at once, so one update at a time is let in.
                    lock (commandResult)
                    {
                        commandResult.Deserialize(text);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Write("Exception: " + ex.Message, "LogFile");
                // Exceptions from the request, the reading or Deserialize all end here. The method
                // then returns false and leaves commandResult as it was.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies commandResult into the status, position and duration labels. It runs on the UI
        /// thread after each worker finishes.
        /// </summary>
        void SetDisplay()
        {
            // The player's state string is shown as it was received.
            lblDuneStatus.Text = commandResult.player_state;

            // " - MENU" is added when either the Blu-ray or the DVD menu flag equals 1.
            if (commandResult.playback_bluray_menu == 1 || commandResult.playback_dvd_menu == 1)
            {
                lblDuneStatus.Text += " - MENU";
            }

            if (commandResult.playback_position > 0)
            {
                // Seconds become hh:mm:ss. For example, 3725 gives 01:02:05. Only ts.Hours is
                // shown, so 90000 seconds, which is 1 day and 1 hour, shows as 01:00:00.
                TimeSpan ts = TimeSpan.FromSeconds(commandResult.playback_position);
                lblPosition.Text = string.Format("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds);
            }
            else
            {
                lblPosition.Text = string.Empty;
            }

            if (commandResult.playback_duration > 0)
            {
                TimeSpan ts = TimeSpan.FromSeconds(commandResult.playback_duration);
                lblDuration.Text = string.Format("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds);
            }
            else
            {
                lblDuration.Text = string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Classifies a path by its contents. The checks run in this order: Blu-ray structure, then
        /// DVD structure, then any files directly in the folder. The first match wins, so a folder
        /// holding both BDMV and VIDEO_TS counts as BluRay.
        /// </summary>
        public static FolderType DetermineFolderType(string folder)
        {
            // A BDMV subfolder marks a Blu-ray folder.
            DirectoryInfo di = new DirectoryInfo(folder + "\\BDMV");
            if (di.Exists)
            {
                return FolderType.BluRay;
            }
            di = new DirectoryInfo(folder + "\\VIDEO_TS");
            if (di.Exists)
            {
                return FolderType.DVD;
            }
            // When a file path is passed, as PlayPlaylist does for file items, the path is not a
            // directory. The result is then Unknown.
            di = new DirectoryInfo(folder);
            if (di.Exists)
            {
                FileInfo[] fileInfos = di.GetFiles();
                if (fileInfos.Length > 0)
                {
                    return FolderType.Files;
                }
            }
            // A folder that holds only subfolders, or a path that does not exist, ends here.
            return FolderType.Unknown;
        }

        /// <summary>
        /// Adds the selected folder to the playlist. A disc folder is added as a single item, and a
        /// folder of files adds the whole files list.
        /// </summary>
        void AddFolderToPlaylist_Click(object sender, EventArgs e)
        {
            // The folder is classified again at click time rather than trusting the state of the
            // buttons.
            string folder = driveName + "\\" + folders.SelectedNode.FullPath;

            switch (DetermineFolderType(folder))
            {
                case FolderType.BluRay:
                case FolderType.DVD:
                    // A disc folder is added once, keyed by its full path and shown with the
                    // node's name.
                    ListViewItem[] moreFiles = playList.Items.Find(folder, true);
                    if (moreFiles.Length == 0)
                    {
                        playList.Items.Add(folder, folders.SelectedNode.Text, folder);
                    }
                    break;
                case FolderType.Files:
                    // The files list already leaves out dune_folder.txt and the system files, so
                    // those are not added either.
                    foreach (ListViewItem item in files.Items)
                    {
                        ListViewItem[] items = playList.Items.Find(item.Name, true);
                        if (items.Length == 0)
                        {
                            playList.Items.Add(item.Name, item.Text, item.ImageKey);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// The status timer is disabled before the worker starts and enabled again in
        /// bgwStatus_RunWorkerCompleted. Other code can enable it while a slow request is still in
        /// flight, so a tick also skips a busy worker, on which RunWorkerAsync would throw. The
        /// host is read here on the UI thread, because the worker must not touch the combo box.
        /// </summary>
        void timDuneStatus_Tick(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "status";
            dc.ExtraInfo = string.Empty;
            // Logging is off for polls, because the status timer sends one roughly every second.
            dc.Write2Log = false;

            if (cmbDuneplayers.Text.Length > 0 && !bgwStatus.IsBusy)
            {
                timDuneStatus.Enabled = false;
                bgwStatus.RunWorkerAsync(dc);
            }
        }

        /// <summary>
        /// Runs once a second while a playlist is playing. The next item is sent only when the last
        /// status shows position and duration both 0 or the player state is "navigator", which is
        /// taken to mean the previous item has finished. The timer stops before PlayPlaylist so
        /// that a second tick cannot send another item while this one is being started. While a
        /// remote key is still being sent, the tick waits, because RunWorkerAsync throws on a busy
        /// worker.
        /// </summary>
        void timPlayList_Tick(object sender, EventArgs e)
        {
            if (!bgwCommand.IsBusy && ((commandResult.playback_position == 0 && commandResult.playback_duration == 0) || commandResult.player_state == "navigator"))
            {
                timPlayList.Enabled = false;
                PlayPlaylist();
            }
        }

        /// <summary>
        /// Sends the first playlist item to the player and removes it from the list. When the list
        /// is empty it ends playback mode. timPlayList_Tick calls it, and the completion of that
        /// command enables the timer again.
        /// </summary>
        void PlayPlaylist()
        {
            // Items that are neither Blu-ray nor DVD folders, including single files, keep this
            // file playback command.
            string command = "start_file_playback";
            string argument = string.Empty;

            // An empty list ends the run. The editing and play buttons come back on, and the timer
            // is stopped.
            if (playList.Items.Count == 0)
            {
                PlayListPlay.Enabled = true;
                PlayListClear.Enabled = true;
                RemoveAll.Enabled = true;
                timPlayList.Enabled = false;
                return;
            }

            // The loop ends with break after the first item, so only the first item is sent per
            // call.
            foreach (ListViewItem item in playList.Items)
            {
                switch (DetermineFolderType(item.Name))
                {
                    case FolderType.BluRay:
                        command = "start_bluray_playback";
                        break;
                    case FolderType.DVD:
                        command = "start_dvd_playback";
                        break;
                }

                argument = item.Name;
                // Backslashes become slashes, so "\\\\server\\share\\a.mkv" becomes
                // "//server/share/a.mkv".
                argument = argument.Replace('\\', '/');
                if (argument.Contains(cmbDuneplayers.Text))
                {
                    argument = argument.Replace("//" + cmbDuneplayers.Text, "storage_name:/");
                }
                else
                {
                    argument = "smb:" + argument;
                }

                DuneCommand dc = new DuneCommand();
                dc.Host = cmbDuneplayers.Text;
                dc.Cmd = command;
                // "%" is escaped first, so the "%" in the later %23 and %26 is not escaped again.
                // For example, "a#b&c%" becomes "a%23b%26c%25".
                dc.ExtraInfo = "media_url=" + argument.Replace("%", "%25").Replace("#", "%23").Replace("&", "%26");
                // This runs only from timPlayList_Tick, which has already checked that bgwCommand
                // is idle, so RunWorkerAsync does not throw here.
                bgwCommand.RunWorkerAsync(dc);
                // The item is removed as soon as its command is queued, whether or not the player
                // accepts it.
                playList.Items.Remove(item);
                break;
            }
        }

        /// <summary>
        /// Rescans the network. The playlist editing buttons are then turned on, because a refresh
        /// also ends any running playlist by clearing it.
        /// </summary>
        void btnRefresh_Click(object sender, EventArgs e)
        {
            FillDunePlayersAndShares();

            // This sets Play all on even when the scan found no player, although
            // FillDunePlayersAndShares turned it off in that case.
            PlayListPlay.Enabled = true;
            PlayListClear.Enabled = true;
            RemoveAll.Enabled = true;
        }

        /// <summary>
        /// Runs on a worker thread. The bool result is ignored, and the outcome reaches the UI only
        /// through commandResult.
        /// </summary>
        void bgwStatus_DoWork(object sender, DoWorkEventArgs e)
        {
            DuneCommand dc = (DuneCommand)e.Argument;
            SendRequest(dc);
        }

        /// <summary>
        /// Runs on the UI thread once the poll has finished. The display is refreshed, and the
        /// timer is enabled again for the next poll about one second later.
        /// </summary>
        void bgwStatus_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SetDisplay();

            timDuneStatus.Enabled = true;
        }

        /// <summary>
        /// Runs any command on a worker thread, so a slow player does not freeze the form. The
        /// result is again passed on only through commandResult.
        /// </summary>
        void bgwCommand_DoWork(object sender, DoWorkEventArgs e)
        {
            DuneCommand dc = (DuneCommand)e.Argument;
            SendRequest(dc);
        }

        /// <summary>
        /// After every command, including remote keys and single file or folder playback, the
        /// playlist timer is enabled again. When the playlist is empty, its next tick calls
        /// PlayPlaylist, which turns the timer off and enables the playlist buttons.
        /// </summary>
        void bgwCommand_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SetDisplay();
            timPlayList.Enabled = true;
        }

        #region Buttons
        /// <summary>
        /// Ends playlist mode and sends a key code to the player. The playlist is emptied, so no
        /// later tick can start the next item.
        /// </summary>
        void btnRemoteStop_Click(object sender, EventArgs e)
        {
            // The timer is stopped before the key is sent, so no tick can start another item in
            // between.
            timPlayList.Enabled = false;

            PlayListPlay.Enabled = true;
            PlayListClear.Enabled = true;
            RemoveAll.Enabled = true;
            // The playlist is cleared even when the key is dropped below because the worker is
            // busy.
            playList.Items.Clear();

            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=E619BF00";

            // With no host, or while another command is in flight, the key is not sent. It is
            // dropped, not queued.
            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        /// <summary>
        /// Like every remote key handler, this puts an IR code string in ExtraInfo and sends it
        /// with the "ir_code" command through bgwCommand.
        /// </summary>
        void btnRemoteLeft_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=E817BF00";

            // An empty host would give a URL with no host name, so nothing is sent.
            if (cmbDuneplayers.Text.Length > 0)
            {
                // RunWorkerAsync throws on a busy worker, so a fast second press is dropped.
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        /// <summary>
        /// The Up arrow on the keyboard also reaches this handler through
        /// DuneRemoteController_KeyDown.
        /// </summary>
        void btnRemoteUp_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=EA15BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteRight_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=E718BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteDown_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=E916BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteEnter_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=EB14BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        /// <summary>
        /// This sends a key code only. The playlist timer is not started here, although the
        /// completion handler enables it afterwards.
        /// </summary>
        void btnRemotePlay_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=B748BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemotePause_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=E11EBF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemotePrev_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=B649BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteNext_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=E21DBF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteSlow_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=E51ABF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteRew_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=E31CBF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteFwd_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=E41BBF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        /// <summary>
        /// Sends a key code and resets the browsing and playlist state, but only when the command
        /// can really be sent.
        /// </summary>
        void btnRemoteStandby_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=BC43BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    // The reset happens only inside the idle check, so a dropped press leaves the
                    // UI untouched. Afterwards the shares and folders stay empty until Refresh
                    // runs.
                    timPlayList.Enabled = false;
                    cmbDrives.Items.Clear();
                    folders.Nodes.Clear();
                    // The picture box is cleared, so no folder icon remains from the last browsed
                    // folder.
                    pcFolderIcon.Image = null;
                    files.Items.Clear();
                    playList.Items.Clear();

                    AddFolderToPlaylist.Enabled = false;
                    AddAll.Enabled = false;

                    PlayListPlay.Enabled = false;
                    PlayListClear.Enabled = false;
                    RemoveAll.Enabled = false;
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        /// <summary>
        /// The Return button follows the same pattern, with its own code string.
        /// </summary>
        void btnRemoteReturn_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=FB04BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteTopMenu_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=AE51BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteInfo_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=AF50BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemotePopUpMenu_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=F807BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteSubtitle_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=AB54BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteAngleRotate_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=B24DBF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteAudio_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=BB44BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteRepeat_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=B04FBF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteShufflePIP_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=B847BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteURL_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=FC03BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteEject_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=EF10BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteMute_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=B946BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteMode_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=BA45BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteA_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=BF40BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteB_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=E01FBF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteC_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=FF00BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteD_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=BE41BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        /// <summary>
        /// The digit keys 1 to 9 on the keyboard call the matching digit handlers.
        /// </summary>
        void btnRemote1_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=F40BBF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemote2_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=F30CBF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemote3_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=F20DBF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemote4_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=F10EBF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemote5_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=F00FBF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemote6_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=FE01BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemote7_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=EE11BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemote8_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=ED12BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemote9_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=EC13BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteClear_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=FA05BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        /// <summary>
        /// This handler is for the key labelled 0, and the keyboard's 0 key also reaches it.
        /// </summary>
        void btnRemote10_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=F50ABF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteSelect_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=BD42BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteVUp_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=AD52BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteVDown_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=AC53BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemotePUp_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=B44BBF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemotePDown_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=B34CBF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteSetup_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=B14EBF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        void btnRemoteSearch_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=F906BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }

        /// <summary>
        /// The Zoom button follows the same pattern, with its own code string.
        /// </summary>
        void btnRemoteZoom_Click(object sender, EventArgs e)
        {
            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = "ir_code";
            dc.ExtraInfo = "ir_code=FD02BF00";

            if (cmbDuneplayers.Text.Length > 0)
            {
                if (!bgwCommand.IsBusy)
                {
                    bgwCommand.RunWorkerAsync(dc);
                }
            }
        }
        #endregion 

        #region Playlist
        /// <summary>
        /// Writes the playlist as text, one item per line: the image key, which holds the full
        /// path, then a tab and then the display name.
        /// </summary>
        void btnSavePlaylist_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter is set back to *.dpl, because btnExportPlaylist_Click changes the
                // same dialog's filter to *.pls.
                fdSaveFile.Filter = "Playlist files|*.dpl";
                DialogResult result = fdSaveFile.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The second argument false means an existing file is overwritten, not
                    // appended to.
                    StreamWriter saveFileWriter = new StreamWriter(fdSaveFile.FileName, false);
                    foreach (ListViewItem item in playList.Items)
                    {
                        // For example, an item for "\\\\server\\share\\a.mkv" writes the path, a
                        // tab and "a.mkv".
                        saveFileWriter.WriteLine(item.ImageKey + "\t" + item.Text);
                    }
                    saveFileWriter.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the playlist with the items read from a .dpl file that btnSavePlaylist_Click
        /// wrote.
        /// </summary>
        void btnOpenPlaylist_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = fdOpenFile.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The current playlist is cleared only after the user confirms a file.
                    // Cancelling the dialog keeps it.
                    playList.Clear();
                    StreamReader openFileReader = new StreamReader(fdOpenFile.FileName);
                    while (!openFileReader.EndOfStream)
                    {
                        // Each line is split on tabs.
                        string[] parts = openFileReader.ReadLine().Split('\t');
                        // Lines with any other number of parts, such as blank lines or names that
                        // contain a tab, are skipped. Duplicate paths in the file are all added.
                        if (parts.Length == 2)
                        {
                            // The path is used as both key and image key, matching items added
                            // from the files list, so playback and de-duplication work on them.
                            playList.Items.Add(parts[0], parts[1], parts[0]);
                        }
                    }
                    openFileReader.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Exports the playlist in .pls form through PLS.Create.
        /// </summary>
        void btnExportPlaylist_Click(object sender, EventArgs e)
        {
            try
            {
                // This changes the filter of the shared save dialog, and btnSavePlaylist_Click
                // sets it back.
                fdSaveFile.Filter = "Playlist files|*.pls";
                DialogResult result = fdSaveFile.ShowDialog();
                if (result == DialogResult.OK)
                {
                    PLS pls = new PLS();
                    string fileName = fdSaveFile.FileName;

                    // The player host is passed to the exporter, so paths are mapped the same way
                    // as for playback.
                    pls.Create(fileName, playList, cmbDuneplayers.Text);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Plays the selected disc folder straight away and empties the playlist.
        /// </summary>
        void btnPlayFolder_Click(object sender, EventArgs e)
        {
            // Clearing the playlist means a running playlist sends no further items after this
            // folder.
            playList.Clear();

            string command = string.Empty;
            string argument = string.Empty;

            // The button is enabled only for Blu-ray and DVD folders. For any other type, command
            // stays empty.
            switch (DetermineFolderType(driveName + "\\" + folders.SelectedNode.FullPath))
            {
                case FolderType.BluRay:
                    command = "start_bluray_playback";
                    break;
                case FolderType.DVD:
                    command = "start_dvd_playback";
                    break;
            }

            // The folder path is mapped to a player URL in the same way as in PlayPlaylist.
            argument = driveName + "\\" + folders.SelectedNode.FullPath;
            argument = argument.Replace('\\', '/');
            if (argument.Contains(cmbDuneplayers.Text))
            {
                argument = argument.Replace("//" + cmbDuneplayers.Text, "storage_name:/");
            }
            else
            {
                argument = "smb:" + argument;
            }

            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = command;
            dc.ExtraInfo = "media_url=" + argument.Replace("%", "%25").Replace("#", "%23").Replace("&", "%26");
            // Like the remote keys, this is dropped while another command is in flight, because
            // RunWorkerAsync throws on a busy worker.
            if (!bgwCommand.IsBusy)
            {
                bgwCommand.RunWorkerAsync(dc);
            }
        }

        /// <summary>
        /// Plays the single selected file with the command chosen by the type radio buttons, and
        /// empties the playlist.
        /// </summary>
        void btnPlayFile_Click(object sender, EventArgs e)
        {
            // The playlist is emptied, so a running playlist does not continue after this file.
            playList.Clear();

            string command = "start_file_playback";
            string argument = string.Empty;

            // The three radio buttons form one group, so exactly one of these conditions holds,
            // and File is checked by default.
            if (radFile.Checked)
            {
                command = "start_file_playback";
            }
            if (radDVD.Checked)
            {
                command = "start_dvd_playback";
            }
            if (radBD.Checked)
            {
                command = "start_bluray_playback";
            }

            // The button is enabled only when exactly one file is selected, so index 0 exists.
            argument = files.SelectedItems[0].Name;
            argument = argument.Replace('\\', '/');
            if (argument.Contains(cmbDuneplayers.Text))
            {
                argument = argument.Replace("//" + cmbDuneplayers.Text, "storage_name:/");
            }
            else
            {
                argument = "smb:" + argument;
            }

            DuneCommand dc = new DuneCommand();
            dc.Host = cmbDuneplayers.Text;
            dc.Cmd = command;
            dc.ExtraInfo = "media_url=" + argument.Replace("%", "%25").Replace("#", "%23").Replace("&", "%26");
            if (!bgwCommand.IsBusy)
            {
                bgwCommand.RunWorkerAsync(dc);
            }
        }

        /// <summary>
        /// Runs when focus leaves the player box, so a typed host is honoured without a rescan. A
        /// non-empty text starts polling and enables Play all and Export.
        /// </summary>
        void cmbDuneplayers_Leave(object sender, EventArgs e)
        {
            // The text is not checked or probed. A wrong host only results in failed requests,
            // which are logged.
            if (cmbDuneplayers.Text.Length > 0)
            {
                timDuneStatus.Enabled = true;
                PlayListPlay.Enabled = true;
                btnExportPlaylist.Enabled = true;
            }
            else
            {
                timDuneStatus.Enabled = false;
                PlayListPlay.Enabled = false;
                btnExportPlaylist.Enabled = false;
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. The keys handled are
        /// the top-row digits '0'–'9' and Left, Up, Right and Down. Digit 0 maps to
        /// btnRemote10. Arrow keys are also forwarded while a list or tree has focus, so they move
        /// that control as well as sending a key code.
        /// </summary>
        void DuneRemoteController_KeyDown(object sender, KeyEventArgs e)
        {
            // The click handlers never read sender or e, so calling them with the form and a new
            // EventArgs has the same effect as clicking the button.
            EventArgs x = new EventArgs();
            // Each key goes through the button handler's own checks, so without a host, or while a
            // command is in flight, the key press is ignored.
            switch (e.KeyCode)
            {
                case Keys.D1:
                    btnRemote1_Click(sender, x);
                    break;
                case Keys.D2:
                    btnRemote2_Click(sender, x);
                    break;
                case Keys.D3:
                    btnRemote3_Click(sender, x);
                    break;
                case Keys.D4:
                    btnRemote4_Click(sender, x);
                    break;
                case Keys.D5:
                    btnRemote5_Click(sender, x);
                    break;
                case Keys.D6:
                    btnRemote6_Click(sender, x);
                    break;
                case Keys.D7:
                    btnRemote7_Click(sender, x);
                    break;
                case Keys.D8:
                    btnRemote8_Click(sender, x);
                    break;
                case Keys.D9:
                    btnRemote9_Click(sender, x);
                    break;
                case Keys.D0:
                    btnRemote10_Click(sender, x);
                    break;
                case Keys.Left:
                    btnRemoteLeft_Click(sender, x);
                    break;
                case Keys.Up:
                    btnRemoteUp_Click(sender, x);
                    break;
                case Keys.Right:
                    btnRemoteRight_Click(sender, x);
                    break;
                case Keys.Down:
                    btnRemoteDown_Click(sender, x);
                    break;
            }
        }
    }
}
