using System.Windows.Forms;

namespace WelneVio
{
	/// <summary>
	/// Enumerator for Border Styles.
	/// </summary>
	public enum BorderStyles
	{
		None=1,
		Classic=0,
		FlatBorder=0,
	};
	/// <summary>
	/// Enumerator for Element Orientation.
	/// </summary>
	public enum Orientations
	{
		Vertical=1,
		Classic=0,
		Horizontal=0,
	};
	/// <summary>
	/// Enumerator for Element Styles.
	/// </summary>
	public enum Styles
	{
		Solid=1,
		Classic=0,
	};
}
