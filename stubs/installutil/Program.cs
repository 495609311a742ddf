// Stand-in for installutil.exe, which runs an assembly's installers as a setup's custom actions do.
// Mono's installutil takes no /name=value parameters and cannot create TaldeLix's installer, so
// this one does that part of the work: installutil [/u] /targetdir=<folder>/ <folder>/TaldeLix.exe
// runs Install and Commit (or Uninstall) of each [RunInstaller(true)] installer in the assembly,
// with an InstallContext that holds the /name=value parameters. Mono's Installer.Install and
// Uninstall are empty, so the Before and After steps that they raise on Windows are called here.
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Linq;
using System.Reflection;

static class Program
{
    static void Main(string[] args)
    {
        InstallContext context = new InstallContext();
        bool uninstall = false;
        string assembly = null;
        foreach (string arg in args)
        {
            if (arg == "/u" || arg == "/uninstall")
                uninstall = true;
            else if (arg.StartsWith("/") && arg.Contains("="))
                context.Parameters[arg.Substring(1, arg.IndexOf('=') - 1)] = arg.Substring(arg.IndexOf('=') + 1);
            else
                assembly = arg;
        }
        foreach (Type type in Assembly.LoadFrom(assembly).GetTypes().Where(t => typeof(Installer).IsAssignableFrom(t)
            && t.GetCustomAttributes(typeof(RunInstallerAttribute), false).Cast<RunInstallerAttribute>().Any(a => a.RunInstaller)))
        {
            Installer installer = (Installer)Activator.CreateInstance(type);
            installer.Context = context;
            IDictionary state = new Hashtable();
            if (uninstall)
            {
                Call(installer, "OnBeforeUninstall", state);
                installer.Uninstall(state);
                Call(installer, "OnAfterUninstall", state);
            }
            else
            {
                Call(installer, "OnBeforeInstall", state);
                installer.Install(state);
                Call(installer, "OnAfterInstall", state);
                installer.Commit(state);
            }
            Console.WriteLine((uninstall ? "Uninstalled: " : "Installed: ") + type.FullName);
        }
    }

    static void Call(Installer installer, string step, IDictionary state)
    {
        typeof(Installer).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(installer, new object[] { state });
    }
}
