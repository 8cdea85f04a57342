/*
 * Runs a network check in background tasks and reports progress and results through four
 * caller-supplied delegates. GetData starts an outer task. That task first runs the DHCP probe
 * when the selected configuration has a DHCP entry, then starts two tasks in parallel. One runs
 * ipconfig, each ping and each tracert in turn; the other starts every telnet probe at once. The
 * sequential steps wait on autoReset, which the ping and tracert end callbacks signal, while the
 * port task waits on one event per telnet entry. All callbacks take lockInfo before touching the
 * shared flags, lists and counter, and SaveData later hands those results to the shared manager.
 */
using FunctionCmdSync;
using FunctionConfig;
using FunctionLog;
using FunctionNetCard;
using FunctionPing;
using FunctionTelnet;
using FunctionTracert;
using NetCheckTool.Manager;
using NetCheckTool.Utility;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace NetCheckTool.Controller
{
    class NetCheckController
    {
        /// <summary>
        /// Shape of the text and port end callbacks; the returned int is never read by this class.
        /// </summary>
        public delegate int EndDelegate(bool bSuccess);
        /// <summary>
        /// type is 1 when the item's type matches StaticString.udp ignoring case, otherwise 0. For
        /// telnet rows bSuccess is 1 or 0; for the DHCP row it carries the 0, 1 or 2 code from
        /// ProcessDhcpStatus.
        /// </summary>
        public delegate int PortMiddleDelegate(string address, int port, int type, int bSuccess, object info);
        public delegate int TextMiddleDelegate(string info);

        /// <summary>
        /// Shared by the ping and tracert loops: each DoSomething call is followed by WaitOne, and
        /// the matching end callback sets it, so hosts run one after another.
        /// </summary>
        AutoResetEvent autoReset = new AutoResetEvent(false);

        /// <summary>
        /// One event per telnet entry, set in the order callbacks arrive rather than by entry
        /// index, so WaitAll returns once as many callbacks as entries have come back.
        /// </summary>
        AutoResetEvent[] arrAutoReset;
        /// <summary>
        /// Next slot in arrAutoReset to set, advanced under lockInfo by TelnetEndDelegateCallBack.
        /// </summary>
        int arrAutoResetCount;

        /// <summary>
        /// Serializes the callbacks' updates to the result lists, flags and slot counter, and their
        /// calls into the UI delegates.
        /// </summary>
        object lockInfo = new object();
        /// <summary>
        /// Ping rows are [address, count, success]; tracert rows below are [address, success].
        /// SaveData hands both lists to netCheckMan.
        /// </summary>
        List<string[]> pingResult = new List<string[]>();
        List<string[]> tracertResult = new List<string[]>();

        /// <summary>
        /// These flags start true and are only ever cleared by a failing callback, so one failure
        /// fails the whole stage.
        /// </summary>
        bool bPingSuccess = true;
        bool bTracertSuccess = true;
        bool bPortSuccess = true;
        /// <summary>
        /// Stays 1 when no DHCP entry is configured, which the port task counts as a pass.
        /// </summary>
        public int dhcpSuccess = 1;
        /// <summary>
        /// True only when every telnet probe passed and dhcpSuccess is 1 or 2; written by the port
        /// task and read by SaveData.
        /// </summary>
        bool bPortAndDhcpSuccess = true;

        public EndDelegate textEndDelegate;
        public TextMiddleDelegate textMiddleDelegate;

        public EndDelegate portEndDelegate;
        public PortMiddleDelegate portMiddleDelegate;
        //get data
        public bool GetData(ref string ip,ref string mask, ref string gateway)
        {
            // The out values are filled before the delegate check, so they are set even when false
            // is returned. A true result only means the work has started; outcomes arrive later
            // through the delegates.
            ip = ViewManager.Ins().FrmManiMan.netCardMan.card.ip;
            mask = ViewManager.Ins().FrmManiMan.netCardMan.card.mask;
            gateway = ViewManager.Ins().FrmManiMan.netCardMan.card.gateway;

            // All four are required because the tasks call them without null checks.
            if (textEndDelegate == null || textMiddleDelegate == null||
                portEndDelegate==null||portMiddleDelegate==null)
            {
                return false;
            }

            // Captured once for the inner tasks, while the DHCP block reads the selection through
            // the manager again.
            ConfigInfo.HU huType = ViewManager.Ins().FrmManiMan.itemSelectMan.huType;
            Task task = new Task(new Action(() => 
            {
                //dhcp
                if (ViewManager.Ins().FrmManiMan.itemSelectMan.huType.dhcp.Length != 0)
                {
                    int type = 0;

                    if (string.Compare(ViewManager.Ins().FrmManiMan.itemSelectMan.huType.dhcp[0].type, StaticString.udp, true) == 0)
                    {
                        type = 1;
                    }
                    // This blocks for at least 14 seconds when a live probe runs (5000 ms plus
                    // 9000 ms of sleeps), and the two check tasks start only after it returns.
                    dhcpSuccess = ProcessDhcpStatus();
                    // The DHCP result is shown as a port row, using its status code in place of a
                    // telnet success value.
                    portMiddleDelegate(ViewManager.Ins().FrmManiMan.itemSelectMan.huType.dhcp[0].Host,
                        ViewManager.Ins().FrmManiMan.itemSelectMan.huType.dhcp[0].port, type,
                        dhcpSuccess, ViewManager.Ins().FrmManiMan.itemSelectMan.huType.dhcp[0].name);
                }

                Task taskNetCheck = new Task(new Action(() =>
                {
                    //get net information by ipconfig
                    if (huType.ipconfig)
                    {
                        CmdInterface cmdInterface = new CmdInterface();
                        // The whole ipconfig output is passed on as a single text chunk.
                        string result = cmdInterface.DoSomething("ipconfig /all");
                        textMiddleDelegate(result);
                    }
                    //ping
                    foreach (string host in huType.ping)
                    {
                        PingInterface pingInterface = new PingInterface();
                        pingInterface.middleDelegate = PingMiddleDelegateCallback;
                        pingInterface.endDelegate = PingEndDelegateCallback;
                        pingInterface.DoSomething(host, 5);
                        // Blocks until PingEndDelegateCallback sets autoReset, so the next host
                        // starts only after this one ends.
                        autoReset.WaitOne();
                    }
                    //tracert
                    foreach (string host in huType.tracert)
                    {
                        TracertInterface tracertInterface = new TracertInterface();
                        tracertInterface.middleDelegate = TracertMiddleDelegateCallback;
                        tracertInterface.endDelegate = TracertEndDelegateCallback;
                        tracertInterface.DoSomething("tracert " + host);
                        autoReset.WaitOne();
                    }

                    // Fires once both loops finish. With empty ping and tracert lists it reports
                    // true.
                    textEndDelegate(bPingSuccess && bTracertSuccess);
                }));
                taskNetCheck.Start();

                // Runs at the same time as taskNetCheck, so text and port delegates may be called
                // from two threads.
                Task taskPortCheck = new Task(new Action(() => 
                {
                    // With no telnet entries the stage reports true straight away, without
                    // combining dhcpSuccess.
                    if (huType.telnet.Length == 0)
                    {
                        portEndDelegate(true);
                        return;
                    }

                    // The events exist before any probe starts, so each callback finds its slot
                    // ready.
                    arrAutoReset = new AutoResetEvent[huType.telnet.Length];
                    for (int i = 0; i < huType.telnet.Length; ++i)
                    {
                        arrAutoReset[i] = new AutoResetEvent(false);
                    }
                    foreach (ConfigInfo.TelnetItem info in huType.telnet)
                    {
                        TelnetInterface telnetInterface = new TelnetInterface();
                        telnetInterface.endDelegate = TelnetEndDelegateCallBack;
                        int type = 0;

                        if (string.Compare(info.type, StaticString.udp, true) == 0)
                        {
                            type = 1;
                        }
                        // Probes are started without waiting; each one reports through
                        // TelnetEndDelegateCallBack.
                        telnetInterface.DoSomething(info.Host, info.port, type,info.name);
                    }

                    WaitHandle.WaitAll(arrAutoReset);

                    // Example: all ports pass and dhcpSuccess is 0 gives false; all pass and
                    // dhcpSuccess is 2 gives true.
                    bPortAndDhcpSuccess = false;
                    if (bPortSuccess)
                    {
                        if (dhcpSuccess == 1 || dhcpSuccess == 2)
                        {
                            bPortAndDhcpSuccess = true;
                        }
                    }

                    portEndDelegate(bPortAndDhcpSuccess);
                }));

                taskPortCheck.Start();
            }));
            task.Start();

            return true;
        }

        int TelnetEndDelegateCallBack(string address, int port, int type, bool bSuccess,object info)
        {
            lock (lockInfo)
            {
                // Converts the bool to 1 or 0 for the port row before releasing one slot of the
                // WaitAll.
                int nSuccess = (bSuccess ? 1 : 0);
                portMiddleDelegate(address, port, type, nSuccess, info);
                arrAutoReset[arrAutoResetCount++].Set();

                if (!bSuccess)
                {
                    bPortSuccess = false;
                }
            }

            return 0;
        }

        int PingMiddleDelegateCallback(string address, int count, string info)
        {
            lock (lockInfo)
            {
                textMiddleDelegate(info);
            }

            return 0;
        }

        int PingEndDelegateCallback(string address, int count, bool info)
        {
            lock (lockInfo)
            {
                // Releases the waiting ping loop, then records the row and clears bPingSuccess on
                // failure.
                autoReset.Set();
                string[] result = new string[3];
                result[0] = address;
                result[1] = count.ToString();
                result[2] = info.ToString();

                pingResult.Add(result);
                if (!info)
                {
                    bPingSuccess = false;
                }
            }

            return 0;
        }

        int TracertMiddleDelegateCallback(string address, string info)
        {
            lock (lockInfo)
            {
                textMiddleDelegate(info);
            }

            return 0;
        }

        int TracertEndDelegateCallback(string address, bool bSuccess)
        {
            lock (lockInfo)
            {
                // Same pattern as the ping end callback: release the tracert loop, record the row,
                // clear the flag on failure.
                autoReset.Set();
                string[] result = new string[2];
                result[0] = address;
                result[1] = bSuccess.ToString();
                tracertResult.Add(result);

                if (!bSuccess)
                {
                    bTracertSuccess = false;
                }
            }

            return 0;
        }

        //save data
        public bool SaveData(string text,List<string[]> telnetResult)
        {
            // Reads flags that the tasks write, so it reflects final results only after both end
            // delegates have fired. telnetResult comes from the caller, not from this class.
            ViewManager.Ins().FrmManiMan.netCheckMan.netCheck = text;
            ViewManager.Ins().FrmManiMan.netCheckMan.bPing = bPingSuccess;
            ViewManager.Ins().FrmManiMan.netCheckMan.bTracert = bTracertSuccess;
            ViewManager.Ins().FrmManiMan.netCheckMan.bTelnet = bPortAndDhcpSuccess;
            ViewManager.Ins().FrmManiMan.netCheckMan.pingResult = pingResult;
            ViewManager.Ins().FrmManiMan.netCheckMan.tracertResult = tracertResult;
            ViewManager.Ins().FrmManiMan.netCheckMan.telnetResult = telnetResult;

            return true;
        }

        public bool ShowNextPage()
        {
            // typeCheck 1 selects only path and port checks (see OverController.GetData), so the
            // computer search page is skipped.
            if (ViewManager.Ins().FrmManiMan.itemSelectMan.typeCheck==1)
            {
                ViewController.instance().frmMain.ShowOver();
            }
            else
            {
                ViewController.instance().frmMain.ShowComputerSearch();
            }

            return true;
        }

        int ProcessDhcpStatus()
        {
            // Returns 1 when the card already uses DHCP and 2 when DHCP cannot be checked.
            // Otherwise it switches the card to DHCP for a short while and returns 1 only if it
            // gets an address there, else 0.
            int result = 0;
            //no need to check
            if (ViewManager.Ins().FrmManiMan.netCardMan.bDhcp)
            {
                return 1;
            }
            //can't to check
            if (!ViewManager.Ins().FrmManiMan.netCardMan.bCheckDhcp)
            {
                return 2;
            }


            // Built from the current static settings so the same values can restore the card
            // afterwards.
            NetCardInfo cardInfo=new NetCardInfo();
            ClassInterface classInterface = new ClassInterface();

            try
            {
                NetCardMan.Card cardOrg = ViewManager.Ins().FrmManiMan.netCardMan.card;
                cardInfo.guid = cardOrg.guid;
                cardInfo.name = cardOrg.name;
                cardInfo.ip = cardOrg.ip;
                cardInfo.mask = cardOrg.mask;
                cardInfo.gateway = cardOrg.gateway;
                cardInfo.DHCP = true;
                classInterface.ChangeNetConfig(cardInfo);
            }
            catch (Exception ex)
            {
                LogHelper.Error("ProcessDhcpStatus ChangeNetConfig to Dhcp",ex);
            }
            // Gives the card time to get a DHCP address before it is queried.
            Thread.Sleep(5000);

            result = 0;
            try
            {
                foreach (NetCardInfo info in classInterface.DoSomething())
                {
                    // The card is matched by name; result becomes 1 only if it reports status 0,
                    // DHCP on and a non-empty IP.
                    if (cardInfo.name != info.name)
                    {
                        continue;
                    }
                    if (info.status == 0 && info.DHCP && !string.IsNullOrEmpty(info.ip))
                    {
                        result = 1;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("ProcessDhcpStatus DoSomething", ex);
            }


            try
            {
                // Static settings are restored even when the query failed; errors here are only
                // logged.
                cardInfo.DHCP = false;
                classInterface.ChangeNetConfig(cardInfo);
            }
            catch (Exception ex)
            {
                LogHelper.Error("ProcessDhcpStatus ChangeNetConfig to static", ex);
            }

            //wait for static effect
            Thread.Sleep(9000);
            // Returned after the 9000 ms wait that lets the static settings take effect.
            return result;
        }
    }
}
