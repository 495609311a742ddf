/*
 * Tests the program's main window. One test launches the real executable under mono with the
 * engine's registry key removed and waits for the installer to write that key. It then opens the
 * window in process to check the pantone list. The other test clicks the navigation buttons and
 * checks which panels are shown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using TaldeLix;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    public class WelcomeTests
    {
        /// <summary>
        /// Code is used as given. Engine joins it onto the products key, and other code can reach
        /// it because it is public.
        /// </summary>
        const string Products = @"SOFTWARE\Classes\Installer\Products", Code = "00004109D30000000000000000F01FEC";
        public const string Engine = Products + @"\" + Code;

        [Fact]
        public void StartsAsProgramStartsIt()
        {
            // The program itself, as a user starts it, finds no engine and runs the stand-in installer.
            Registry.LocalMachine.DeleteSubKeyTree(Engine, false);
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // The program runs from this folder, so the database it opens is created there first.
            Database.Create(Path.Combine(folder, "BrideZa.mdb"));
            using (Process program = Process.Start(new ProcessStartInfo("mono", "TaldeLix.exe") { WorkingDirectory = folder, UseShellExecute = false }))
            {
                // Asks for the key's name only: the key is read once the installer has written it.
                RegistryKey products = Registry.LocalMachine.CreateSubKey(Products);
                // The comparison ignores case because registry key names are case-insensitive.
                Window.Until(() => products.GetSubKeyNames().Contains(Code, StringComparer.OrdinalIgnoreCase));
                // The extra second gives the installer time to write the key's values before the
                // program is killed.
                Thread.Sleep(1000);
                program.Kill();
            }
            Assert.Contains("Access database engine", (string)Registry.LocalMachine.OpenSubKey(Engine).GetValue("PRODUCTNAME"));
            using (Welcome window = Window.Start())
            {
                RadDropDownList pallet = window.Get<RadDropDownList>("dpdw_pallet");
                // The list shows a placeholder followed by the three pantone rows, ending with
                // Custom.
                Assert.Equal(new[] { "--- Select Pantone ---", "Pantone Warm", "Pantone Cool", "Custom" }, pallet.Items.Cast<object>().Select(pallet.GetItemText));
            }
        }

        [Fact]
        public void Navigation()
        {
            using (Welcome window = Window.Start())
            {
                Panel about = window.Get<Panel>("Aboutus"), contact = window.Get<Panel>("contac");
                window.Get<Button>("btn_aboutus").PerformClick();
                Assert.True(about.Visible);
                window.Get<Button>("btn_contactus").PerformClick();
                // Nothing that lies above the contact page in the window is shown.
                Assert.True(contact.Visible);
                // Showing the contact page also leaves the item master panel hidden.
                Assert.False(window.Get<Panel>("Item_Master_Panel").Visible);
                window.Get<Button>("btn_home").PerformClick();
                Assert.False(about.Visible || contact.Visible);
                window.Get<Button>("btn_exit").PerformClick();
                // The exit button closes the window, which disposes it.
                Assert.True(window.IsDisposed);
            }
        }
    }
}
