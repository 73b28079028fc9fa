using System;

namespace DuneRemoteController
{
    /// <summary>
    /// One request for a Dune player: http://Host/cgi-bin/do?cmd=Cmd, followed by ExtraInfo.
    /// </summary>
    public class DuneCommand
    {
        public string Host;
        public string Cmd;
        public string ExtraInfo;
        // Only the status poll turns logging off.
        public bool Write2Log = true;
    }
}
