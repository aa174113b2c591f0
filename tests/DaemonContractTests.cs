/*
 * Tests the hotspot contract end to end over WCF. Each test instance hosts a new HotspotService at
 * a fixed localhost address and reaches it through a channel on the same binding, so every test
 * begins with no SSID, pass, clients or chosen interface. xUnit builds a fresh instance for each
 * test and calls Dispose after it, closing the client factory and then the host before the next
 * test opens the same address.
 */
using System;
using System.ServiceModel;
using Ixledor.ui.IxledorNOWServiceClient;
using IxledorNOWd;
using Xunit;

namespace Ixledor.ui.Tests
{
    /// <summary>
    /// Each test opens the contract as a caller does, against a new stand-in daemon on localhost.
    /// </summary>
    public class DaemonContractTests : IDisposable
    {
        private const string Address = "http://localhost:8734/IxledorNOWd";
        /// <summary>
        /// Field initializers run before the constructor, so the host is already open when the
        /// channel is created there.
        /// </summary>
        private readonly ServiceHost host = HotspotService.Serve(Address);
        private readonly ChannelFactory<IxledorNOWService> factory = new ChannelFactory<IxledorNOWService>(new BasicHttpBinding(), Address);
        private readonly IxledorNOWService daemon;

        public DaemonContractTests()
        {
            daemon = factory.CreateChannel();
        }

        public void Dispose()
        {
            factory.Close();
            host.Close();
        }

        /// <summary>
        /// The SSID has 7 characters and the pass 9, both inside the accepted lengths, so Start is
        /// expected to succeed.
        /// </summary>
        private void StartHotspot()
        {
            daemon.SetSSID("Hotspot");
            daemon.SetPass("password1");
            Assert.True(daemon.Start().Success);
        }

        [Fact]
        public void StartNeedsSsidAndPassThenRunsUntilStopped()
        {
            // Nothing has been set yet, so Start refuses and its message names the SSID.
            IxledorNOWResult refused = daemon.Start();
            Assert.False(refused.Success);
            Assert.Contains("SSID", refused.Message);
            Assert.False(daemon.GetRunning());
            Assert.Equal(IxledorNOWStatus.Disabled, daemon.GetStatus());

            StartHotspot();
            Assert.True(daemon.GetRunning());
            Assert.Equal(IxledorNOWStatus.Enabled_NoInternet_NoClients, daemon.GetStatus());
            // Reload stops and starts again, and it succeeds because the SSID and pass set earlier
            // are still held.
            Assert.True(daemon.Reload().Success);
            Assert.True(daemon.GetRunning());
            Assert.True(daemon.Stop().Success);
            Assert.False(daemon.GetRunning());
            Assert.Equal(IxledorNOWStatus.Disabled, daemon.GetStatus());
        }

        [Fact]
        public void SettingsTakeOnlyValuesInRange()
        {
            Assert.True(daemon.SetSSID("Hotspot"));
            Assert.False(daemon.SetSSID(""));
            // 33 characters is one over the SSID limit; the refused calls leave the accepted value
            // in place.
            Assert.False(daemon.SetSSID(new string('s', 33)));
            Assert.Equal("Hotspot", daemon.GetSSID());
            Assert.False(daemon.SetPass("1234567"));
            Assert.True(daemon.SetPass("12345678"));
            Assert.False(daemon.SetPass(new string('p', 64)));
            Assert.Equal("12345678", daemon.GetPass());
            // 0 and 101 lie just outside the 1 to 100 range, and 100, the upper edge, is accepted.
            Assert.False(daemon.SetMaxClients(0));
            Assert.True(daemon.SetMaxClients(100));
            Assert.False(daemon.SetMaxClients(101));
            Assert.Equal(100, daemon.GetMaxClients());
        }

        [Fact]
        public void ClientsAreKeptByMacAndOnlyConnectedOnesCount()
        {
            daemon.UpdateClientData(new IxledorNOWClientData { MAC = "00:11:22:33:44:55", Name = "laptop", State = IxledorNOWClientState.Disconnected });
            IxledorNOWClientData client = Assert.Single(daemon.GetClients());
            Assert.Equal("00:11:22:33:44:55", client.MAC);
            Assert.Equal("laptop", client.Name);
            Assert.Equal(IxledorNOWClientState.Disconnected, client.State);
            Assert.Equal(0, daemon.GetClientCount());

            // The client returned over WCF is a local copy, so changing it has no effect until it
            // is sent back; the same MAC then replaces the stored entry instead of adding one.
            client.State = IxledorNOWClientState.Connected;
            daemon.UpdateClientData(client);
            Assert.Single(daemon.GetClients());
            Assert.Equal(1, daemon.GetClientCount());
            StartHotspot();
            Assert.Equal(IxledorNOWStatus.Enabled_NoInternet_Clients, daemon.GetStatus());

            daemon.RemoveClientData(client);
            Assert.Empty(daemon.GetClients());
            Assert.Equal(IxledorNOWStatus.Enabled_NoInternet_NoClients, daemon.GetStatus());
        }

        [Fact]
        public void OnlyAListedInterfaceCanBeChosen()
        {
            IxledorNOWInterfaceData[] ics = daemon.GetICSList();
            Assert.NotEmpty(ics);
            Assert.False(daemon.SetICSCurrent("not an interface"));
            Assert.Null(daemon.GetICSCurrent());
            // Any listed interface's Guid is accepted, and choosing one for sharing turns the
            // status into an internet one.
            Assert.True(daemon.SetICSCurrent(ics[0].Guid));
            Assert.Equal(ics[0].Guid, daemon.GetICSCurrent());
            StartHotspot();
            Assert.Equal(IxledorNOWStatus.Enabled_Internet_NoClients, daemon.GetStatus());

            IxledorNOWInterfaceData[] ap = daemon.GetAPList();
            Assert.False(daemon.SetAPCurrent("not an interface"));
            Assert.True(daemon.SetAPCurrent(ap[ap.Length - 1].Guid));
            Assert.Equal(ap[ap.Length - 1].Guid, daemon.GetAPCurrent());
        }
    }
}
