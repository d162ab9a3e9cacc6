/*
 * Enters a licence key through the text box and checks what the window does with the answer, once
 * against a local server process that refuses every key and once against a port where nothing
 * listens. Both leave LicenseValid false and Ssid empty, and with no valid licence the monitor
 * scan does not start.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace MT4Interface.Tests
{
    public class LicenceTests
    {
        /// <summary>
        /// Port 0 lets the system pick a free loopback port; the listener is stopped again so the
        /// server can bind it, or so that nothing answers there.
        /// </summary>
        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static void EnterKey(Window window, string key)
        {
            var box = window.Get<TextBox>("licenseTextBox");
            window.Run(() => box.Text = key);
            // Releasing Return is what starts the check, so the text is set first and the key
            // event raised after it.
            window.Raise(box, "OnKeyUp", new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void KeyEnteredWithEnterIsSavedAndRefusedByStandIn()
        {
            int port = FreePort();
            // Started as the README does: mono LicenseServer.exe PORT, which prints a line once it listens.
            var start = new ProcessStartInfo("mono", "LicenseServer.exe " + port)
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (Process server = Process.Start(start))
            {
                try
                {
                    // Waits for the line the server prints once it listens, so the key is not sent
                    // before anything can answer.
                    server.StandardOutput.ReadLine();
                    using (var window = new Window(licenseServer: "http://127.0.0.1:" + port + "/"))
                    {
                        EnterKey(window, "ABCD-1234");
                        // The key is saved even though it is refused, and the status label shows
                        // the server's own message.
                        Assert.Equal("ABCD-1234", Window.Setting("license"));
                        Assert.False(window.Form.LicenseValid);
                        Assert.Equal("", window.Form.Ssid);
                        Assert.Equal("License key refused", window.Get<Label>("appStatusLabel").Text);
                    }
                }
                finally
                {
                    // The server loops for ever, so it is killed whatever the asserts do.
                    server.Kill();
                }
            }
        }

        [Fact]
        public void UnreachableServerLeavesLicenceInvalidAndScanDoesNothing()
        {
            using (var window = new Window(licenseServer: "http://127.0.0.1:" + FreePort() + "/"))
            {
                EnterKey(window, "ABCD-1234");
                Assert.False(window.Form.LicenseValid);
                Assert.Equal("", window.Form.Ssid);
                Assert.Equal("License server can't be reached", window.Get<Label>("appStatusLabel").Text);

                window.Click("monitorbutton");
                // Without a valid licence, Scan posts no code and keeps its text.
                window.Click("monitorScanBtn");
                Assert.Empty(window.Events());
                Assert.Equal("Scan", window.Get<Button>("monitorScanBtn").Text);
            }
        }
    }
}
