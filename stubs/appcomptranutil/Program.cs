// Stand-in for the licensing client utility (appcomptranutil.exe), written from GallaRel's calls
// and parsers only. This machine's trusted storage is trustedstorage.txt beside this program, one
// license a line: fulfillment ID|activation ID|product name|expiry date (d-MMM-yyyy); no file
// means empty storage. The licence servers it would ask all refuse, and so does every response
// file, as only a licence server could issue a valid one: storage is never changed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace GallaRel.Stubs
{
    static class AppCompTranUtil
    {
        static readonly Dictionary<string, string> Operations = new Dictionary<string, string>
        {
            { "-a", "activate" }, { "-repair", "repair" }, { "-return", "return" }
        };

        static int Main(string[] args)
        {
            if (args.Length == 1 && args[0] == "-viewlong")
                return ViewLong();
            if (args.Length >= 4 && args[0] == "-t")
                return AskServer(args);
            if (args.Length >= 4 && args[0] == "-new")
                return NewRequest(args);
            if (args.Length == 2 && args[0] == "-process")
                return ProcessResponse(args[1]);
            return Usage();
        }

        static int Usage()
        {
            Console.Error.WriteLine("usage: appcomptranutil.exe -viewlong");
            Console.Error.WriteLine("       appcomptranutil.exe -t SERVER [-return FID] [-a ID | -repair FID] [vendor{NAME=VALUE,...}]");
            Console.Error.WriteLine("       appcomptranutil.exe -new FILE -activate|-repair|-return ID [vendor{NAME=VALUE,...}]");
            Console.Error.WriteLine("       appcomptranutil.exe -process FILE");
            return 1;
        }

        static int ViewLong()
        {
            string storage = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "trustedstorage.txt");
            Console.WriteLine("Trusted storage of " + Environment.MachineName);
            if (!File.Exists(storage))
                return 0;
            foreach (string line in File.ReadAllLines(storage))
            {
                string[] license = line.Split('|');
                if (license.Length < 4)
                    continue;
                Console.WriteLine();
                Console.WriteLine("Fulfillment Id : " + license[0]);
                Console.WriteLine("Entitlement Id : " + license[1]);
                Console.WriteLine("Product Id : Name=" + license[2] + " - Host=" + Environment.MachineName);
                Console.WriteLine("Expiration Date : " + license[3]);
            }
            return 0;
        }

        // -t SERVER followed by one or two operations, each with its ID, and maybe vendor{...}.
        static int AskServer(string[] args)
        {
            List<string> asked = new List<string>();
            string vendor = "";
            for (int i = 2; i < args.Length; i++)
            {
                if (Operations.ContainsKey(args[i]) && i + 1 < args.Length)
                    asked.Add(Operations[args[i]] + " " + args[++i]);
                else if (args[i].StartsWith("vendor{"))
                    vendor = " for " + args[i];
                else
                    return Usage();
            }
            if (asked.Count == 0)
                return Usage();
            Console.Error.WriteLine("Error: " + args[1] + " refused to " + string.Join(" and ", asked) + vendor + ".");
            return 1;
        }

        // -new FILE -activate|-repair|-return ID vendor{NAME=VALUE,...}
        static int NewRequest(string[] args)
        {
            if (args[2] != "-activate" && args[2] != "-repair" && args[2] != "-return")
                return Usage();
            XElement request = new XElement("request",
                new XAttribute("operation", args[2].Substring(1)),
                new XAttribute("id", args[3]));
            if (args.Length > 4 && args[4].StartsWith("vendor{") && args[4].EndsWith("}"))
            {
                foreach (string pair in args[4].Substring(7, args[4].Length - 8).Split(','))
                {
                    int eq = pair.IndexOf('=');
                    if (eq > 0)
                        request.Add(new XElement("vendor", new XAttribute("name", pair.Substring(0, eq)), pair.Substring(eq + 1)));
                }
            }
            request.Save(args[1]);
            Console.WriteLine("Request file written to " + Path.GetFullPath(args[1]));
            return 0;
        }

        static int ProcessResponse(string file)
        {
            if (!File.Exists(file))
            {
                Console.Error.WriteLine("Error: response file " + file + " not found.");
                return 1;
            }
            Console.Error.WriteLine("Error: response file " + file + " refused: it was not issued by the licence server for this machine.");
            return 1;
        }
    }
}
