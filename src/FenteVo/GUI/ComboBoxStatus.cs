/*
 * Internal enum telling a combo box's hover state from normal.
 */
using System.Drawing.Design;

namespace FenteVo.GUI
{
	internal enum ComboBoxStatus
	{
		Hover,
		Normal
	}
}
