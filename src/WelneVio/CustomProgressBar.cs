/*
 * A Windows Forms control that paints its own progress bar. It draws a filled rectangle whose
 * length matches where Value lies between Minimum and Maximum, plus an optional one-pixel flat
 * border. All settings live in one private struct field. Most property setters store the new value
 * and call Refresh so the control repaints at once. OnPaint draws the border first, then the bar,
 * then runs the base handler.
 */
namespace WelneVio
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Resources;

	[ToolboxBitmap(typeof(ProgressBar)),
	System.ComponentModel.Description("Custom Progress Bar"), 
	System.ComponentModel.Browsable(false)]

	public sealed class CustomProgressBar : UserControl
	{
		private struct Model // model is just a struct to protect variables of the class
		{
			internal Orientations orientation;
			internal Styles style;
			internal Color color;
			internal int minimum;
			internal int maximum;
			internal int step;
			internal int value;
			internal BorderStyles borderStyle;
			internal System.ComponentModel.Container components;
		}
		/// <summary>
		/// Model is a value type, so its fields are changed in place through this field; editing a
		/// local copy of self would leave the control unchanged.
		/// </summary>
		private Model self = new Model(); 
		
		public CustomProgressBar()
		{
			self.value = 50;
			self.maximum = 100;
			self.step	 = 10;
			self.color   = Color.DarkBlue;
			InitializeComponent();
			// With these three styles, OnPaint does all the drawing through a buffer, which
			// reduces flicker.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			Size = new Size(120, 10);
		}

		[Category("CustomProgressBar"), 
		Description("CustomProgressBar Maximum Value"),
		RefreshProperties(RefreshProperties.All)]

		public int Maximum
		{
			get{ return self.maximum;}
			
			set{self.maximum = value; Refresh();}
		}

		[RefreshProperties(RefreshProperties.All),
		Description("CustomProgressBar Minimum Value"),
		Category("CustomProgressBar")]
		

		public int Minimum 
		{
			get{ return self.minimum;}
			
			set{self.minimum = value; Refresh();}
		}
		
		[Category("CustomProgressBar"), 
		Description("CustomProgressBar Step"),
		RefreshProperties(RefreshProperties.All)]

		public int Step 
		{
			get { return self.step;}
			
			// Unlike the other setters, this one does not repaint, because changing the step alone
			// alters nothing visible.
			set	{self.step = value;}
		}

		[Category("CustomProgressBar"), 
		Description("CustomProgressBar Current Value")]
		
		public int Value 
		{
			get { return self.value;}
			
			// The value is stored as given, even outside Minimum..Maximum; drawBar clamps it only
			// for drawing.
			set	{self.value = value; Refresh();}
		}

		[RefreshProperties(RefreshProperties.All),
		Category("CustomProgressBar"), 
		Description("CustomProgressBar Color")]

		public Color Color
		{
			get { return self.color;}
			
			set	{self.color = value; Refresh();}
		}

		[Category("CustomProgressBar"), 
		Description("CustomProgressBar Border Style")]

		public BorderStyles BorderStyle
		{
			get { return self.borderStyle;}
			
			set	{self.borderStyle = value; Refresh();}
		}

		[Category("CustomProgressBar"), 
		Description("CustomProgressBar Orientation")]

		public Orientations Orientation
		{
			get { return self.orientation;}
			
			set	{self.orientation = value; Refresh();}
		}
		
		[Category("CustomProgressBar"), 
		Description("CustomProgressBar Style")]

		public Styles Style
		{
			get { return self.style;}
			
			set	{self.style = value; Refresh();}
		}

		public void PerformStep() // Advance Self.Value by Self.Step
		{
			// Nothing limits the sum, so repeated steps can carry the value past Maximum; the bar
			// then simply stays full.
			self.value += Step;
			Refresh();
		}
		
		public void Increment(int value) // Advance Self.Value by value
		{
			self.value += value;
			Refresh();
		}

		private void drawBorder(Graphics g)
		{
			// Only FlatBorder draws anything; any other style leaves the edges unpainted.
			if (BorderStyle != BorderStyles.FlatBorder) return;
			Color drawColor = ControlPaint.DarkDark(BackColor);
			Pen myPen = new Pen(drawColor, 1); 
			g.DrawLine(myPen, 0,0, Width, 0);
			g.DrawLine(myPen, 0,0, 0, Height);
			// The bottom and right lines use Height-1 and Width-1 so they fall on the last visible
			// pixel.
			g.DrawLine(myPen, 0, Height-1, Width - 1, Height-1);
			g.DrawLine(myPen, Width - 1, 0, Width - 1, Height - 1);
			myPen.Dispose();
		}

		private void drawBar(Graphics g) // gonna draw the bar an a background rectangle as it changes
		{	
			// An empty or inverted range draws no bar, which also avoids dividing by zero below.
			if (this.Minimum >= this.Maximum) return;
			int x = self.value;
			if (x > Maximum) x = Maximum;
			if (x < Minimum) x = Minimum;
			if (this.Orientation == Orientations.Horizontal)
			{
				// Widening to long keeps the product from overflowing int. Example: range 0..100,
				// value 50, Width 120 gives 50*120/100 = 60 pixels filled.
				int width = (int)((long)(x - Minimum) * this.Width / (Maximum - Minimum));
				using (SolidBrush brush = new SolidBrush(self.color)) g.FillRectangle(brush, 0,0, width, this.Height);
			}
			else
			{
				int height = (int)((long)(x - Minimum) * this.Height / (Maximum - Minimum));
				// The vertical bar grows upward from the bottom. Example: Height 10, range 0..100,
				// value 30 gives height 3, so the fill starts at y = 7.
				using (SolidBrush brush = new SolidBrush(self.color)) g.FillRectangle(brush, 0, this.Height - height, this.Width, this.Height);
			}
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			drawBorder(g);
			drawBar(g);
			base.OnPaint(e);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			// The bar's length depends on the control's size, so a resize needs a repaint.
			Refresh();
		}

		protected override void Dispose( bool disposing)
		{
			// The components container is disposed only on an explicit Dispose, not from a
			// finalizer.
			if (disposing)
			{
				if (self.components != null)
				{
					self.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		
		private void InitializeComponent()
		{
			self.components = new System.ComponentModel.Container();
		}
		#endregion

	}
}
