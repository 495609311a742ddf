// Stand-in for accessdatabaseengine.exe, the installer of the Microsoft Access database engine,
// which TaldeLix runs with /q when it finds no engine installed. The engine's work is done by the
// stand-in in stubs/OleDb; this only registers the product where Welcome_Load looks for it (Mono
// keeps value names case-sensitive, and Welcome_Load asks for PRODUCTNAME).
using Microsoft.Win32;

static class Program
{
    static void Main()
    {
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Classes\Installer\Products\00004109D30000000000000000F01FEC"))
            key.SetValue("PRODUCTNAME", "Microsoft Access database engine (stand-in)");
    }
}
