/*
 * Declares a diagram overview that supplies a Windows Forms control.
 */
using System.Windows.Forms;

namespace Devart.SytaTor
{
  #region Old interfaces
  public interface IDiagramOverview
  {
    Control GetOverviewControl();
  }
  #endregion
}
