/*
 * Paints a vertical tick scale: the control's paint handler draws horizontal lines in the fore
 * color at evenly spaced heights, centered across the width, with wider lines for higher tick
 * levels.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace WelneVio
{
	/// <summary>
	/// Summary description for GradeScale.
	/// </summary>
	public class GradeScale : System.Windows.Forms.UserControl
	{
		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region InitializeComponent
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// GradeScale
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "Grade Scale";
			this.Size = new System.Drawing.Size(32, 180);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Grade_Paint);
			this.ResumeLayout(false);
		}
		#endregion
		#endregion

		public GradeScale()
		{
			InitializeComponent();
			// Replaces the designer size of 32 by 180 with 12 by 100.
			this.Width = 12;
			this.Height = 100;
		}
		
		#region Painting
		private void Grade_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Color color = this.ForeColor;
			Pen pen = new Pen(color, 1);
			int minorCount = 20;
			int middleCount = 0;
			int majorCount = 4;
			// With width 12, minor ticks span 8 to 12 pixels (half width 2) and major ticks 0 to
			// 12 (half width 6).
			int center = this.Width/2;
			int minorHalf = this.Width/6;
			int middleHalf = this.Width*2/6;
			int majorHalf = this.Width*3/6;

			for (int i = 0; i <= minorCount; i++)
			{
				// Avoids dividing by zero below, so a count of zero draws no ticks at that level.
				if (minorCount == 0) break;
				// Height-1 puts the last tick on the bottom row; with height 100, integer division
				// gives 99*1/20 = 4.
				int y = (this.Height-1)*i/minorCount;
				graphics.DrawLine(pen, center-minorHalf, y, center+minorHalf, y);
			}

			for (int i = 0; i <= middleCount; i++)
			{
				if (middleCount == 0) break;
				int y = (this.Height-1)*i/middleCount;
				graphics.DrawLine(pen, center-middleHalf, y, center+middleHalf, y);
			}

			for (int i = 0; i <= majorCount; i++)
			{
				if (majorCount == 0) break;
				int y = (this.Height-1)*i/majorCount;
				graphics.DrawLine(pen, center-majorHalf, y, center+majorHalf, y);
			}
			// The pen is disposed after all three loops have finished using it.
			pen.Dispose();
		}
		#endregion
	}
}
