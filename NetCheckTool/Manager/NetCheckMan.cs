/*
 * Holds which of ping, tracert and telnet are enabled, plus each one's result rows, which stay
 * null until stored.
 */
using System.Collections.Generic;

namespace NetCheckTool.Manager
{
    class NetCheckMan
    {
        public bool bPing = false;
        public bool bTracert = false;
        public bool bTelnet = false;

        public List<string[]> pingResult = null;
        public List<string[]> tracertResult = null;
        public List<string[]> telnetResult = null;

        public string netCheck = "";
    }
}
