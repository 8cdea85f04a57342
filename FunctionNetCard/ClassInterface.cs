/*
 * Lists the machine's physical Ethernet and Wi-Fi adapters with their IPv4 settings and DHCP flag,
 * and applies either DHCP or a static IPv4 setup to an adapter by name. DoSomething reads each
 * adapter from NetworkInterface, then matches it to a WMI Win32_NetworkAdapterConfiguration row by
 * description to learn whether DHCP is on. ChangeNetConfig checks the fields with IsSafeArgument,
 * then types one netsh command into a hidden cmd.exe and judges the result from its redirected
 * output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Management;
using System.Diagnostics;

namespace FunctionNetCard
{
    public class ClassInterface
    {
        public NetCardInfo[] DoSomething()
        {
            List<NetCardInfo> netCardInfoList = new List<NetCardInfo>();
            // Each adapter that passes the filters yields one NetCardInfo, so the array keeps the
            // order of GetAllNetworkInterfaces.
            foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces()) //获取所有网卡
            {
                //过滤虚拟网卡
                if(n.Description.Contains("Virtual"))
                    continue;
                // Compares the enum name as text, so only Ethernet and Wireless80211 adapters are
                // kept and loopback, tunnel and other types are skipped.
                if (n.NetworkInterfaceType.ToString() != "Ethernet" && n.NetworkInterfaceType.ToString() != "Wireless80211")
                    continue;
                NetCardInfo info = new NetCardInfo();
                info.name = n.Name;
                info.description = n.Description;
                info.guid = n.Id;
                info.status = 1; //未连接
                if (n.OperationalStatus == OperationalStatus.Up)
                    info.status = 0; //已连接
                bool isIPv6 = false;
                IPInterfaceProperties ip = n.GetIPProperties();
                // Only the first IPv4 unicast address and its mask are recorded; the loop stops
                // there, so IPv6 addresses listed after it are not seen.
                foreach (UnicastIPAddressInformation ipa in ip.UnicastAddresses)
                {
                    if (ipa.Address.AddressFamily == AddressFamily.InterNetworkV6)
                        isIPv6 = true;
                    if (ipa.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        info.ip = ipa.Address.ToString();
                        info.mask = ipa.IPv4Mask.ToString();
                        break;
                    }
                }
                // This can override the connected status: an adapter that is up but has only IPv6
                // addresses, such as a link-local one, ends with status 2.
                if (string.IsNullOrEmpty(info.ip) && isIPv6)
                    info.status = 2;//受限制的或无连接
                foreach (GatewayIPAddressInformation gw in ip.GatewayAddresses)
                {
                    if (gw.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        info.gateway = gw.Address.ToString();
                        break;
                    }
                }

                // The whole WMI table is queried again for every adapter and matched by exact
                // description; if no row matches, DHCP stays false.
                ManagementObjectSearcher query = new ManagementObjectSearcher("select * from Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection queryCollection = query.Get();
                foreach (ManagementObject mo in queryCollection) //获取是否开启DHCP
                {
                    if (mo["Description"].ToString() == n.Description)
                    {
                        string DHCPEnable = mo["DHCPEnabled"].ToString();
                        if (string.Compare(DHCPEnable, "true", true) == 0)
                            info.DHCP = true;
                    }
                    mo.Dispose();
                }
                queryCollection.Dispose();
                query.Dispose();
                netCardInfoList.Add(info);
            }
            return netCardInfoList.ToArray();
        }
        /// <summary>
        /// Returns true for null or for text without a double quote, carriage return, line feed or
        /// percent sign, characters that could close the quoted netsh argument, start a new cmd
        /// line or trigger variable expansion.
        /// </summary>
        private static bool IsSafeArgument(string value)
        {
            return value == null || value.IndexOfAny(new char[] { '"', '\r', '\n', '%' }) < 0;
        }
        public bool ChangeNetConfig(NetCardInfo info)
        {
            if (info.DHCP)
            {
                if (!IsSafeArgument(info.name))
                    return false;
                Process p = new Process();
                p.StartInfo.FileName = "cmd.exe";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                p.StandardInput.WriteLine("netsh interface ip set address \"" + info.name + "\" dhcp");
                // Four output lines are read and dropped before exit is sent; the fifth line must
                // be empty, otherwise the method returns false.
                p.StandardOutput.ReadLine();
                p.StandardOutput.ReadLine();
                p.StandardOutput.ReadLine();
                p.StandardOutput.ReadLine();
                p.StandardInput.WriteLine("exit");
                if (p.StandardOutput.ReadLine() != "")
                {
                    p.WaitForExit();
                    p.Close();
                    return false;
                }
                p.StandardInput.AutoFlush = true;
                p.WaitForExit();
                p.Close();
            }
            else
            {
                // In static mode all four values are checked because each is placed inside its own
                // quotes on the netsh line; if any check fails, no process is started.
                if (!IsSafeArgument(info.name) || !IsSafeArgument(info.ip) || !IsSafeArgument(info.mask) || !IsSafeArgument(info.gateway))
                    return false;
                Process p = new Process();
                p.StartInfo.FileName = "cmd.exe";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                p.StandardInput.WriteLine("netsh interface ip set address \"" + info.name + "\" static \"" + info.ip + "\" \"" + info.mask + "\" \"" + info.gateway + "\"");
                p.StandardOutput.ReadLine();
                p.StandardOutput.ReadLine();
                p.StandardOutput.ReadLine();
                p.StandardOutput.ReadLine();
                p.StandardInput.WriteLine("exit");
                if (p.StandardOutput.ReadLine() != "")
                {
                    p.WaitForExit();
                    p.Close();
                    return false;
                }
                p.StandardInput.AutoFlush = true;
                p.WaitForExit();
                p.Close();
            }
            return true;
        }
    }
}
