/*
 * Loads settings from a JSON file: a title, version, machine types, mail settings and four groups
 * of network checks. DoSomething reads the whole file at filePath, deserializes it into a new
 * ConfigInfo and passes it back through the ref parameter, returning false rather than throwing
 * when reading or parsing fails.
 */
using System;
using Newtonsoft.Json;
using System.IO;

namespace FunctionConfig
{
    public class ConfigInfo
    {
        public String AppTitle = "";
        public String version = "";
        public String[] MachineType = new String[] { };

        public class MailInfo
        {
            public String smtpServerAddress;
            public int smtpServerPort;
            public String ssl;
            public String userId;
            public String password;
            public String zippass;
            public String sendFrom;
            public String subject ;
            public String text ;
            public String[] sendTo;

        }
        public MailInfo mailInfo = new MailInfo();

        public class TelnetItem
        {
            public string name;
            public string type;
            public int port;
            public string Host;
        }
        public class HU
        {
            public bool ipconfig;
            public String[] tracert;
            public String[] ping;
            /// <summary>
            /// Starting as empty arrays keeps dhcp and telnet non-null when the JSON omits them;
            /// tracert and ping stay null in that case.
            /// </summary>
            public TelnetItem[] dhcp = new  TelnetItem[]{ };
            public TelnetItem[] telnet = new TelnetItem[] { };
        }
        public HU HU2 = new HU();
        public HU HU3 = new HU();
        public HU HU4 = new HU();
        public HU BL = new HU();
    }

    public class ConfigInterface
    {

        public bool DoSomething(ref ConfigInfo info)
        {
            bool ans = false;
            try
            {
                // A relative path like the default resolves against the process's current
                // directory.
                using (StreamReader reader = new StreamReader(filePath))
                {
                    String fileContent = reader.ReadToEnd();
                    // If an exception is thrown, info keeps its earlier value, since it is
                    // assigned only after parsing succeeds.
                    info = JsonConvert.DeserializeObject<ConfigInfo>(fileContent);
                    ans = true;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                ans = false;
            }
          
            return ans;
        }
        // service config json file
        public string filePath = "settings.json";

    }
}
