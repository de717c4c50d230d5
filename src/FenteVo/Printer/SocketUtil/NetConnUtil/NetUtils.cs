/*
 * Answers three local network questions for the printer connection code: whether a TCP port
 * already has a listener, which IPv4 address to present for this machine, and whether Windows
 * reports a connection through either of two flag bits. GetLocalIP joins the DNS host addresses
 * with adapter addresses read from WMI, so only addresses of enabled adapters outside a filtered
 * set are chosen. Any failure falls back to "localhost".
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Management;
namespace FenteVo.Printer.SocketUtil.NetConnUtil
{
    public static class NetUtils
    {
        /// <summary>
        /// Local Net Port is in use?
        /// </summary>
        public static bool PortInUse(int port)
        {
            bool inUse = false;

            // Only TCP listeners are checked, on any local address; UDP sockets and outgoing
            // connections do not count.
            IPEndPoint[] ipEndPoints = IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners();

            foreach (IPEndPoint endPoint in ipEndPoints)
            {
                if (endPoint.Port == port)
                {
                    inUse = true;
                    break;
                }
            }

            return inUse;
        }
        public static string GetLocalIP()
        { try
            { 
             System.Net.IPHostEntry ips = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
            // Called inside the try, so a WMI failure also ends in the "localhost" fallback.
            List<string> trueips = _getTrueIPLists();

                foreach (IPAddress ip in ips.AddressList)
                {
                    // IPv6 addresses are skipped; the first IPv4 host address that is also among
                    // the adapter addresses wins, in DNS order.
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        if (trueips != null && trueips.Contains(ip.ToString())) return ip.ToString();
                        if (trueips == null) return ip.ToString();
                    }
                }
            }
            catch{
            return "localhost";
            }
            return "localhost";
        }
        private static List<string> _getTrueIPLists()
        {
            List<string> ips = new List<string>();

            ManagementClass mc;
            ManagementObjectCollection moc;
            mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                var serviceName = mo["ServiceName"] as string;
                var enabled = (bool)mo["IPEnabled"];
                // Adapters whose service name contains any of these substrings, compared in lower
                // case, are left out.
                if (enabled && !serviceName.ToLower().Contains("vmnetadapter") && !serviceName.ToLower().Contains("ppoe") && !serviceName.ToLower().Contains("bthpan") && !serviceName.ToLower().Contains("tapvpn") && !serviceName.ToLower().Contains("ndisip") && !serviceName.ToLower().Contains("sinforvnic"))
                {
                    string[] str = mo["IPAddress"] as string[];
                    if(str!=null)
                    {
                        foreach(string strip in str)
                        {
                            // Unassigned placeholder addresses are skipped; IPv6 entries in the
                            // same array are kept.
                            if (strip == "0.0.0.0") continue;
                            ips.Add(strip);
                        }
                    }
                    mo.Dispose();
                }
            }
            return ips;
        }
        [DllImport("winInet.dll")]
        private static extern bool InternetGetConnectedState(ref int dwFlag, int dwReserved);
        /// <summary>
        /// 判断本地网络连接情况
        /// </summary>
        public static bool CheckLocalConn()
        {
            int dwFlag = 0;
            if (!InternetGetConnectedState(ref dwFlag, 0))
                return false;
            else
            {
                // Either of the two lowest flag bits set counts as connected; any other flag
                // combination gives false even when the call succeeds.
                if ((dwFlag & 1) != 0)
                {
                    return true;
                }
                else if ((dwFlag & 2) != 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
