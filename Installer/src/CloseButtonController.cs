/*
 * Greys out or restores the Close command in a window's system menu with two User32 calls:
 * GetSystemMenu gets the menu handle for the given window, then EnableMenuItem changes the
 * SC_CLOSE entry, found by its command ID. Each method returns a bool and turns any exception into
 * false.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Installer {
  public class CloseButtonController {

    [DllImport("User32.dll", CharSet=CharSet.Auto, ExactSpelling=true, SetLastError=true)]
    private static extern IntPtr GetSystemMenu(IntPtr hWnd,int bRevert);

    private int SC_CLOSE = 0xf060;
    private int MF_BYCOMMAND = 0x00000000;
    private int MF_ENABLED   = 0x00000000;
    private int MF_DISABLED  = 0x00000002;
    private int FALSE        = 0;

    [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true, SetLastError = true)]
    private static extern int EnableMenuItem(IntPtr hMenu, int uIDEnableItem, int uEnable);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool DisableIt(IntPtr hWnd) {
      try {

        IntPtr h;
        bool rtnval;
        int suc;

        // Passing FALSE asks for the menu the window currently uses rather than resetting it to
        // the default menu.
        h = GetSystemMenu(hWnd, FALSE);

        suc = EnableMenuItem(h, SC_CLOSE, (MF_BYCOMMAND | MF_DISABLED));

        // EnableMenuItem returns the item's previous state, or -1 when the item does not exist, so
        // only a negative result counts as failure.
        if(suc < 0)
          rtnval = false;
        else
          rtnval = true;

        return rtnval;
      }
      catch (Exception) {
      }

      return false;
    }


    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool EnableIt(IntPtr hWnd) {
      try {

        IntPtr h;
        bool rtnval;
        int suc;

        h = GetSystemMenu(hWnd, FALSE);

        suc = EnableMenuItem(h, SC_CLOSE, (MF_BYCOMMAND | MF_ENABLED));

        if(suc < 0)
          rtnval = false;
        else
          rtnval = true;

        return rtnval;

      }
      catch (Exception) {
      }

      return false;

    }



  }
}
