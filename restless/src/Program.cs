using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace restless
{
    static class Program
    {
        public static string[] args = new string[] { }; //command line arguments
        public static Random random = new Random();
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool endswitch = false; //whether to allow the main form to open at the end, or just kill all processes
            Process proc = Process.GetCurrentProcess();
            Process[] procs = Process.GetProcessesByName("restless");
            // If another copy is running, this copy's own arguments other than end are dropped for
            // show, so it kills the older copies and then opens its own window.
            if (procs.Length > 1 && Array.IndexOf(args, "end") < 0) //if other processes exist (the list includes the current process)
                args = new string[] { "show" }; //if other processes exist, only allow showing
            else
                if (args.Length == 0) //if no arguments specified in command line
                args = new string[] { "init" }; //default to init
            // Only end, show and init kill the other copies; any other argument is ignored and the
            // window still opens.
            foreach (string arg in args)
            {
                if (arg.Equals("end") || arg.Equals("show") || arg.Equals("init")) //if command line is end, show or init
                {
                    if (arg.Equals("end")) //to end process(es) after
                        endswitch = true;
                    foreach (Process running in procs) //loop through all processes with this filename
                    {
                        if (!proc.Id.Equals(running.Id)) //if not current process, KILL IT
                            running.Kill();
                    }
                }

            }
            Program.args = args; //make args available at runtime to all classes
            // With end, the process exits right after killing the others and never opens a window.
            if (!endswitch)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new main());
            }
        }
        public static void OpenLink(string url)
        {
            try
            {
                // If Firefox cannot be started, the Edge URI scheme is tried instead; other
                // exceptions propagate.
                System.Diagnostics.Process.Start("firefox", url);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                System.Diagnostics.Process.Start("microsoft-edge:" + url);
            }
        }
    }
}
