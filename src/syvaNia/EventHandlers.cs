using System;
using System.Windows.Forms;
namespace syvaNia
{
	/// <summary>
	/// Handler of TrendCheckItem.CheckedChanged.
	/// </summary>
	public delegate void CheckedChangedEventHandler(object sender, System.EventArgs e);
	/// <summary>
	/// Handler of TrendCheckItem.LinkClicked.
	/// </summary>
	public delegate void LinkClickedEventHandler(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e);
}
