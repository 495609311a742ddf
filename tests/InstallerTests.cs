/*
 * Runs the program's installer through installutil under Mono, checks what it writes into the
 * install folder, and checks how it snapshots, merges and backs up the BrideZa.mdb database. The
 * constructor copies the assemblies and TaldeLix.exe with its config from the test folder into
 * "installed", overwriting earlier copies, and makes a new database there. Each test then runs
 * installutil with installwork as its working folder, where the installer's C:\temp paths become
 * files. Dispose deletes installwork, so snapshots and backups never carry over from one test to
 * the next.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Data;
using DravoLia.Core;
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
        /// <summary>
        /// Ends in "/" because paths below are joined to it with +.
        /// </summary>
        readonly string folder = Path.Combine(Base, "installed") + "/";

        public InstallerTests()
        {
            Directory.CreateDirectory(work);
            Directory.CreateDirectory(folder);
            // StartsWith also matches TaldeLix.exe.config, so each test starts from the unchanged
            // config.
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
            // uninstall is either empty or "/u"; /targetdir gets the install folder.
            ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(Base, "installutil.exe") + " " + uninstall + " /targetdir=" + folder + " " + folder + "TaldeLix.exe") { WorkingDirectory = work, UseShellExecute = false };
            using (Process installutil = Process.Start(start))
            {
                installutil.WaitForExit();
                // A failing install or uninstall fails the test here.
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
            // After installing, the snapshot under the C:\temp name must equal the installed
            // database byte for byte.
            Assert.Equal(File.ReadAllBytes(folder + "BrideZa.mdb"), File.ReadAllBytes(Work(@"C:\temp\TaldeLix\BrideZa.mdb")));
        }

        [Fact]
        public void UpgradeMergesChangedPricesAndCustomInksWithTheirItemsOfTheBackup()
        {
            // Both the snapshot and the backup are laid out under their C:\temp names before
            // installing.
            Directory.CreateDirectory(Work(@"C:\temp\TaldeLix"));
            Database.Create(Work(@"C:\temp\TaldeLix\BrideZa.mdb"));
            string backup = Database.Create(Work(@"C:\temp\TaldeLixback\BrideZa.mdb"));
            // The backup lists an item added after install first, and the item's quart weight is empty;
            // the new version prices W-100 anew.
            Database.Scalar(folder + "BrideZa.mdb", "UPDATE Item_Master SET Price = 2.75 WHERE Item_Code = 'W-100'");
            // last_insert_rowid() ties the custom item to the ink just inserted, which gives the
            // item the ink's id in the backup.
            Database.Scalar(backup, "UPDATE Item_Master SET Price = 5.5 WHERE Item_Code = 'Y-200'; INSERT INTO Item_Master VALUES (0, 'G-600', 'Green', 7); "
                + "INSERT INTO CustomInkItem (Custom_Ink_Number) VALUES ('MY BLEND'); "
                + "INSERT INTO CustomItem ([Custom_Ink _Id], Custom_item, Custom_Desc, Custom_price, [Gallon(Lbs)], [Quart(Lbs)]) VALUES (last_insert_rowid(), 'R-300', 'Warm Red', 6, 5, NULL)");

            InstallUtil();

            // The backup's changed price for Y-200 wins, while W-100 keeps the new database's
            // 2.75, since the backup leaves it at the seed price.
            Assert.Equal(5.5, Database.Scalar(folder + "BrideZa.mdb", "SELECT Price FROM Item_Master WHERE Item_Code = 'Y-200'"));
            Assert.Equal(2.75, Database.Scalar(folder + "BrideZa.mdb", "SELECT Price FROM Item_Master WHERE Item_Code = 'W-100'"));
            // The program finds the ink's items by its id in the new database.
            File.Copy(folder + "BrideZa.mdb", Database.Current, true);
            // The ink's id is read from the new database, where it can differ from the backup's.
            // ProductAccess reads the database that dbpath names, hence the copy just above.
            string id = Database.Scalar(Database.Current, "SELECT Custom_Ink_ID FROM CustomInkItem WHERE Custom_Ink_Number = 'MY BLEND'").ToString();
            DataRow item = new ProductAccess().CustomInkid(id, "Gallon(Lbs)").Rows.Cast<DataRow>().Single();
            // The gallon weight 5 arrives even though the item's quart weight is NULL.
            Assert.Equal(new object[] { "R-300", 5.0 }, new[] { item["Ink Number"], item["Weight"] });
        }

        [Fact]
        public void UninstallBacksUpAndRemovesTheDatabase()
        {
            // Read before uninstalling, which removes this file.
            byte[] installed = File.ReadAllBytes(folder + "BrideZa.mdb");
            InstallUtil("/u");
            Assert.Equal(installed, File.ReadAllBytes(Path.Combine(Work(@"C:\temp\TaldeLixback"), "BrideZa.mdb")));
            Assert.False(File.Exists(folder + "BrideZa.mdb"));
        }
    }
}
