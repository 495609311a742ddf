// Stand-in for the update server's files. Its build output is the folder that
// `python3 -m http.server` serves on 127.0.0.1: version.txt (the newest version on its first line,
// the installer's address on its second) and TaldeLixSetup.exe, this program, which stands in for
// the newest version's installer and installs nothing.
using System;

static class Program
{
    static void Main()
    {
        Console.WriteLine("TaldeLix setup (stand-in): nothing to install.");
    }
}
