// Stand-in for the product's bundled database tool DB_Manager.exe. It restores no database: it
// checks its three arguments (product, database name, .db file) and logs them to DB_Manager.log.
using System;
using System.IO;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 3 || !File.Exists(args[2]))
        {
            Console.Error.WriteLine("usage: DB_Manager <product> <database> <existing .db file>");
            return 1;
        }
        // Started by a backslash path under Mono's MONO_IOMAP, the folder must be found by hand.
        string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', Path.DirectorySeparatorChar));
        string log = Path.Combine(folder, "DB_Manager.log");
        File.AppendAllText(log, string.Format("product={0}\tdatabase={1}\tfile={2}", args[0], args[1], args[2]) + Environment.NewLine);
        return 0;
    }
}
