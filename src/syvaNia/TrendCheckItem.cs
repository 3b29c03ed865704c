using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace syvaNia
{	
	/// <summary>
	/// Summary description for TrendCheckItem.
	/// </summary>
	public class TrendCheckItem : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.CheckBox CheckBox;
		private System.Windows.Forms.LinkLabel lblLink;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Designer.
		/// </summary>
		public TrendCheckItem()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Text.
		/// </summary>
		public override string Text
		{
			// Text is routed to the link label, so the base control's own Text is never set or
			// read.
			get{return this.lblLink.Text;}
			set{this.lblLink.Text = value;}
		}

		/// <summary>
		/// Color.
		/// </summary>
		public System.Drawing.Color Color{
			// The trend colour is stored as the checkbox background, so the 26x13 checkbox doubles
			// as the legend swatch.
			get{return this.CheckBox.BackColor;}
			set{this.CheckBox.BackColor = value;}
		}


		/// <summary>
		/// Checked.
		/// </summary>
		public bool Checked
		{
			get{return this.CheckBox.Checked;}
			set{this.CheckBox.Checked = value;}
		}
		/// <summary>
		/// CheckedChanged.
		/// </summary>
		public event CheckedChangedEventHandler CheckedChanged;
		/// <summary>
		/// Hosts subscribe to this and to CheckedChanged; both are raised with this control as
		/// sender, not the inner CheckBox or link label.
		/// </summary>
		public event LinkClickedEventHandler LinkClicked;


		/// <summary>
		/// OnCheckedChanged.
		/// </summary>
		/// <param name="e">EventArgs</param>
		protected virtual void OnCheckedChanged(EventArgs e)
 		{
			// With no subscribers, the toggle is silently dropped; the checkbox state still
			// changes.
			if(this.CheckedChanged!=null)
				CheckedChanged(this, e);
 		}
		/// <summary>
		/// On CheckBox Check Changed.
		/// </summary>
 		private void CheckBox_CheckedChanged(object sender, System.EventArgs e) {
 			// On CheckBox Check Changed.
			OnCheckedChanged(e);
 		}

 		// OnLinkClicked.
		protected virtual void OnLinkClicked(System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
 		{
			// raise LinkClicked event
			if(this.LinkClicked!=null)
				LinkClicked(this, e);
 		}

		/// <summary>
		/// On link click.
		/// </summary>
 		private void lblLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			// On link clicked.
			OnLinkClicked(e);
 		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child controls in Controls are disposed by the base call; only the components
			// container needs releasing here.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.CheckBox = new System.Windows.Forms.CheckBox();
			this.lblLink = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();

			// 
			// CheckBox
			// 
			this.CheckBox.BackColor = System.Drawing.Color.Red;
			this.CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CheckBox.Checked = true;
			this.CheckBox.Location = new System.Drawing.Point(0, 0);
			this.CheckBox.Name = "CheckBox";
			this.CheckBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CheckBox.Size = new System.Drawing.Size(26, 13);
			this.CheckBox.TabIndex = 0;
			this.CheckBox.UseVisualStyleBackColor = false;
			this.CheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);

			// 
			// lblLink
			// 
			this.lblLink.AutoSize = true;
			this.lblLink.Location = new System.Drawing.Point(32, 0);
			this.lblLink.Name = "lblLink";
			this.lblLink.Size = new System.Drawing.Size(49, 13);
			this.lblLink.TabIndex = 1;
			this.lblLink.TabStop = true;
			this.lblLink.Text = "Trend1";
			this.lblLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLink_LinkClicked);

			// 
			// TrendCheckItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.lblLink);
			this.Controls.Add(this.CheckBox);
			this.Name = "TrendCheckItem";
			this.Size = new System.Drawing.Size(150, 13);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

	}
}
