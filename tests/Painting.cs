using System.Drawing;
using System.Windows.Forms;

namespace Tests
{
	/// <summary>
	/// Paints a control's own OnPaint into a bitmap.
	/// </summary>
	internal static class Painting
	{
		public static Bitmap Paint(Control control)
		{
			Bitmap bitmap = new Bitmap(control.Width, control.Height);
			control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
			return bitmap;
		}

		public static bool Is(Bitmap bitmap, int x, int y, Color color)
		{
			return bitmap.GetPixel(x, y).ToArgb() == color.ToArgb();
		}
	}
}
