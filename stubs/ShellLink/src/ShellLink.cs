// Stand-in for the Windows shell's link object (COM IShellLink / ShellLink), which Mono can't
// create. It keeps the target and description and saves the link at the given path as a
// freedesktop launcher text naming the target. Its assembly takes the name of the Windows Script
// Host interop file (Interop.IWshRuntimeLibrary.dll) that the installer copies beside the
// uninstaller. Called members only.
using System;
using System.IO;
using System.Runtime.InteropServices.ComTypes;

public interface IShellLink
{
    void SetDescription(string description);
    void SetPath(string file);
}

public class ShellLink : IShellLink, IPersistFile
{
    private string description = string.Empty;
    private string target = string.Empty;

    public void SetDescription(string description)
    {
        this.description = description;
    }

    public void SetPath(string file)
    {
        target = file;
    }

    public void Save(string fileName, bool remember)
    {
        File.WriteAllText(fileName, "[Desktop Entry]\nType=Application\nName=" + Path.GetFileNameWithoutExtension(fileName)
            + "\nComment=" + description + "\nExec=\"" + target + "\"\n");
    }

    public void GetClassID(out Guid classId) { throw new NotSupportedException(); }
    public int IsDirty() { throw new NotSupportedException(); }
    public void Load(string fileName, int mode) { throw new NotSupportedException(); }
    public void SaveCompleted(string fileName) { throw new NotSupportedException(); }
    public void GetCurFile(out string fileName) { throw new NotSupportedException(); }
}
