/*
 * Fills its whole client area with the visual style's border color, or with the system's dark
 * control color when no visual style service is registered.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Devart.Shell.Controls {
  /// <summary>
  /// A line in the border color of the visual style.
  /// </summary>
  public class BorderControl : Control {
    public BorderControl() {
      // ResizeRedraw repaints on every resize so the fill covers the new area; TabStop off keeps
      // the line out of the tab order.
      SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
      TabStop = false;
    }

    protected override void OnPaint(PaintEventArgs e) {
      IVisualStyleService visualStyle = ServiceManager.GetService<IVisualStyleService>();
      Color color = visualStyle != null ? visualStyle.GetColor(SkinColors.Border) : SystemColors.ControlDark;
      using (SolidBrush brush = new SolidBrush(color))
        e.Graphics.FillRectangle(brush, ClientRectangle);
    }
  }
}
