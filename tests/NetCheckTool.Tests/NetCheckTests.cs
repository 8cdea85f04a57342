/*
 * xUnit tests run the adapter, ping, tracert, net-check and ARP code against the live machine. The
 * tests check what they read against the output of the ip tool, /proc/net/arp, and loopback TCP
 * and UDP listeners they open themselves. Asynchronous checks report through delegates, and each
 * test blocks on an event with a timeout until the end callback fires. NetCheck sets the shared
 * ViewManager state before each run, so these tests depend on that global and on the machine's
 * actual interfaces.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using FunctionConfig;
using FunctionNetCard;
using FunctionPing;
using FunctionTracert;
using NetCheckTool.Controller;
using NetCheckTool.Manager;
using Xunit;

namespace NetCheckTool.Tests
{
    // Runs with stubs/ first on PATH, so cmd.exe is the stand-in.
    public class NetCheckTests
    {
        static string Ip(string arguments)
        {
            // Standard output is read to the end before WaitForExit, so a large output cannot fill
            // the pipe and stall the child process.
            Process p = Process.Start(new ProcessStartInfo("ip", arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        static NetworkInterface UpEthernet()
        {
            // Picks the first up Ethernet interface that has an IPv4 address according to ip.
            // First throws if there is none, which fails the test.
            return NetworkInterface.GetAllNetworkInterfaces().First(n => n.OperationalStatus == OperationalStatus.Up
                && n.NetworkInterfaceType == NetworkInterfaceType.Ethernet && Ip("-4 -o addr show dev " + n.Name) != "");
        }

        [Fact]
        public void ClassInterfaceListsTheUpAdapterAndItsDhcpFlagFollowsNetsh()
        {
            NetworkInterface up = UpEthernet();
            // e.g. "2: eth0    inet 192.0.2.2/24 brd ..." and "default via 192.0.2.1 ..."
            string[] cidr = Ip("-4 -o addr show dev " + up.Name).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[3].Split('/');
            uint mask = uint.MaxValue << (32 - int.Parse(cidr[1]));
            // In "default via X dev ..." the third space-separated field is the gateway X.
            string gateway = Ip("route show default dev " + up.Name).Split(' ')[2];

            ClassInterface classInterface = new ClassInterface();
            NetCardInfo card = classInterface.DoSomething().Single(c => c.name == up.Name);
            // Status 0 is expected for an adapter that is up.
            Assert.Equal(0, card.status);
            Assert.Equal(cidr[0], card.ip);
            Assert.Equal(new IPAddress(BitConverter.GetBytes(mask).Reverse().ToArray()).ToString(), card.mask);
            Assert.Equal(gateway, card.gateway);

            // DHCP is switched on and then off, and after each change the adapter list is read
            // again, so the test checks the stored setting and not just the object it passed in.
            card.DHCP = true;
            Assert.True(classInterface.ChangeNetConfig(card));
            Assert.True(classInterface.DoSomething().Single(c => c.name == up.Name).DHCP);
            card.DHCP = false;
            Assert.True(classInterface.ChangeNetConfig(card));
            Assert.False(classInterface.DoSomething().Single(c => c.name == up.Name).DHCP);

            // An unknown adapter name must make ChangeNetConfig return false.
            Assert.False(classInterface.ChangeNetConfig(new NetCardInfo { name = "nosuchcard", DHCP = true }));
        }

        [Fact]
        public void PingCountsFiveRepliesAndFailsForAnUnknownHost()
        {
            int lines = 0;
            bool result = false;
            ManualResetEvent done = new ManualResetEvent(false);
            PingInterface ping = new PingInterface();
            // Counts only reply lines, which contain TTL, so five pings to loopback must give
            // exactly 5.
            ping.middleDelegate = (address, count, info) => { if (info.Contains("TTL")) lines++; return 0; };
            ping.endDelegate = (address, count, info) => { result = info; done.Set(); return 0; };
            ping.DoSomething("127.0.0.1", 5);
            // The end callback sets the event; the 30-second timeout stops a missing callback from
            // hanging the test.
            Assert.True(done.WaitOne(30000));
            Assert.True(result);
            Assert.Equal(5, lines);

            // The event is reset so that the wait below sees only the second run's end.
            done.Reset();
            // Names under the .invalid top-level domain never resolve, so this ping must end with
            // a false result.
            ping.DoSomething("nosuchhost.invalid", 5);
            Assert.True(done.WaitOne(30000));
            Assert.False(result);
        }

        [Fact]
        public void TracertSucceedsForLoopback()
        {
            bool result = false;
            ManualResetEvent done = new ManualResetEvent(false);
            TracertInterface tracert = new TracertInterface();
            tracert.middleDelegate = (address, info) => 0;
            tracert.endDelegate = (address, bSuccess) => { result = bSuccess; done.Set(); return 0; };
            tracert.DoSomething("tracert 127.0.0.1");
            Assert.True(done.WaitOne(60000));
            Assert.True(result);

            // Windows in English ends a trace with "Trace complete."
            TracertInterface english = new TracertInterface();
            // Feeds a single English end line straight to Getstr and checks that it sets log_end.
            english.Getstr("Trace complete.");
            Assert.True(english.log_end);
        }

        static ConfigInfo.TelnetItem Item(string name, string type, int port)
        {
            // All probed ports are on loopback, where the tests open their own listeners.
            return new ConfigInfo.TelnetItem { name = name, type = type, port = port, Host = "127.0.0.1" };
        }

        class Run
        {
            public string text = "";
            public List<string[]> rows = new List<string[]>();
            public bool textEnd, portEnd;
            /// <summary>
            /// Counts down once for the text end and once for the port end, matching the two end
            /// calls the view waits for.
            /// </summary>
            public CountdownEvent ends = new CountdownEvent(2);
        }

        static Run NetCheck(NetCheckController controller, ConfigInfo.HU hu, NetCardMan card)
        {
            ViewManager.Ins().FrmManiMan.itemSelectMan.huType = hu;
            ViewManager.Ins().FrmManiMan.netCardMan = card;
            Run run = new Run();
            controller.textMiddleDelegate = info => { run.text += info; return 0; };
            controller.textEndDelegate = b => { run.textEnd = b; run.ends.Signal(); return 0; };
            controller.portMiddleDelegate = (address, port, type, bSuccess, info) =>
            {
                // Locked because port results can arrive from several pool threads at once.
                lock (run.rows) run.rows.Add(new[] { info.ToString(), address, port.ToString(), type.ToString(), bSuccess.ToString() });
                return 0;
            };
            controller.portEndDelegate = b => { run.portEnd = b; run.ends.Signal(); return 0; };
            string ip = "", mask = "", gateway = "";
            // GetData must return true and only starts the checks; the wait below blocks up to 60
            // seconds for both end callbacks.
            Assert.True(controller.GetData(ref ip, ref mask, ref gateway));
            Assert.True(run.ends.Wait(60000));
            return run;
        }

        [Fact]
        public void NetCheckReportsTextPortRowsAndResultsAndSavesThem()
        {
            TcpListener listening = new TcpListener(IPAddress.Loopback, 0);
            listening.Start();
            // Binding to port 0 gets a free port, and stopping the listener at once leaves that
            // port with nothing listening, so the "closed" probe must fail.
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int closedPort = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            UdpClient responder = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            // Echoes only the first datagram back to its sender, which is enough for the single
            // UDP probe.
            responder.BeginReceive(ar =>
            {
                IPEndPoint from = null;
                byte[] data = responder.EndReceive(ar, ref from);
                responder.Send(data, data.Length, from);
            }, null);
            ConfigInfo.HU hu = new ConfigInfo.HU
            {
                ipconfig = true,
                ping = new[] { "127.0.0.1" },
                tracert = new string[] { },
                telnet = new[] { Item("open", "tcp", ((IPEndPoint)listening.LocalEndpoint).Port), Item("closed", "tcp", closedPort),
                    Item("echo", "UDP", ((IPEndPoint)responder.Client.LocalEndPoint).Port) }
            };
            NetCheckController controller = new NetCheckController();
            Run run = NetCheck(controller, hu, new NetCardMan());
            listening.Stop();
            responder.Close();

            Assert.Contains("inet 127.0.0.1", run.text);
            Assert.Equal(5, run.text.Split('\n').Count(l => l.Contains("TTL=")));
            Assert.True(run.textEnd);
            // One of the three ports is closed, so the port run as a whole must report false.
            Assert.False(run.portEnd);
            // Rows are compared sorted, since port results can arrive in any order. Type 0 is TCP
            // and 1 is UDP, whatever the case of the item's type string, and the last field is 1
            // for success and 0 for failure.
            Assert.Equal(new[] { "closed 0 0", "echo 1 1", "open 0 1" },
                run.rows.Select(r => r[0] + " " + r[3] + " " + r[4]).OrderBy(s => s));

            controller.SaveData(run.text, run.rows);
            NetCheckMan man = ViewManager.Ins().FrmManiMan.netCheckMan;
            Assert.Equal(run.text, man.netCheck);
            Assert.True(man.bPing && man.bTracert);
            Assert.False(man.bTelnet);
            // SaveData keeps the caller's list object itself, not a copy of its rows.
            Assert.Same(run.rows, man.telnetResult);
            Assert.Equal("True", Assert.Single(man.pingResult)[2]);
        }

        [Theory]
        [InlineData(true, 1)]
        [InlineData(false, 0)]
        [InlineData(null, 0)]
        public void DhcpCheckGivesOneForAnAdapterThatIsUpAndZeroOtherwise(bool? up, int expected)
        {
            string name = "nosuchcard";
            // true picks an up Ethernet adapter, false a down one, and null keeps a name that
            // matches no adapter. Only the up case may give a success of 1.
            if (up != null)
            {
                name = NetworkInterface.GetAllNetworkInterfaces().First(n => (n.OperationalStatus == OperationalStatus.Up) == up
                    && n.NetworkInterfaceType == NetworkInterfaceType.Ethernet).Name;
            }
            NetCardMan card = new NetCardMan { bCheckDhcp = true };
            card.card.name = name;
            ConfigInfo.HU hu = new ConfigInfo.HU { ping = new string[] { }, tracert = new string[] { }, dhcp = new[] { Item("DHCP", "udp", 67) } };
            NetCheckController controller = new NetCheckController();
            Run run = NetCheck(controller, hu, card);
            // The "udp" item on port 67 must give type 1, and its result column must match
            // dhcpSuccess.
            Assert.Equal(new[] { "DHCP", "127.0.0.1", "67", "1", expected.ToString() }, Assert.Single(run.rows));
            Assert.Equal(expected, controller.dhcpSuccess);
        }

        [Fact]
        public void ComputerSearchKeepsTheArpEntriesColumnsOnly()
        {
            // /proc/net/arp: IP address, HW type, Flags, HW address, Mask, Device
            string[][] arp = File.ReadAllLines("/proc/net/arp").Skip(1).Select(l => l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(f => f[2] != "0x0").ToArray();
            List<string[]> rows = new List<string[]>();
            Assert.True(new ComputerSearchController().GetData(ref rows));
            // Hardware addresses are compared with colons turned into dashes, e.g. aa:bb becomes
            // aa-bb, and both sides are sorted so that order does not matter.
            Assert.Equal(arp.Select(f => f[0] + " " + f[3].Replace(':', '-')).OrderBy(s => s),
                rows.Select(r => r[0] + " " + r[1]).OrderBy(s => s));
            // Each row must have exactly three columns.
            Assert.All(rows, r => Assert.Equal(3, r.Length));
        }
    }
}
