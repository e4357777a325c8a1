using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.CSharp;
using Xunit;

namespace Program.Tests.Install
{
    /// <summary>
    /// Runs the installer, the uninstaller and the updater the way a user does: each in its own Mono
    /// process on the test's X display, with HOME and the Mono registry moved into the test's folder.
    /// </summary>
    static class Programs
    {
        public static string NewRoot()
        {
            string root = Path.Combine(Path.GetTempPath(), "install-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "home", "Desktop"));
            return root;
        }

        /// <summary>Copies a program and the assemblies it runs with from beside the tests into dir.</summary>
        public static void Deploy(string dir, params string[] files)
        {
            Directory.CreateDirectory(dir);
            foreach (string file in files.Concat(new[] { "DSkin.dll", "Newtonsoft.Json.dll" }))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(dir, file), true);
        }

        public static Process Start(string root, string exe, string args, string name = null, string value = null)
        {
            // Holds this process's own X connection, so that Xvfb does not reset between two programs.
            _ = System.Windows.Forms.SystemInformation.PrimaryMonitorSize;
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" " + args) { UseShellExecute = false, WorkingDirectory = root };
            start.EnvironmentVariables["HOME"] = Path.Combine(root, "home");
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(root, "reg");
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            if (name != null) start.EnvironmentVariables[name] = value;
            return Process.Start(start);
        }

        public static void Exits(Process process)
        {
            using (process)
            {
                // A program that does not end is ended here, so that it does not outlive its test.
                bool exited = process.WaitForExit(90000);
                if (!exited) process.Kill();
                Assert.True(exited);
            }
        }

        /// <summary>Clicks at (x, y) inside the topmost shown window of the given width.</summary>
        public static void Click(int width, int x, int y)
        {
            for (int i = 0; i < 100; i++, Thread.Sleep(300))
            {
                string window = Run("search --onlyvisible --maxdepth 1 --name .*").Split('\n')
                    .LastOrDefault(w => w != "" && Run("getwindowgeometry " + w).Contains("Geometry: " + width + "x"));
                if (window != null)
                {
                    Run("mousemove --window " + window + " " + x + " " + y + " click 1");
                    return;
                }
            }
            throw new TimeoutException("no window");
        }

        private static string Run(string xdotool)
        {
            using (Process p = Process.Start(new ProcessStartInfo("xdotool", xdotool) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        /// <summary>Builds a program that, once started, writes "tag args" into a file named started beside itself.</summary>
        public static void MarkerProgram(string path, string tag)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var options = new CompilerParameters { GenerateExecutable = true, OutputAssembly = path };
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(options, "class P { static void Main(string[] a) { System.IO.File.WriteAllText("
                + "System.AppDomain.CurrentDomain.BaseDirectory + \"started\", \"" + tag + " \" + string.Join(\" \", a)); } }");
            Assert.Empty(result.Errors);
        }

        /// <summary>What the marker program in dir wrote once it ran.</summary>
        public static string Started(string dir)
        {
            string file = Path.Combine(dir, "started");
            for (int i = 0; i < 100 && !File.Exists(file); i++) Thread.Sleep(200);
            return File.ReadAllText(file);
        }
    }
}
