#region Using Directives


#endregion

namespace Devart.Shell.Wizards
{
	/// <summary>
	/// Specifies the type for the progress bar used in a progress page.
	/// </summary>
	public enum ProgressType
	{
		/// <summary>
		/// The simple progress display.
		/// </summary>
		Simple = 0,
		/// <summary>
		/// The progress bar.
		/// </summary>
		Bar,
		/// <summary>
		/// The double progress bar.
		/// </summary>
		DoubleBar,
		/// <summary>
		/// The rotating circle.
		/// </summary>
		RotatingCircle
	}
}
