using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Installer1 as installutil runs it, into a folder of its own. The fixed C:\temp paths are plain
    /// names in installutil's working folder under Mono.
    /// </summary>
    public class InstallerTests : IDisposable
    {
        static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
        readonly string work = Path.Combine(Base, "installwork");
        readonly string folder = Path.Combine(Base, "installed") + "/";

        public InstallerTests()
        {
            Directory.CreateDirectory(work);
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(Base).Where(f => f.EndsWith(".dll") || Path.GetFileName(f).StartsWith("TaldeLix.exe")))
                File.Copy(file, folder + Path.GetFileName(file), true);
            Database.Create(folder + "BrideZa.mdb");
        }

        public void Dispose()
        {
            Directory.Delete(work, true);
        }

        string Work(string name)
        {
            return Path.Combine(work, name);
        }

        void InstallUtil(string uninstall = "")
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(Base, "installutil.exe") + " " + uninstall + " /targetdir=" + folder + " " + folder + "TaldeLix.exe") { WorkingDirectory = work, UseShellExecute = false };
            using (Process installutil = Process.Start(start))
            {
                installutil.WaitForExit();
                Assert.Equal(0, installutil.ExitCode);
            }
        }

        [Fact]
        public void InstallWritesBothKeysAndLeavesASnapshot()
        {
            InstallUtil();
            string config = File.ReadAllText(folder + "TaldeLix.exe.config");
            Assert.Contains("\"logopath\" value=\"" + folder + "logo.png\"", config);
            Assert.Contains("Data Source=" + folder + "BrideZa.mdb;", config);
            Assert.Equal(File.ReadAllBytes(folder + "BrideZa.mdb"), File.ReadAllBytes(Work(@"C:\temp\TaldeLix\BrideZa.mdb")));
        }

        [Fact]
        public void UpgradeMergesChangedPricesAndCustomInksOfTheBackup()
        {
            Directory.CreateDirectory(Work(@"C:\temp\TaldeLix"));
            Database.Create(Work(@"C:\temp\TaldeLix\BrideZa.mdb"));
            string backup = Database.Create(Work(@"C:\temp\TaldeLixback\BrideZa.mdb"));
            Database.Scalar(backup, "UPDATE Item_Master SET Price = 5.5 WHERE Item_Code = 'Y-200'; INSERT INTO CustomInkItem (Custom_Ink_Number) VALUES ('MY BLEND')");

            InstallUtil();

            Assert.Equal(5.5, Database.Scalar(folder + "BrideZa.mdb", "SELECT Price FROM Item_Master WHERE Item_Code = 'Y-200'"));
            Assert.Equal(2.5, Database.Scalar(folder + "BrideZa.mdb", "SELECT Price FROM Item_Master WHERE Item_Code = 'W-100'"));
            Assert.Equal(1L, Database.Scalar(folder + "BrideZa.mdb", "SELECT COUNT(*) FROM CustomInkItem WHERE Custom_Ink_Number = 'MY BLEND'"));
        }

        [Fact]
        public void UninstallBacksUpAndRemovesTheDatabase()
        {
            byte[] installed = File.ReadAllBytes(folder + "BrideZa.mdb");
            InstallUtil("/u");
            Assert.Equal(installed, File.ReadAllBytes(Path.Combine(Work(@"C:\temp\TaldeLixback"), "BrideZa.mdb")));
            Assert.False(File.Exists(folder + "BrideZa.mdb"));
        }
    }
}
