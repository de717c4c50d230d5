/*
 * Enumerates the four sides Left, Top, Right and Bottom as panel cling types.
 */
namespace FenteVo.GUI
{
	public enum PanelClingType
	{
		Left,
		Top,
		Right,
		Bottom
	}
}
