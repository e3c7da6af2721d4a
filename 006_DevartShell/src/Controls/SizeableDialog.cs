/*
 * RestoreLayout runs in OnLoad before the base handler, so the saved size, position and state are
 * in place when Load subscribers run. SaveLayout runs on close. Both go through LayoutKey, so a
 * dialog with LayoutInfo None or an empty RegistryBranch neither reads nor writes the registry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Devart.Shell.Controls {
  [Flags]
  public enum LayoutInfo {
    None = 0,
    RememberSize = 0x01,
    RememberPosition = 0x02,
    RememberState = 0x04
  }

  /// <summary>
  /// A dialog that keeps its size, position and state between runs, as LayoutInfo says, under
  /// HKEY_CURRENT_USER\Software\Devart\Shell\Dialogs\RegistryBranch.
  /// </summary>
  public class SizeableDialog : Form {
    private const string DialogsKey = @"Software\Devart\Shell\Dialogs\";
    private bool needCenterOnStart;

    /// <summary>
    /// When a subclass clears one of these, OnLoad leaves the matching ShowInTaskbar or MinimizeBox
    /// setting as the subclass set it.
    /// </summary>
    protected bool registerAsModal = true;
    protected bool dialogBorder = true;

    public SizeableDialog() {
      ShowInTaskbar = false;
      MinimizeBox = false;
      ShowIcon = false;
    }

    public LayoutInfo LayoutInfo { get; set; }

    public bool NeedCenterOnStart {
      get { return needCenterOnStart; }
      set {
        needCenterOnStart = value;
        // Setting false restores no earlier StartPosition; it picks the Windows default location.
        StartPosition = value ? FormStartPosition.CenterScreen : FormStartPosition.WindowsDefaultLocation;
      }
    }

    protected virtual string HelpKeyword {
      get { return string.Empty; }
    }

    protected virtual string RegistryBranch {
      // Defaults to the form's Name, so an unnamed dialog keeps no layout.
      get { return Name; }
    }

    /// <summary>
    /// Asks for the help topic of HelpKeyword through the HelpRequested event, which the host handles.
    /// </summary>
    public void ShowHelp() {
      OnHelpRequested(new HelpEventArgs(Cursor.Position));
    }

    protected override void OnLoad(EventArgs e) {
      if (registerAsModal)
        ShowInTaskbar = false;
      if (dialogBorder)
        MinimizeBox = false;
      RestoreLayout();
      base.OnLoad(e);
    }

    protected override void OnFormClosed(FormClosedEventArgs e) {
      SaveLayout();
      base.OnFormClosed(e);
    }

    private string LayoutKey {
      get {
        string branch = RegistryBranch;
        return LayoutInfo == LayoutInfo.None || string.IsNullOrEmpty(branch) ? null : DialogsKey + branch;
      }
    }

    private void RestoreLayout() {
      string keyName = LayoutKey;
      if (keyName == null)
        return;
      // OpenSubKey gives null until the dialog has saved once, which leaves the designed layout.
      using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName)) {
        if (key == null)
          return;
        // Each missing value falls back to the current one, so a partial key changes only what it
        // holds.
        Rectangle bounds = new Rectangle((int)key.GetValue("Left", Left), (int)key.GetValue("Top", Top),
          (int)key.GetValue("Width", Width), (int)key.GetValue("Height", Height));
        if ((LayoutInfo & LayoutInfo.RememberSize) != 0)
          Size = bounds.Size;
        // A saved position is used only if it still overlaps the screens, so a dialog saved on a
        // removed monitor opens at its default place.
        if ((LayoutInfo & LayoutInfo.RememberPosition) != 0 && SystemInformation.VirtualScreen.IntersectsWith(bounds)) {
          StartPosition = FormStartPosition.Manual;
          Location = bounds.Location;
        }
        // Only Maximized is restored; a saved Minimized state opens normal.
        if ((LayoutInfo & LayoutInfo.RememberState) != 0 && (int)key.GetValue("State", 0) == (int)FormWindowState.Maximized)
          WindowState = FormWindowState.Maximized;
      }
    }

    private void SaveLayout() {
      string keyName = LayoutKey;
      if (keyName == null)
        return;
      // While the dialog is maximized or minimized, RestoreBounds gives the normal-state
      // rectangle, so the next restore gets a usable size.
      Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
      using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName)) {
        key.SetValue("Left", bounds.Left);
        key.SetValue("Top", bounds.Top);
        key.SetValue("Width", bounds.Width);
        key.SetValue("Height", bounds.Height);
        key.SetValue("State", (int)WindowState);
      }
    }
  }
}
