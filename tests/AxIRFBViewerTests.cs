/*
 * Checks the AxIRFBViewer wrapper against an RFBViewer bound by RFBViewer.Attach. Before
 * attaching, reads, writes and calls throw an exception that names the member, while BackColor is
 * kept. After attaching, each setting lands on the matching control property and reads back.
 * Session starts and ends raise the wrapper's events with the wrapper as sender, and key sequences
 * and refreshes reach the control. Each test builds its own wrapper and control, so no state
 * carries between tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxTaldeBex;
using TaldeBex;
using Xunit;

namespace AxTaldeBex.Tests
{
	public class AxIRFBViewerTests
	{
		[Fact]
		public void MembersThrowUntilAControlIsAttachedButBackColorIsKept()
		{
			AxIRFBViewer viewer = new AxIRFBViewer();

			// The exception text names the kind of access and the member, so each assertion shows
			// which path threw.
			Assert.Contains("PropertyGet:Share", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.Share).ToString());
			Assert.Contains("PropertySet:Share", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.Share = true).ToString());
			Assert.Contains("Invoke:StartSession", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.StartSession()).ToString());

			viewer.BackColor = Color.Teal;
			Assert.Equal(Color.Teal, viewer.BackColor);
		}

		/// <summary>
		/// These are the wrapper's bool properties. CtlAutoSize is the wrapper's name for the
		/// control's AutoSize.
		/// </summary>
		private static readonly string[] Options =
		{
			"CtlAutoSize", "UseGateway", "Share", "SendPointerEvents", "SendKeyboardEvents", "SendClipboardChanges",
			"AcceptClipboardChanges", "Emulate3ButtonsMouse", "DisableLocalSpecialKeys", "EnableBeep", "DisableRemoteInput",
			"RenderCursorLocally", "AllowDesktopResize", "RemoveWallpaper", "RemoveBackgroundPattern", "DisableEffects"
		};

		[Fact]
		public void EachSettingReachesItsOwnControlSettingAndReadsBack()
		{
			AxIRFBViewer viewer = new AxIRFBViewer();
			RFBViewer control = RFBViewer.Attach(viewer, new AxIRFBViewerEventMulticaster(viewer));
			// This reads the control property matching a wrapper property name, with CtlAutoSize
			// mapped to AutoSize.
			Func<string, bool> atControl = name => (bool)typeof(RFBViewer).GetProperty(name == "CtlAutoSize" ? "AutoSize" : name).GetValue(control);

			foreach (string name in Options)
			{
				PropertyInfo option = typeof(AxIRFBViewer).GetProperty(name);
				option.SetValue(viewer, true);
				// Only the option just set may read true at the control. For example, after
				// setting Share the filter must yield just Share, so a setter that wrote another
				// property fails. Resetting each option to false keeps this check exact for the
				// next name.
				Assert.Equal(new[] { name }, Options.Where(atControl));
				Assert.True((bool)option.GetValue(viewer));
				option.SetValue(viewer, false);
			}

			viewer.ColorLevel = teColorLevel.Low;
			viewer.EncodeType = teEncodeType.Hextile;
			viewer.WindowMode = teWindowMode.Scroll;
			Assert.Equal(new object[] { teColorLevel.Low, teEncodeType.Hextile, teWindowMode.Scroll }, new object[] { control.ColorLevel, control.EncodeType, control.WindowMode });
			Assert.Equal(new object[] { teColorLevel.Low, teEncodeType.Hextile, teWindowMode.Scroll }, new object[] { viewer.ColorLevel, viewer.EncodeType, viewer.WindowMode });

			// Each object comes from a separate RFBViewer. Assert.Same therefore proves that the
			// wrapper hands over and returns this very object, not the control's own default.
			IConnectionConfig connection = new RFBViewer().Connection;
			IGatewaySessionConfig gatewaySession = new RFBViewer().GatewaySession;
			viewer.Connection = connection;
			viewer.GatewaySession = gatewaySession;
			Assert.Same(connection, control.Connection);
			Assert.Same(connection, viewer.Connection);
			Assert.Same(gatewaySession, control.GatewaySession);
			Assert.Same(gatewaySession, viewer.GatewaySession);
			// The control has no native window, so HWND reads 0 through the wrapper.
			Assert.Equal(0, viewer.HWND);
		}

		[Fact]
		public void ASessionStartsRefusesASecondStartAndEndsWithBothEventsFromTheWrapper()
		{
			AxIRFBViewer viewer = new AxIRFBViewer();
			RFBViewer control = RFBViewer.Attach(viewer, new AxIRFBViewerEventMulticaster(viewer));
			List<string> events = new List<string>();
			viewer.OnStartSession += (sender, e) => events.Add("start " + (sender == viewer));
			viewer.OnTerminateSession += (sender, e) => events.Add("terminate " + (sender == viewer));

			// The first start returns false and leaves ErrorData null. The second finds the
			// session running, so it returns true with a new error object.
			Assert.False(viewer.StartSession());
			Assert.Null(viewer.ErrorData);
			Assert.True(viewer.StartSession());
			Assert.NotNull(viewer.ErrorData);
			Assert.Same(control.ErrorData, viewer.ErrorData);
			viewer.TerminateSession();

			// Only one start event arrives, because the refused second start raises nothing.
			Assert.Equal(new[] { "start True", "terminate True" }, events);
		}

		[Fact]
		public void KeySequencesAndRefreshesReachTheControl()
		{
			AxIRFBViewer viewer = new AxIRFBViewer();
			RFBViewer control = RFBViewer.Attach(viewer, new AxIRFBViewerEventMulticaster(viewer));

			viewer.SendKeySecuence(teKeySecuence.AltTab);
			viewer.Refresh();

			Assert.Equal(teKeySecuence.AltTab, Assert.Single(control.KeySecuences));
			Assert.Equal(1, control.Refreshes);
		}

		[Fact]
		public void AnEventWithNoSubscriberIsDropped()
		{
			AxIRFBViewer viewer = new AxIRFBViewer();
			RFBViewer.Attach(viewer, new AxIRFBViewerEventMulticaster(viewer));

			// No handlers are added, so the start and end events have no subscriber. The test
			// passes if raising them does not throw.
			Assert.False(viewer.StartSession());
			viewer.TerminateSession();
		}
	}
}
