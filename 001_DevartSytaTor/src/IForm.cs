using System.Windows.Forms;

namespace Devart.SytaTor
{
	/// <summary>Represents a specialized window that inherits from <see cref="Form"/> and is used as a visual interface element of the application.</summary>
	public interface IForm
  {
    #region Methods
    /// <summary>
    /// Shows the form modally; the caller disposes it afterwards.
    /// </summary>
    System.Windows.Forms.DialogResult ShowDialog();
    void Dispose();
    #endregion
  }
}
