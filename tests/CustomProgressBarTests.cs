/*
 * Checks CustomProgressBar by rendering it to a bitmap and reading pixel colors, so fill length,
 * clamping, stepping, orientation and border are asserted on what is actually drawn.
 */
using System.Drawing;
using System.Windows.Forms;
using WelneVio;
using Xunit;

namespace Tests
{
	public class CustomProgressBarTests
	{
		private static int FilledWidth(CustomProgressBar bar)
		{
			Bitmap bitmap = Painting.Paint(bar);
			int width = 0;
			while (width < bar.Width && Painting.Is(bitmap, width, bar.Height/2, bar.Color)) width++;
			for (int x = width; x < bar.Width; x++)
				Assert.False(Painting.Is(bitmap, x, bar.Height/2, bar.Color));
			return width;
		}

		[Fact]
		public void HorizontalFillIsClampedToTheRangeAndEmptyWithoutOne()
		{
			CustomProgressBar bar = new CustomProgressBar();
			bar.Minimum = 20;
			bar.Maximum = 70;
			bar.Value = 30;
			// (30-20)/(70-20) of the 120-pixel width gives 24; values past either end clamp to a
			// full or empty bar.
			Assert.Equal(24, FilledWidth(bar));
			bar.Value = 90;
			Assert.Equal(120, FilledWidth(bar));
			bar.Value = 0;
			Assert.Equal(0, FilledWidth(bar));
			bar.Value = 50;
			// With Minimum equal to Maximum the range is empty, and nothing is filled.
			bar.Minimum = 70;
			Assert.Equal(0, FilledWidth(bar));
			bar.Minimum = 0;
			bar.Maximum = 100000000;
			bar.Value = 50000000;
			// 50000000 times 120 exceeds the Int32 range, yet the fill must still be exactly half.
			Assert.Equal(60, FilledWidth(bar));
		}

		[Fact]
		public void PerformStepAndIncrementAdvanceTheValueAndTheFill()
		{
			CustomProgressBar bar = new CustomProgressBar();
			bar.PerformStep();
			Assert.Equal(60, bar.Value);
			// 72 and 36 are 60 and 30 hundredths of the 120-pixel width.
			Assert.Equal(72, FilledWidth(bar));
			bar.Increment(-30);
			Assert.Equal(30, bar.Value);
			Assert.Equal(36, FilledWidth(bar));
		}

		[Fact]
		public void VerticalFillGrowsUpFromTheBottom()
		{
			CustomProgressBar bar = new CustomProgressBar();
			bar.Orientation = Orientations.Vertical;
			bar.Size = new Size(10, 120);
			bar.Value = 25;
			Bitmap bitmap = Painting.Paint(bar);
			for (int y = 0; y < 120; y++)
				Assert.Equal(y >= 90, Painting.Is(bitmap, 5, y, bar.Color));
		}

		[Fact]
		public void DefaultBorderIsFlatAndNoneDrawsNone()
		{
			CustomProgressBar bar = new CustomProgressBar();
			bar.Value = 0;
			Color edge = ControlPaint.DarkDark(bar.BackColor);
			Point[] points = { new Point(60, 0), new Point(0, 5), new Point(60, 9), new Point(119, 5) };
			Bitmap bitmap = Painting.Paint(bar);
			foreach (Point p in points)
				Assert.True(Painting.Is(bitmap, p.X, p.Y, edge));
			bar.BorderStyle = BorderStyles.None;
			bitmap = Painting.Paint(bar);
			foreach (Point p in points)
				Assert.False(Painting.Is(bitmap, p.X, p.Y, edge));
		}
	}
}
