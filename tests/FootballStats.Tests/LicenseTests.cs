using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using FootballStats;
using Xunit;

namespace FootballStats.Tests
{
    // Starts the stand-in for the maker's server (stubs/SyncServer, copied beside the tests by the project reference)
    // on a free loopback port, and points the setting "syncServer" at it.
    public class SyncServerFixture : IDisposable
    {
        public static readonly HttpClient http = new HttpClient();
        public readonly string address = freeAddress();
        private readonly Process server;

        public SyncServerFixture()
        {
            server = Process.Start(new ProcessStartInfo("dotnet")
            {
                ArgumentList = { Path.Combine(AppContext.BaseDirectory, "SyncServer.dll"), "--urls", address.TrimEnd('/'), "--Logging:LogLevel:Default=Warning" }
            });
            for (int i = 0; !server.HasExited; i++)
            {
                try
                {
                    http.GetStringAsync(address + "checkKey.php").Wait();
                    break;
                }
                catch (AggregateException) when (i < 150)
                {
                    Thread.Sleep(200);
                }
            }
            DataStorage.saveSetting("syncServer", address);
        }

        public static string freeAddress()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
        }
    }

    public class LicenseTests : IClassFixture<SyncServerFixture>
    {
        private readonly SyncServerFixture fixture;

        public LicenseTests(SyncServerFixture fixture)
        {
            this.fixture = fixture;
        }

        // A stored key refused by the stand-in, or a server that does not answer, leaves the trial.
        [Fact]
        public void ARefusedOrUncheckedKeyLeavesTheTrial()
        {
            DataStorage.saveSetting("licenceKey", "ABCD-1234");
            LicenseMgr refused = new LicenseMgr();
            refused.startupCheckKey();
            Assert.Equal(("trial", "Trial", "", false, false), (refused.keyTypeName, refused.niceKeyTypeName, refused.expirationDate, refused.customOnly, refused.countIfInStats));

            DataStorage.saveSetting("syncServer", SyncServerFixture.freeAddress());
            LicenseMgr noAnswer = new LicenseMgr();
            noAnswer.startupCheckKey();
            Assert.Equal("trial", noAnswer.keyTypeName);

            DataStorage.saveSetting("syncServer", fixture.address);
        }
    }
}
