/*
 * Drives the Welcome window's check-update button and records the message boxes it raises,
 * answering each one. CheckServed writes version.txt and a small file under a temp folder, starts
 * python3's http.server on that folder bound to loopback, waits until the port accepts
 * connections, then runs Check with Yes for the download and No for the install, and kills the
 * server afterwards. Check clicks the button and pumps messages until the expected number of boxes
 * has appeared. With no server started, the check must end in the error box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using TaldeLix;
using Xunit;

namespace Tests
{
    /// <summary>Check Update against the update server's stand-in: a folder served by python3 -m http.server.</summary>
    public class CheckForUpdateTests
    {
        /// <summary>
        /// The temp folder's name is built from it as well, so every call serves from the same
        /// folder.
        /// </summary>
        const int Port = 8765; // as the test settings' updateurl

        static string[] Check(int expected, params DialogResult[] answers)
        {
            using (Welcome window = Window.Start())
            using (MessageBoxes boxes = new MessageBoxes(answers))
            {
                window.Get<Button>("checkupdate").PerformClick();
                // Until gives up after ten seconds without throwing, so too few boxes show up as a
                // shorter array in the caller's assert rather than as a hang.
                Window.Until(() => boxes.Texts.Count == expected);
                // Copies the texts to an array before the timer is disposed.
                return boxes.Texts.ToArray();
            }
        }

        static string[] CheckServed(string version, int expected)
        {
            string folder = Path.Combine(Path.GetTempPath(), "served" + Port);
            Directory.CreateDirectory(folder);
            // The version goes on the first line and the installer's address on the second, each
            // ended by "\n".
            File.WriteAllText(Path.Combine(folder, "version.txt"), version + "\nhttp://127.0.0.1:" + Port + "/TaldeLixSetup.exe\n");
            File.WriteAllText(Path.Combine(folder, "TaldeLixSetup.exe"), "installer");
            using (Process server = Process.Start(new ProcessStartInfo("python3", "-m http.server " + Port + " --bind 127.0.0.1 --directory " + folder) { UseShellExecute = false }))
            {
                try
                {
                    // Each attempt opens and closes a TCP connection; a SocketException means the
                    // server is not listening yet.
                    Window.Until(() => { try { new TcpClient("127.0.0.1", Port).Close(); return true; } catch (SocketException) { return false; } });
                    // Answers: Yes to the download, No to the install.
                    return Check(expected, DialogResult.Yes, DialogResult.No);
                }
                finally
                {
                    // Killing in finally frees the port even when the check fails, since the next
                    // test binds the same port.
                    server.Kill();
                }
            }
        }

        [Fact]
        public void NewerVersionIsOfferedDownloadedAndDroppedOnNo()
        {
            Assert.Equal(new[] { "New version found!\nYour version: 1.0.0.1.\nNewest version: 1.0.0.2.", "Do you want to install the newest version?" }, CheckServed("1.0.0.2", 2));
            // After No to the install, no downloaded installer may remain in the temp folder.
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "TaldeLixSetup.exe")));
        }

        [Fact]
        public void SameVersionIsNotNew()
        {
            Assert.Equal(new[] { "No new version detected" }, CheckServed("1.0.0.1", 1));
        }

        [Fact]
        public void UnreachableServerIsAnError()
        {
            // No server runs here and no answers are queued, so the single error box is closed
            // with OK.
            Assert.Equal(new[] { "Error while looking for the newest version" }, Check(1));
        }
    }
}
