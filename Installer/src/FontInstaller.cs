/*
 * Installs a font file for the whole machine. The file is copied into the system Fonts folder,
 * loaded into the font table, announced to all top-level windows, and recorded under the machine's
 * Fonts registry key. Font is a plain holder for the display name, source path and type label that
 * InstallFont reads. Any failure along the way is rethrown to the caller.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Installer {
  public class FontInstaller {

    [DllImport("Gdi32.dll", SetLastError = true)]
    private static extern int AddFontResource(string lpFilename);
    private IntPtr HWND_BROADCAST = new IntPtr(0xffff);
    private int WM_FONTCHANGE = 0x001d;
    [DllImport("User32.dll", SetLastError = true)]
    private static extern int SendMessage(IntPtr hWnd, int nMsg, IntPtr wParam, IntPtr lParam);

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InstallFont(Font theFont) {
      try {
        string fontPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), Path.GetFileName(theFont.File));
        // A font whose file name already exists in the Fonts folder is left alone, so the copy,
        // broadcast and registry steps run only for new files.
        if(File.Exists(fontPath))
          return;

        File.Copy(theFont.File, fontPath, true);
        AddFontResource(fontPath);
        SendMessage(HWND_BROADCAST, WM_FONTCHANGE, IntPtr.Zero, IntPtr.Zero);
        RegistryKey fontReg = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\Fonts", true);
        if(fontReg != null) {
          // The registry value name has the form "Name (Type)". For example, Name Arial and Type
          // TrueType give "Arial (TrueType)", which maps to the bare file name, and an existing
          // entry is not overwritten.
          string theValue = string.Format(@"{0} ({1})", theFont.Name, theFont.Type);
          if(fontReg.GetValue(theValue) == null)
            fontReg.SetValue(theValue, Path.GetFileName(theFont.File), RegistryValueKind.String);
        }
      }
      catch(Exception) {
        throw;
      }

    }

  }


  public class Font {

    private string name;
    private string file;
    private string type;

    public string Name {
      get { return name; }
      set { name = value; }
    }

    public string File {
      get { return file; }
      set { file = value; }
    }

    public string Type {
      get { return type; }
      set { type = value; }
    }

    public Font() {
      Name = string.Empty;
      File = string.Empty;
      Type = string.Empty;
    }

    public Font(string theName, string theFile, string theType) {
      Name = theName;
      File = theFile;
      Type = theType;
    }

  }
}
