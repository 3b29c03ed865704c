/*
 * Checks that TrendCheckItem raises both of its events with the item itself as sender, so one
 * handler can serve several items.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using syvaNia;
using Xunit;

namespace Tests
{
	public class TrendCheckItemTests
	{
		[Fact]
		public void CheckedChangedIsRaisedOnceWithTheItemAsSender()
		{
			TrendCheckItem first = new TrendCheckItem();
			TrendCheckItem second = new TrendCheckItem();
			List<string> raised = new List<string>();
			CheckedChangedEventHandler handler = delegate(object sender, System.EventArgs e)
			{
				TrendCheckItem item = (TrendCheckItem)sender;
				raised.Add(item.Text + " " + item.Checked);
			};
			first.Text = "first";
			second.Text = "second";
			first.CheckedChanged += handler;
			second.CheckedChanged += handler;
			first.Checked = false;
			second.Checked = false;
			// Each assignment must raise exactly one event, in order, and the handler must already
			// see the new Checked value.
			Assert.Equal(new[] { "first False", "second False" }, raised);
		}

		[Fact]
		public void LinkClickedIsRaisedWithTheItemAsSenderAndTheLink()
		{
			TrendCheckItem item = new TrendCheckItem();
			// Reaches the private inner LinkLabel by reflection and calls its protected
			// OnLinkClicked, which raises a click on its first link without user input.
			LinkLabel label = (LinkLabel)typeof(TrendCheckItem)
				.GetField("lblLink", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item);
			object sender = null;
			LinkLabel.Link link = null;
			item.LinkClicked += delegate(object s, LinkLabelLinkClickedEventArgs e) { sender = s; link = e.Link; };
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
			Assert.Same(item, sender);
			// The forwarded arguments must carry the label's own Link object.
			Assert.Same(label.Links[0], link);
		}
	}
}
