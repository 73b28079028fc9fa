/*
 * Writes a .pls playlist: a "[playlist]" header, one numbered FileN/TitleN pair per list item,
 * then the entry count and version.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DuneRemoteController
{
    /// <summary>
    /// Writes a playlist as a .pls file, with each path mapped for the player as the play
    /// buttons map it.
    /// </summary>
    public class PLS
    {
        public void Create(string fileName, ListView playList, string host)
        {
            StreamWriter writer = new StreamWriter(fileName, false);
            writer.WriteLine("[playlist]");

            // Incremented before use, so entries are numbered from 1 and the final value is the
            // entry count; an empty list writes NumberOfEntries=0.
            int number = 0;
            foreach (ListViewItem item in playList.Items)
            {
                number++;
                string argument = item.Name.Replace('\\', '/');
                if (argument.Contains(host))
                {
                    argument = argument.Replace("//" + host, "storage_name:/");
                }
                else
                {
                    argument = "smb:" + argument;
                }
                writer.WriteLine("File" + number + "=" + argument);
                writer.WriteLine("Title" + number + "=" + item.Text);
            }

            writer.WriteLine("NumberOfEntries=" + number);
            writer.WriteLine("Version=2");
            writer.Close();
        }
    }
}
