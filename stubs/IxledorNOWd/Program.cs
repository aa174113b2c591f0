// A stand-in for the hotspot daemon IxledorNOWd, which drives a Wi-Fi radio and internet
// connection sharing that this machine lacks. It keeps the hotspot's settings and clients in
// memory, lists this machine's network interfaces, and serves the contract over WCF
// (basicHttpBinding) at an address on localhost; it starts no radio and shares no connection.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.Threading;
using Ixledor.ui.IxledorNOWServiceClient;

namespace IxledorNOWd
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class HotspotService : IxledorNOWService
    {
        private string ssid, pass, ics, ap;
        private int maxClients = 10;
        private bool running;
        private readonly Dictionary<string, IxledorNOWClientData> clients = new Dictionary<string, IxledorNOWClientData>();

        public IxledorNOWResult Start()
        {
            if (string.IsNullOrEmpty(ssid) || string.IsNullOrEmpty(pass))
                return new IxledorNOWResult { Success = false, Message = "The SSID and the pass must be set before the hotspot starts." };
            running = true;
            return new IxledorNOWResult { Success = true, Message = "The hotspot is running." };
        }

        public IxledorNOWResult Stop()
        {
            running = false;
            return new IxledorNOWResult { Success = true, Message = "The hotspot is stopped." };
        }

        public IxledorNOWResult Reload()
        {
            Stop();
            return Start();
        }

        public bool GetRunning() { return running; }

        public IxledorNOWStatus GetStatus()
        {
            if (!running)
                return IxledorNOWStatus.Disabled;
            bool connected = GetClientCount() > 0;
            if (ics != null)
                return connected ? IxledorNOWStatus.Enabled_Internet_Clients : IxledorNOWStatus.Enabled_Internet_NoClients;
            return connected ? IxledorNOWStatus.Enabled_NoInternet_Clients : IxledorNOWStatus.Enabled_NoInternet_NoClients;
        }

        public string GetSSID() { return ssid; }
        public bool SetSSID(string ssid) { return SetText(ref this.ssid, ssid, 1, 32); }
        public string GetPass() { return pass; }
        public bool SetPass(string pass) { return SetText(ref this.pass, pass, 8, 63); }
        public int GetMaxClients() { return maxClients; }

        public bool SetMaxClients(int max)
        {
            if (max < 1 || max > 100)
                return false;
            maxClients = max;
            return true;
        }

        private static bool SetText(ref string field, string value, int min, int max)
        {
            if (value == null || value.Length < min || value.Length > max)
                return false;
            field = value;
            return true;
        }

        public IxledorNOWClientData[] GetClients() { return clients.Values.ToArray(); }
        public void RemoveClientData(IxledorNOWClientData c) { clients.Remove(c.MAC); }
        public void UpdateClientData(IxledorNOWClientData c) { clients[c.MAC] = c; }
        public int GetClientCount() { return clients.Values.Count(c => c.State == IxledorNOWClientState.Connected); }

        public string GetICSCurrent() { return ics; }
        public bool SetICSCurrent(string guid) { return SetInterface(ref ics, guid); }
        public IxledorNOWInterfaceData[] GetICSList() { return Interfaces(); }
        public string GetAPCurrent() { return ap; }
        public bool SetAPCurrent(string guid) { return SetInterface(ref ap, guid); }
        public IxledorNOWInterfaceData[] GetAPList() { return Interfaces(); }

        private static IxledorNOWInterfaceData[] Interfaces()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Select(n => new IxledorNOWInterfaceData { Guid = n.Id, Name = n.Name }).ToArray();
        }

        private static bool SetInterface(ref string field, string guid)
        {
            if (!Interfaces().Any(i => i.Guid == guid))
                return false;
            field = guid;
            return true;
        }

        /// <summary>Serves a new daemon's contract at the address until the host is closed.</summary>
        public static ServiceHost Serve(string address)
        {
            ServiceHost host = new ServiceHost(new HotspotService());
            host.AddServiceEndpoint(typeof(IxledorNOWService), new BasicHttpBinding(), address);
            host.Open();
            return host;
        }

        static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["address"];
            Serve(address);
            Console.WriteLine("IxledorNOWd stand-in serving at " + address + "; Ctrl+C stops it.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
