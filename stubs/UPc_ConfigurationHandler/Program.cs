// Stands in for UPc_ConfigurationHandler.exe, the configuration tool (outside code the project does
// not hold) that Prog4000 starts from its own folder, without arguments, after the user switched
// its language: Prog4000 has stored the new language in its settings and ends itself right after
// starting the tool. The tool waits until Prog4000 has ended and starts it again beside itself, so
// that it comes up in the new language.
using System;
using System.Diagnostics;
using System.IO;

namespace UPc_ConfigurationHandler
{
    internal static class Program
    {
        private const string c_ProgramName = "Prog4000";

        private static int Main()
        {
            foreach (Process running in Process.GetProcessesByName(c_ProgramName))
            {
                running.WaitForExit();
            }

            string program = Path.Combine(AppContext.BaseDirectory, c_ProgramName + ".exe");
            if (!File.Exists(program))
            {
                Console.Error.WriteLine(program + " not found.");
                return 1;
            }
            Process.Start(new ProcessStartInfo(program) { WorkingDirectory = AppContext.BaseDirectory });
            return 0;
        }
    }
}
