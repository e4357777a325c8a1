using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Installer;
using Xunit;

namespace Program.Tests.Install
{
    public class InstallTests
    {
        private const string UninstallKey = "reg/LocalMachine/software/microsoft/windows/currentversion/uninstall";

        /// <summary>
        /// Installs a payload made here into root/dest by clicking the installer's start button; the
        /// Uninstall registry key that Windows always has is made first. Waits until the installed app ran.
        /// </summary>
        private static string Install(string root)
        {
            string setup = Path.Combine(root, "setup"), payload = Path.Combine(root, "payload"), dest = Path.Combine(root, "dest");
            Directory.CreateDirectory(Path.Combine(root, UninstallKey));
            Programs.Deploy(setup, "Installer.exe", "Uninstaller.exe", "DotNetZip.dll", "Interop.IWshRuntimeLibrary.dll");
            Directory.CreateDirectory(Path.Combine(payload, "data"));
            File.WriteAllText(Path.Combine(payload, "data", "a.txt"), "a");
            Programs.MarkerProgram(Path.Combine(payload, "已安装更新软件.exe"), "app");
            ZipFile.CreateFromDirectory(payload, Path.Combine(setup, "Data.db"));
            var installer = Programs.Start(root, Path.Combine(setup, "Installer.exe"), "", "sysdrv", dest);
            Programs.Click(640, 320, 242);
            Programs.Exits(installer);
            Assert.StartsWith("app", Programs.Started(dest));
            return dest;
        }

        [Fact]
        public void InstallUnpacksThePayloadRegistersItAndStartsTheApp()
        {
            string root = Programs.NewRoot();
            string dest;
            // The installer looks at the running processes' names: one that ends meanwhile must not stop it.
            using (System.Diagnostics.Process churn = System.Diagnostics.Process.Start("bash", "-c 'while :; do /bin/true; done'"))
            {
                try { dest = Install(root); } finally { churn.Kill(); }
            }
            Assert.Equal("a", File.ReadAllText(Path.Combine(dest, "data", "a.txt")));
            Assert.True(File.Exists(Path.Combine(dest, "Uninstaller.exe")));
            Assert.True(File.Exists(Path.Combine(root, "home", "Desktop", "已安装更新软件.lnk")));
            Assert.Contains(">" + dest + "<", File.ReadAllText(Path.Combine(root, UninstallKey, "gartatro", "values.xml")));
            Assert.Contains("InquiryIcomm.exe", File.ReadAllText(Path.Combine(root, "reg/ClassesRoot/660dsdaq/shell/open/command/values.xml")));
        }

        [Fact]
        public void InstallRefusesAnEmptyOrUnwritableFolder()
        {
            string file = Path.GetTempFileName();
            foreach (string path in new[] { "", Path.Combine(file, "dest") })
            {
                using (var form = new FrmInstaller(""))
                using (var timer = new Timer { Interval = 200 })
                {
                    form.Show();
                    form.Controls.Find("txt_path", true)[0].Text = path;
                    Form shown = null;
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form open in Application.OpenForms) if (open != form) shown = open;
                        if (shown != null) { timer.Stop(); shown.Close(); }
                    };
                    timer.Start();
                    ((Button)form.Controls.Find("btn_Begin", true)[0]).PerformClick();
                    Assert.Equal("MessageBoxForm", shown.GetType().Name);
                    Assert.True(form.Visible);
                }
            }
            Application.DoEvents();
            Assert.False(Directory.Exists(Path.Combine(file, "dest")));
        }

        [Fact]
        public void UninstallRemovesTheFilesTheShortcutAndTheRegistryKey()
        {
            string root = Programs.NewRoot();
            string dest = Install(root);
            Programs.Exits(Programs.Start(root, Path.Combine(dest, "Uninstaller.exe"), "\"" + Path.Combine(dest, "Uninstall.xml") + "\""));
            Assert.Empty(Directory.GetFileSystemEntries(dest));
            Assert.False(File.Exists(Path.Combine(root, "home", "Desktop", "已安装更新软件.lnk")));
            Assert.False(Directory.Exists(Path.Combine(root, UninstallKey, "gartatro")));
        }
    }
}
