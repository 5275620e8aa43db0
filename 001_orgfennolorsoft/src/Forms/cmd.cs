namespace org.fennolor.soft.Forms {
    using System.Diagnostics;

    public class Cmd {
        /// <summary>
        /// Runs one command line in a hidden cmd.exe started in workingDirectory. It does not wait
        /// for the command; its output is read and dropped, so a full pipe cannot stall it.
        /// </summary>
        public static void StartCmd(string workingDirectory, string command) {
            Process process = new Process() {
                StartInfo = {
                    FileName = "cmd.exe",
                    WorkingDirectory = workingDirectory,
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                }
            };
            process.Start();
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            process.StandardInput.WriteLine(command);
            // "exit" ends the shell once the command completes.
            process.StandardInput.WriteLine("exit");
        }
    }
}
