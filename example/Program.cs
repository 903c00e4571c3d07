// Does the installer's part: calls the InstallFunc method that the first argument names.
using System;
using Torbebex.Sol.UbiPlus;

static class Program
{
    static int Main(string[] args)
    {
        InstallFunc installFunc = new InstallFunc();
        // A missing first argument becomes an empty command, which matches no branch and falls
        // through to the usage message.
        string command = args.Length > 0 ? args[0] : string.Empty;
        // Each command also needs an exact argument count, so extra or missing arguments print
        // usage instead of reaching InstallFunc.
        if (command == "check" && args.Length == 1)
        {
            Console.WriteLine(installFunc.CheckFramework());
        }
        else if (command == "headers" && args.Length == 1)
        {
            Console.WriteLine(installFunc.SetAllowUnsafeHeaderParsing20());
        }
        else if (command == "install" && args.Length == 4)
        {
            // int.Parse throws FormatException on a non-numeric type, which ends the process
            // before InstallLog is called.
            Console.WriteLine(installFunc.InstallLog(int.Parse(args[1]), args[2], args[3]));
        }
        else if (command == "uninstall" && args.Length == 2)
        {
            installFunc.UninstallLog(args[1]);
            Console.WriteLine("done");
        }
        else if (command == "restore" && args.Length == 4)
        {
            installFunc.RestoreDB(args[1], args[2], args[3]);
            Console.WriteLine("done");
        }
        else
        {
            Console.Error.WriteLine("usage: Example.exe check | headers | install <type> <company> <product> | uninstall <product> | restore <installPath> <product> <dbName>");
            // Exit code 1 marks bad usage; every accepted command returns 0 below, whatever
            // InstallFunc printed.
            return 1;
        }
        return 0;
    }
}
