/*
 * Builds and runs a demo window with two progress bars, a step button, a grade scale and two trend
 * items on one form, and logs each trend item's check and link events to the console. The button's
 * click handler captures both bars and steps them together. Both trend items share the same two
 * static handlers, which tell the items apart by the sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WelneVio;
using syvaNia;

namespace Example
{
	/// <summary>
	/// A form that hosts the controls of both libraries.
	/// </summary>
	public class Program
	{
		/// <summary>
		/// Windows Forms needs the UI thread to run in a single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Form form = new Form();
			form.Text = "Example";
			form.Size = new Size(320, 220);

			CustomProgressBar horizontal = new CustomProgressBar();
			horizontal.Location = new Point(10, 10);

			CustomProgressBar vertical = new CustomProgressBar();
			vertical.Orientation = Orientations.Vertical;
			vertical.BorderStyle = BorderStyles.None;
			vertical.Color = Color.DarkGreen;
			vertical.Location = new Point(140, 10);
			vertical.Size = new Size(10, 100);

			Button button = new Button();
			button.Text = "Step";
			button.Location = new Point(10, 30);
			// One click advances each bar by its own step.
			button.Click += delegate { horizontal.PerformStep(); vertical.PerformStep(); };

			GradeScale scale = new GradeScale();
			scale.Location = new Point(155, 10);

			TrendCheckItem first = new TrendCheckItem();
			first.Text = "Pressure";
			first.Color = Color.Orange;
			first.Location = new Point(10, 130);

			TrendCheckItem second = new TrendCheckItem();
			second.Text = "Temperature";
			second.Color = Color.SteelBlue;
			second.Location = new Point(10, 150);

			foreach (TrendCheckItem item in new TrendCheckItem[] { first, second })
			{
				item.CheckedChanged += new CheckedChangedEventHandler(Item_CheckedChanged);
				// Fully qualified because System.Windows.Forms also declares a
				// LinkClickedEventHandler.
				item.LinkClicked += new syvaNia.LinkClickedEventHandler(Item_LinkClicked);
			}

			form.Controls.AddRange(new Control[] { horizontal, vertical, button, scale, first, second });
			// Blocks until the form is closed.
			Application.Run(form);
		}

		private static void Item_CheckedChanged(object sender, EventArgs e)
		{
			// The cast holds because this handler is only attached to TrendCheckItem instances.
			TrendCheckItem item = (TrendCheckItem)sender;
			Console.WriteLine("CheckedChanged: " + item.Text + " Checked=" + item.Checked);
		}

		private static void Item_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			TrendCheckItem item = (TrendCheckItem)sender;
			Console.WriteLine("LinkClicked: " + item.Text + " Checked=" + item.Checked);
		}
	}
}
