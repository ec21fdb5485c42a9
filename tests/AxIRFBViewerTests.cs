using System.Drawing;
using System.Windows.Forms;
using AxTaldeBex;
using Xunit;

namespace AxTaldeBex.Tests
{
	public class AxIRFBViewerTests
	{
		[Fact]
		public void MembersThrowUntilAControlIsAttachedButBackColorIsKept()
		{
			AxIRFBViewer viewer = new AxIRFBViewer();

			Assert.Contains("PropertyGet:Share", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.Share).ToString());
			Assert.Contains("PropertySet:Share", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.Share = true).ToString());
			Assert.Contains("Invoke:StartSession", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.StartSession()).ToString());

			viewer.BackColor = Color.Teal;
			Assert.Equal(Color.Teal, viewer.BackColor);
		}
	}
}
