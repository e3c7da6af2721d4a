using System.Drawing;
using System.Windows.Forms;

namespace Devart.Shell.Controls {
  /// <summary>
  /// A user control laid out for a 6x13 font that scales itself to the font of the form it is shown on.
  /// </summary>
  public class ScalableControl : UserControl {
    private bool scaleControls = true;

    public ScalableControl() {
      AutoScaleDimensions = new SizeF(6F, 13F);
    }

    public bool ScaleControls {
      get { return scaleControls; }
      set { scaleControls = value; }
    }

    public void PerformFontScaling() {
      if (scaleControls) {
        AutoScaleMode = AutoScaleMode.Font;
        PerformAutoScale();
      }
    }
  }
}
