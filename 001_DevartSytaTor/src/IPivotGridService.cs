using System;
using System.Runtime.InteropServices;
using Devart.Shell;

namespace Devart.SytaTor
{
	[Guid("DB50B965-88AD-478d-B05E-F5CE2B3F89E2")]
	public interface IPivotGridService
	{
		/// <summary>
		/// Creates the pivot grid.
		/// </summary>
		IDocumentViewControl CreatePivotGrid();
	}
}
