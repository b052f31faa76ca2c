// Stand-in for the Windows command interpreter (cmd.exe), for running GallaRel off Windows.
// "cmd.exe /c PROGRAM ARGS..." and "/k PROGRAM ARGS..." run PROGRAM from the current folder with
// those arguments, pass its output and errors through, wait, and exit with its exit code. There
// is no console window to keep open here, so /k does what /c does.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace GallaRel.Stubs
{
    static class Cmd
    {
        static int Main(string[] args)
        {
            if (args.Length < 2 || (!args[0].Equals("/c", StringComparison.OrdinalIgnoreCase) && !args[0].Equals("/k", StringComparison.OrdinalIgnoreCase)))
            {
                Console.Error.WriteLine("usage: cmd.exe /c|/k PROGRAM [ARGS...]");
                return 1;
            }

            ProcessStartInfo psi = new ProcessStartInfo(Path.Combine(Directory.GetCurrentDirectory(), args[1]));
            psi.Arguments = string.Join(" ", args.Skip(2).Select(Quote));
            psi.UseShellExecute = false;
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        // An argument with spaces or quotes is quoted again, so it stays one argument.
        static string Quote(string arg)
        {
            if (arg.Length > 0 && arg.IndexOfAny(new[] { ' ', '\t', '"' }) < 0)
                return arg;
            return "\"" + arg.Replace("\"", "\\\"") + "\"";
        }
    }
}
