/*
 * Checks in the background whether a host and port answer, by a TCP connect when type is 0 and by
 * a UDP send and reply otherwise. DoSomething starts a task and returns at once, and the outcome
 * arrives later through endDelegate, called on the task's thread with the caller's arguments and a
 * success flag.
 */
using System.Net;
using System.Net.Sockets; // 包含套接字相关头文件
using System.Threading.Tasks;

namespace FunctionTelnet
{
    // 测试端口是否开启
    public class TelnetInterface
    {
        public delegate int EndDelegate(string address, int port, int type, bool bSuccess, object info);
        /// <summary>
        /// Must be set before DoSomething runs; if it is null, the task probes nothing and reports
        /// nothing. Its int return value is ignored.
        /// </summary>
        public EndDelegate endDelegate;

        // type为0表示使用TCP服务器
        public bool DoSomething(string address, int port, int type, object info)
        {
            var ProcBackgroundWork = new Task(()=>{
                if (endDelegate != null)
                {
                    if (type == 0)
                    {
                        // Only the first address from DNS is tried, and a lookup failure is
                        // reported as false.
                        try
                        {
                            //创建网络节点对象包含ip和port
                            IPEndPoint point = new IPEndPoint(System.Net.Dns.GetHostAddresses(address)[0], port);
                            //创建Scoket对象
                            using (Socket clientSocket = new Socket(point.AddressFamily, SocketType.Stream, ProtocolType.Tcp))
                            {
                                clientSocket.Connect(point);
                                clientSocket.Close();
                            }
                            // Success only means that Connect completed, because no data is sent.
                            endDelegate(address, port, type, true, info);
                        }
                        catch (System.Exception e)
                        {
                            e.ToString();
                            endDelegate(address, port, type, false, info);
                        }
                    }
                    else
                    {
                        try
                        {
                            // A 48-byte datagram with its first byte set to 0x0B and the rest
                            // zero; the same buffer is reused for the reply.
                            byte[] packet = new byte[48];
                            packet[0] = 0x0B;

                            IPEndPoint RemoteEp = new IPEndPoint(System.Net.Dns.GetHostAddresses(address)[0], port);
                            using (Socket sender = new Socket(RemoteEp.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
                            {
                                sender.Connect(RemoteEp);
                                // If no datagram arrives within 3000 ms, Receive throws and the
                                // catch reports false.
                                sender.ReceiveTimeout = 3000;
                                sender.Send(packet);
                                sender.Receive(packet);
                                sender.Close();
                            }
                            endDelegate(address, port, type, true, info);
                        }
                        catch
                        {
                            endDelegate(address, port, type, false, info);
                        }
                    }
                }
            });
            ProcBackgroundWork.Start();
            // True only means the task was started, not that the port is open.
            return true;
        }
    }
}
