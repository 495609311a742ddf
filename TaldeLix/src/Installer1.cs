/*
 * Carries a user's database edits across an uninstall and a later reinstall of the application.
 * Install first points the installed program's config at its logo and database, then copies the
 * installed database into a fixed snapshot folder. OnBeforeUninstall copies the installed database
 * into a fixed backup folder and deletes it from the install folder. On a later install whose
 * assembly version matches, Install reads the old snapshot and the backup before that copy. It
 * appends the backup's CustomInkItem and CustomItem rows to the fresh database and carries over
 * each Item_Master price that differs between snapshot and backup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Configuration.Install;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.IO;

namespace TaldeLix
{
    [RunInstaller(true)]
    public class Installer1 : Installer
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private System.ComponentModel.IContainer components = null;
        string temp = @"C:\temp";
        /// <summary>
        /// targetDir holds a copy of the database as installed; backupDir holds the copy saved at
        /// uninstall.
        /// </summary>
        string targetDir = @"C:\temp\TaldeLix";
        string backupDir = @"C:\temp\TaldeLixback";
        public Installer1()
        {
            InitializeComponent();
        }
        protected override void OnBeforeInstall(System.Collections.IDictionary savedState)
        {
            base.OnBeforeInstall(savedState);
        }
        /// <summary>
        /// Runs before the program files are removed, while the installed database still exists to
        /// be copied. If that database is missing, File.Copy throws and the uninstall reports the
        /// error.
        /// </summary>
        protected override void OnBeforeUninstall(System.Collections.IDictionary savedState)
        {
            base.OnBeforeUninstall(savedState);
            // Context.Parameters holds the arguments passed to the installer, and targetdir is the
            // install folder. It is used both through Path.Combine and by plain concatenation, so
            // it is expected to end with a path separator.
            var appFile = Context.Parameters["targetdir"];
            string sourcePath = Path.Combine(appFile,"BrideZa.mdb");
            string targetPath = Path.Combine(backupDir, "BrideZa.mdb");
            string destFile;
            // Create a new target folder, if necessary.
            if (!Directory.Exists(backupDir))
            {
                Directory.CreateDirectory(backupDir);
            }
            destFile = backupDir + "BrideZa.mdb";
            // Both branches copy with overwrite set, so an earlier backup at targetPath is
            // replaced either way.
            if (File.Exists(destFile))
            {
                File.Delete(destFile);
                File.Copy(sourcePath, targetPath, true);
            }
            else
            {
                 File.Copy(sourcePath, targetPath, true);
            }
            string sourceFile2;
            sourceFile2 = appFile + "BrideZa.mdb";
            // The installed database is deleted only after the copy above has returned, since a
            // copy that throws ends the method first.
            if (File.Exists(sourceFile2))
            {
                File.Delete(sourceFile2);
            }
        }
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            // The base Install runs first, and the config and database work below follows it.
            base.Install(stateSaver);
            var value = Context.Parameters["targetdir"];
            // Plain concatenation: with targetdir C:\App\ this gives C:\App\TaldeLix.exe.
            string targetExe = string.Format("{0}TaldeLix.exe", value);
            // The logopath and dbpath keys must already exist in TaldeLix.exe.config; Settings[key]
            // returns null for a missing key.
            System.Configuration.Configuration configuration = System.Configuration.ConfigurationManager.OpenExeConfiguration(targetExe);
            // With targetdir C:\App\, logopath becomes C:\App\logo.png and dbpath a connection
            // string whose Data Source is C:\App\BrideZa.mdb.
            configuration.AppSettings.Settings["logopath"].Value = value + "logo.png";
            configuration.AppSettings.Settings["dbpath"].Value = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + value + "BrideZa.mdb;Jet OLEDB:Database Password= <database-password>;" +
                                "Persist Security Info=True";
            // Save writes the changed settings back to the config file that belongs to targetExe.
            configuration.Save();
            // Veryfying version
            string ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            if (ver == "1.0.0.1")
            {
               // The folder is made by an earlier install's snapshot step, so where it does not
               // exist the merge is skipped.
               if(Directory.Exists(targetDir))
                {
                    string targetpath = @"C:\temp\TaldeLix\BrideZa.mdb";
                    string backuppath = @"C:\temp\TaldeLixback\BrideZa.mdb";
                    // Three connection strings to copies of the same password-protected database:
                    // dcs for the copy just installed in targetdir, cs for the snapshot and bcs
                    // for the backup.
                    string dcs = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + value + "BrideZa.mdb;Jet OLEDB:Database Password= <database-password>;" +
                                "Persist Security Info=True";
                    string cs = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + targetpath + ";Jet OLEDB:Database Password= <database-password>;" +
                                "Persist Security Info=True";
                    string bcs = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + backuppath + ";Jet OLEDB:Database Password= <database-password>;" +
                                "Persist Security Info=True";
                    string selectStr = "select * from Item_Master";
                    string selectStr2 = "select * from CustomInkItem ";
                    string selectStr3 = "select * from CustomItem";
                    string updatePrice = "Update Item_Master  set  Price = @price  Where [Item_Code]= @code";
                    string iqueryCustomItem = "INSERT INTO CustomItem ( [Custom_Ink _Id],[Custom_item],  [Custom_Desc], [Custom_price],[Gallon(Lbs)],  [Quart(Lbs)], [Pint(Grams)], [Gallon(Grams)] ,[Quart(Grams)], [5 Gallon(Lbs)] ,[5Gall(KG)]) VALUES ( @CustInkid ,@inkitem,  @itemdesc, @price,  @gallonlbs,   @quartlbs,   @pintgrams ,   @gollongms,  @quargrams, @fgallonlbs, @fivegallonkg )";
                   string iqueryCustomInkItem = "INSERT INTO CustomInkItem  ([Custom_Ink_Number]) VALUES (@custinknumber)";
                    string buffer = "";

                    DataTable masterdt = new DataTable();
                    DataTable backupdt = new DataTable();
                    DataTable custominkAllDt = new DataTable();
                    DataTable CustomItemDt = new DataTable();

                    using (System.Data.OleDb.OleDbDataAdapter OLEDBSa = new System.Data.OleDb.OleDbDataAdapter())
                    {
                    OLEDBSa.SelectCommand = new System.Data.OleDb.OleDbCommand();
                    OLEDBSa.SelectCommand.Connection = new System.Data.OleDb.OleDbConnection(cs);
                    OLEDBSa.SelectCommand.CommandType = CommandType.Text;
                    OLEDBSa.SelectCommand.CommandText = selectStr;
                    // Fill opens the closed connection, reads, and closes it again, so masterdt
                    // holds the snapshot's Item_Master rows as they were at the last install.
                    OLEDBSa.Fill(masterdt);

                    OLEDBSa.SelectCommand = new System.Data.OleDb.OleDbCommand();
                    // From here the adapter reads the backup saved at uninstall. It reads
                    // Item_Master first, then CustomInkItem and CustomItem by changing only the
                    // command text on the same connection.
                    OLEDBSa.SelectCommand.Connection = new System.Data.OleDb.OleDbConnection(bcs);
                    OLEDBSa.SelectCommand.CommandType = CommandType.Text;
                    OLEDBSa.SelectCommand.CommandText = selectStr;
                    OLEDBSa.Fill(backupdt);
               
                    OLEDBSa.SelectCommand.CommandText = selectStr2;
                    OLEDBSa.Fill(custominkAllDt);
                
                    OLEDBSa.SelectCommand.CommandText = selectStr3;
                    OLEDBSa.Fill(CustomItemDt);

                    OLEDBSa.SelectCommand = new System.Data.OleDb.OleDbCommand();
                    // Every backup CustomInkItem row is appended to the new database, with one
                    // connection opened per row and only its Custom_Ink_Number column copied. An
                    // empty table inserts nothing.
                    foreach (DataRow dr in custominkAllDt.Rows)
                    {
                        string custominknumber = dr["Custom_Ink_Number"].ToString();
                        using (OleDbConnection cnn2 = new OleDbConnection(dcs))
                        {
                            OleDbCommand cmd1 = new OleDbCommand();
                            // A row whose insert throws stops the install, which reports the error.
                            try
                            {
                                cnn2.Open();
                                cmd1.Connection = cnn2;
                                cmd1.CommandType = CommandType.Text;
                                cmd1.CommandText = iqueryCustomInkItem;
                                cmd1.Parameters.AddWithValue("@custinknumber", custominknumber);
                                buffer = cmd1.ExecuteNonQuery().ToString();
                            }
                            catch (Exception ex)
                            {
                                throw;
                            }
                        }
                    }

                    foreach (DataRow dr in CustomItemDt.Rows)
                    {
                        // The column name contains a space and must match the table exactly.
                        // The numbers are carried as they stand, so an empty one stays empty.
                        object custominkid = dr["Custom_Ink _Id"];
                        string custominkitem = dr["Custom_item"].ToString();
                        string custominkdesc = dr["Custom_Desc"].ToString();
                        object custominkprice = dr["Custom_price"];
                        object custominkglbs = dr["Gallon(Lbs)"];
                        object custominkqlbs = dr["Quart(Lbs)"];
                        object custominkpgm = dr["Pint(Grams)"];
                        object custominkggm = dr["Gallon(Grams)"];
                        object custominkqgm = dr["Quart(Grams)"];
                        object custominkfglbs = dr["5 Gallon(Lbs)"];
                        object custominkfgkg = dr["5Gall(KG)"];

                        using (OleDbConnection cnn2 = new OleDbConnection(dcs))
                        {
                            OleDbCommand cmd1 = new OleDbCommand();
                            try
                            {
                                cnn2.Open();
                                cmd1.Connection = cnn2;
                                cmd1.CommandType = CommandType.Text;
                                cmd1.CommandText = iqueryCustomItem;
                                // OleDb binds parameters by position, not by name. These must
                                // therefore be added in the same order as the placeholders in
                                // iqueryCustomItem, whose names they need not match.
                                cmd1.Parameters.AddWithValue("@custinkid", custominkid);
                                cmd1.Parameters.AddWithValue("@custinkitem", custominkitem);
                                  cmd1.Parameters.AddWithValue("@custdest", custominkdesc);
                                  cmd1.Parameters.AddWithValue("@custprice", custominkprice);
                                  cmd1.Parameters.AddWithValue("@custglbs", custominkglbs);
                                  cmd1.Parameters.AddWithValue("@custqlbs", custominkqlbs);
                                  cmd1.Parameters.AddWithValue("@custpgm", custominkpgm);
                                  cmd1.Parameters.AddWithValue("@custggm", custominkggm);
                                  cmd1.Parameters.AddWithValue("@custqgm",custominkqgm);
                                  cmd1.Parameters.AddWithValue("@custfglbs", custominkfglbs);
                                  cmd1.Parameters.AddWithValue("@custfgkg",custominkfgkg);
                                buffer = cmd1.ExecuteNonQuery().ToString();
                            }
                            catch (Exception ex)
                            {
                                throw;
                            }
                        }
                    }
                     

                    // Each backup row is set against the snapshot row of the same Item_Code. An
                    // item added after install has no snapshot row and is left as it is.
                    foreach (DataRow dr in backupdt.Rows)
                    {
                        string itemcode = dr["Item_Code"].ToString();
                        // A linear scan of the snapshot for each backup row, matching codes as
                        // strings; if a code repeats, the first match wins.
                        DataRow masterrow = masterdt.Rows.Cast<DataRow>().FirstOrDefault(r => r["Item_Code"].ToString() == itemcode);
                        if (masterrow == null)
                            continue;
                        double mprice = Convert.ToDouble(masterrow["Price"]);
                        double bprice = Convert.ToDouble(dr["Price"]);

                        // A differing price was changed while the program was installed, so it is
                        // written to the new database. For example, snapshot 12.50 and backup
                        // 13.00 sets the new row to 13.00, while equal prices leave the installed
                        // value.
                        if (mprice != bprice)
                        {
                            using (OleDbConnection cnn2 = new OleDbConnection(dcs))
                            {
                                OleDbCommand cmd1 = new OleDbCommand();
                                try
                                {
                                    cnn2.Open();
                                    cmd1.Connection = cnn2;
                                    cmd1.CommandType = CommandType.Text;
                                    cmd1.CommandText = updatePrice;
                                    // Added in the order @price then @code to match the positional
                                    // placeholders of updatePrice.
                                    cmd1.Parameters.AddWithValue("@price", bprice);
                                    cmd1.Parameters.AddWithValue("@code", itemcode);
                                    buffer = cmd1.ExecuteNonQuery().ToString();
                                }
                                catch (Exception ex)
                                {
                                    throw;
                                }
                            }
                        }
                    }
                    }
                }
            }
            // Verifying folder
            if (!Directory.Exists(targetDir))
            {
                // Created on a first install so that the snapshot copy below has a folder to go
                // into.
                Directory.CreateDirectory(targetDir);
            }
            // copy files
             string targetFilePath , sourceFilePath ;
           targetFilePath = @"C:\temp\TaldeLix\BrideZa.mdb";
           sourceFilePath = value + "BrideZa.mdb";
           // Overwrites the snapshot with the database just installed and merged, which gives the
           // next upgrade its baseline. It must stay after the merge, because the merge reads the
           // old snapshot.
           System.IO.File.Copy(sourceFilePath, targetFilePath, true);
        }
    }
}
