/*
 * Declares a source of the Windows Forms control that manages virtual relations.
 */
using System.Windows.Forms;

namespace Devart.SytaTor
{
	public interface IVirtualRelationManager
	{
		Control GetVRManagerControl();
	}
}
