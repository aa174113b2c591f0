/*
 * Drives the hotspot daemon from the command line over WCF. It sets the SSID and pass from the
 * first two arguments, starts the hotspot, and prints each reply along with the running state, the
 * clients and the interfaces offered for sharing and for the access point. Every call goes through
 * the one channel made from the factory, and the factory is closed at the end.
 */
using System;
using System.ServiceModel;
using Ixledor.ui.IxledorNOWServiceClient;

namespace ServiceClientExample
{
    /// <summary>
    /// Sets the hotspot's SSID and pass from the arguments, starts it, and prints what the daemon says.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            // The string names a client endpoint in the application's configuration file, which
            // supplies the address and binding.
            ChannelFactory<IxledorNOWService> factory = new ChannelFactory<IxledorNOWService>("IxledorNOWd");
            IxledorNOWService daemon = factory.CreateChannel();
            // A missing argument sends an empty string, and the printed bool shows whether the
            // daemon took the value.
            Console.WriteLine("SetSSID: " + daemon.SetSSID(args.Length > 0 ? args[0] : ""));
            Console.WriteLine("SetPass: " + daemon.SetPass(args.Length > 1 ? args[1] : ""));
            // Start is called even when a setting was refused; its result carries the daemon's own
            // explanation.
            IxledorNOWResult result = daemon.Start();
            Console.WriteLine("Start: Success " + result.Success + ", Message " + result.Message);
            Console.WriteLine("Running: " + daemon.GetRunning() + ", status: " + daemon.GetStatus());
            Console.WriteLine("Clients connected: " + daemon.GetClientCount());
            foreach (IxledorNOWClientData c in daemon.GetClients())
                Console.WriteLine("  client " + c.MAC + " " + c.Name + " " + c.State);
            foreach (IxledorNOWInterfaceData i in daemon.GetICSList())
                Console.WriteLine("  ICS interface " + i.Guid + " " + i.Name);
            Console.WriteLine("ICS current: " + daemon.GetICSCurrent());
            foreach (IxledorNOWInterfaceData i in daemon.GetAPList())
                Console.WriteLine("  AP interface " + i.Guid + " " + i.Name);
            Console.WriteLine("AP current: " + daemon.GetAPCurrent());
            factory.Close();
        }
    }
}
