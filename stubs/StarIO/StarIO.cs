// Stand-in for the printer maker's StarIO library, written from the calls that StarFunTool and
// SearchNic make. A port is a raw TCP connection to a printer on port 9100: "TCP:<address>"
// reaches that address, and the ports of printers attached to this machine (COMn, LPTn,
// USBPRN:<name>, USBVEN:, BT:COMn) reach the printer stand-in at 127.0.0.1.
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace StarMicronics.StarIO
{
    public class PortException : Exception
    {
        public PortException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public interface IPort
    {
        bool GetOnlineStatus();
        uint WritePort(byte[] data, uint offset, uint size);
    }

    public class PortInfo
    {
        public string portName;
        public string modelName;
    }

    public class Factory
    {
        private const int PrinterPort = 9100;
        private const string LocalPrinter = "127.0.0.1";

        public static readonly Factory I = new Factory();

        public IPort GetPort(string portName, string portSettings, int timeout)
        {
            string address = portName.StartsWith("TCP:") ? portName.Substring(4).Trim() : LocalPrinter;
            if (address.Length == 0)
            {
                throw new PortException("No printer address in " + portName, null);
            }
            TcpClient client = new TcpClient();
            try
            {
                IAsyncResult connecting = client.BeginConnect(address, PrinterPort, null, null);
                if (!connecting.AsyncWaitHandle.WaitOne(timeout))
                {
                    throw new TimeoutException("No answer from " + address);
                }
                client.EndConnect(connecting);
                return new TcpPort(client);
            }
            catch (Exception ex)
            {
                client.Close();
                throw new PortException("Cannot open " + portName, ex);
            }
        }

        public void ReleasePort(IPort port)
        {
            ((TcpPort)port).Client.Close();
        }
    }

    internal class TcpPort : IPort
    {
        internal readonly TcpClient Client;

        internal TcpPort(TcpClient client)
        {
            Client = client;
        }

        public bool GetOnlineStatus()
        {
            return Client.Connected;
        }

        public uint WritePort(byte[] data, uint offset, uint size)
        {
            try
            {
                Client.GetStream().Write(data, (int)offset, (int)size);
                return size;
            }
            catch (Exception ex)
            {
                throw new PortException("Cannot write to the printer", ex);
            }
        }
    }
}

namespace StarMicronics.StarIO.Function
{
    public static class IFUNC
    {
        private const int SearchPort = 22222;

        // Asks each address of STARIO_SEARCH_HOSTS (comma separated, default 127.0.0.1) over UDP;
        // each reply within about a second is one printer, its text the model name.
        public static ArrayList SearchPrinter(string portType)
        {
            ArrayList found = new ArrayList();
            string hosts = Environment.GetEnvironmentVariable("STARIO_SEARCH_HOSTS") ?? "127.0.0.1";
            using (UdpClient udp = new UdpClient(0))
            {
                byte[] query = Encoding.ASCII.GetBytes("SEARCH");
                foreach (string host in hosts.Split(','))
                {
                    udp.Send(query, query.Length, host.Trim(), SearchPort);
                }
                DateTime end = DateTime.Now.AddSeconds(1);
                while (DateTime.Now < end)
                {
                    udp.Client.ReceiveTimeout = Math.Max(1, (int)(end - DateTime.Now).TotalMilliseconds);
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    try
                    {
                        byte[] reply = udp.Receive(ref from);
                        found.Add(new PortInfo { portName = portType + from.Address, modelName = Encoding.UTF8.GetString(reply).Trim() });
                    }
                    catch (SocketException)
                    {
                        // A timeout, or a datagram refused where no printer listens.
                    }
                }
            }
            return found;
        }
    }
}
