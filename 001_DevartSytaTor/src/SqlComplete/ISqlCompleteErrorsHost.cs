/*
 * Extends a completion window host with error lookup at a point, which also returns the covered
 * text span through an out parameter, and marker text for an error.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.SytaTor.SqlComplete
{
  public interface ISqlCompleteErrorsHost : ISqlCompleteWindowHost, IWin32Window
  {
    IList<IError> GetErrors(Point position, out TextSpan errorTextSpan);
    string GetErrorMarkerText(IError error);
  }
}
