using System;
using System.Windows.Forms;

namespace GallaRel
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateForm(args));
        }

        /// <summary>
        /// Makes the tool's form from the positional arguments: option, activation code, product
        /// name, expiry date (d-MMM-yyyy) and allow-refresh flag. An absent one takes Form2's own
        /// default, or "" for the strings.
        /// </summary>
        internal static Form2 CreateForm(string[] args)
        {
            int noption = args.Length > 0 ? int.Parse(args[0]) : 1;
            string sCode = args.Length > 1 ? args[1] : "";
            string spName = args.Length > 2 ? args[2] : "";
            string sExpiredDate = args.Length > 3 ? args[3] : "";
            int nAllowRefreshLicense = args.Length > 4 ? int.Parse(args[4]) : 1;
            return new Form2(noption, sCode, spName, sExpiredDate, nAllowRefreshLicense);
        }
    }
}
