using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using bo;
using Helper;
using RegCleaner;
using Setup;
using Xunit;

namespace RegistryDr.Tests
{
    /// <summary>
    /// Starts the back-office stand-in, bin/…/stubs/BackofficeServer.exe, unless one listens at
    /// Common.BackofficeLink already, and stops the one it started.
    /// </summary>
    public sealed class BackofficeServerFixture : IDisposable
    {
        readonly Process _server;

        public BackofficeServerFixture()
        {
            if (Listening())
                return;
            var exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "stubs", "BackofficeServer.exe"));
            var mono = Type.GetType("Mono.Runtime") != null;
            _server = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\"" : "")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            _server.BeginOutputReadLine();
            for (var i = 0; i < 100 && !Listening(); i++)
                Thread.Sleep(100);
        }

        static bool Listening()
        {
            try
            {
                using (new TcpClient("127.0.0.1", new Uri(Common.BackofficeLink).Port))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            if (_server == null)
                return;
            _server.Kill();
            _server.WaitForExit();
            _server.Dispose();
        }
    }

    /// <summary>
    /// Counts the back-office requests made on the test's thread, and turns them to a closed port
    /// while Down is set; other requests go on unchanged.
    /// </summary>
    sealed class BackofficeRequests : IWebRequestCreate
    {
        [ThreadStatic] internal static int Count;
        [ThreadStatic] internal static bool Down;

        public WebRequest Create(Uri uri)
        {
            Count++;
            return WebRequest.CreateDefault(Down ? new Uri("http://127.0.0.1:1/") : uri);
        }
    }

    public class BackofficeTests : IClassFixture<BackofficeServerFixture>
    {
        static BackofficeTests()
        {
            WebRequest.RegisterPrefix(Common.BackofficeLink, new BackofficeRequests());
        }

        public BackofficeTests()
        {
            BackofficeRequests.Count = 0;
            BackofficeRequests.Down = false;
        }

        [Fact]
        public void KeyOfTheRightFormIsRefusedAndNotSaved()
        {
            Assert.False(RegisterPopup.Register("ABCDE-12345-FGHIJ-67890"));
            Assert.Equal(2, BackofficeRequests.Count);
            Assert.False(Local.Regged);
        }

        [Fact]
        public void MalformedKeyFailsBeforeAnyRequest()
        {
            Assert.False(RegisterPopup.Register("ABCDE_12345_FGHIJ_67890"));
            Assert.Equal(0, BackofficeRequests.Count);
        }

        [Fact]
        public void RemoteConfigFillsLabelConfigFromTheServerAndFallsBackWhenItIsDown()
        {
            var config = new Backoffice(LabelSetup.LabelId).RemoteConfig();
            Assert.Equal("http://127.0.0.1:8642/buy", config.Buylink);
            Assert.Equal("http://127.0.0.1:8642/support?banner=homepremium", config.Bannerhomelinkpremium);
            Assert.True(config.ShowSplash);

            BackofficeRequests.Down = true;
            var fallback = new Backoffice(LabelSetup.LabelId).RemoteConfig();
            Assert.Equal("", fallback.Buylink);
            Assert.False(fallback.ShowSplash);
        }

        [Fact]
        public void UpdateCheckTellsUpToDateFromUpdateFound()
        {
            Assert.Contains("127.0.0.1:8642/update/" + LabelSetup.UpdateServerSuffix() + "/", BaseForm.UpdateLink("version"));
            Assert.False(BaseForm.UpdateFound(BaseForm.ProgramVersion));
            Assert.True(BaseForm.UpdateFound(new Version(0, 9)));
        }
    }
}
