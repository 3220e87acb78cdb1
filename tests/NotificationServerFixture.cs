using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using Xunit;

namespace Tests
{
    /// <summary>Starts the NS stand-in on 127.0.0.1:80 for the tests of its collection and stops it after; reuses one already running.</summary>
    public sealed class NotificationServerFixture : IDisposable
    {
        /// <summary>
        /// Null when an existing listener was reused, which Dispose checks.
        /// </summary>
        private readonly Process _process;

        public NotificationServerFixture()
        {
            if (Listening()) return;
            // Three levels above the folder the test binaries run from.
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));
            _process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(root, "stubs", "NotificationServer", "bin", "NotificationServer.exe") + "\"")
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = false
            });
            string line;
            // Reads until a line containing "listening"; a null line means output ended first.
            while ((line = _process.StandardOutput.ReadLine()) != null && !line.Contains("listening")) { }
            if (line == null) throw new InvalidOperationException("The NS stand-in did not start");
            // Keeps reading what the server prints, so its writes never block or fail.
            new System.Threading.Thread(() => { while (_process.StandardOutput.ReadLine() != null) { } }) { IsBackground = true }.Start();
        }

        private static bool Listening()
        {
            // A successful connect is the only check, and the connection is closed at once.
            try { using (new TcpClient("127.0.0.1", 80)) return true; }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            if (_process == null) return;
            // The catch covers a process that has already exited.
            try { _process.Kill(); _process.WaitForExit(5000); } catch (InvalidOperationException) { }
        }
    }

    [CollectionDefinition("NS")]
    public class NotificationServerCollection : ICollectionFixture<NotificationServerFixture> { }
}
