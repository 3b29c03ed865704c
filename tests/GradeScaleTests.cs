/*
 * Checks that GradeScale draws 21 evenly spaced minor ticks and 5 longer major ticks in ForeColor,
 * and that it recomputes them after a resize.
 */
using System.Drawing;
using WelneVio;
using Xunit;

namespace Tests
{
	public class GradeScaleTests
	{
		[Fact]
		public void DrawsMinorAndMajorTicksInForeColorThatFollowAResize()
		{
			GradeScale scale = new GradeScale();
			scale.ForeColor = Color.Red;
			AssertTicks(scale);
			scale.Size = new Size(24, 200);
			AssertTicks(scale);
		}

		private static void AssertTicks(GradeScale scale)
		{
			Bitmap bitmap = Painting.Paint(scale);
			int center = scale.Width/2;
			for (int y = 0; y < scale.Height; y++)
			{
				bool minor = false, major = false;
				for (int i = 0; i <= 20; i++) minor |= (scale.Height-1)*i/20 == y;
				for (int i = 0; i <= 4; i++) major |= (scale.Height-1)*i/4 == y;
				Assert.Equal(minor || major, Painting.Is(bitmap, center, y, Color.Red));
				// Only major ticks reach column 1; for height 200 they sit on rows 0, 49, 99, 149
				// and 199.
				Assert.Equal(major, Painting.Is(bitmap, 1, y, Color.Red));
			}
		}
	}
}
