/*
 * Drives the AxIRFBViewer wrapper through a whole session and prints each result. A call made
 * before any control is attached fails. RFBViewer.Attach then binds a control and its event sink.
 * After that, settings, session starts, input and the session end go through the wrapper to the
 * control.
 */
using System;
using System.Windows.Forms;
using AxTaldeBex;
using TaldeBex;

class Program
{
	static void Main()
	{
		AxIRFBViewer viewer = new AxIRFBViewer();
		try
		{
			// No control is attached yet, so the wrapper throws InvalidActiveXStateException.
			viewer.StartSession();
		}
		catch (AxHost.InvalidActiveXStateException e)
		{
			Console.WriteLine("Before attaching: " + e);
		}

		// The stand-in control takes the place of the ActiveX viewer that Windows would host.
		RFBViewer control = RFBViewer.Attach(viewer, new AxIRFBViewerEventMulticaster(viewer));
		viewer.OnStartSession += (sender, e) => Console.WriteLine("OnStartSession, sender is the wrapper: " + (sender == viewer));
		viewer.OnTerminateSession += (sender, e) => Console.WriteLine("OnTerminateSession, sender is the wrapper: " + (sender == viewer));

		viewer.Share = true;
		viewer.DisableRemoteInput = true;
		viewer.ColorLevel = teColorLevel.Low;
		viewer.EncodeType = teEncodeType.Hextile;
		viewer.WindowMode = teWindowMode.Scroll;
		Console.WriteLine("Share: " + viewer.Share + ", DisableRemoteInput: " + viewer.DisableRemoteInput);
		Console.WriteLine("ColorLevel: " + viewer.ColorLevel + ", EncodeType: " + viewer.EncodeType + ", WindowMode: " + viewer.WindowMode);

		// The first start sets the session flag and raises OnStartSession, so it returns false.
		Console.WriteLine("StartSession returned: " + viewer.StartSession());
		// The session is already running, so the control returns true and stores a new error
		// object in ErrorData.
		Console.WriteLine("StartSession again returned: " + viewer.StartSession() + ", ErrorData set: " + (viewer.ErrorData != null));

		viewer.SendKeySecuence(teKeySecuence.CtrlAltDel);
		viewer.Refresh();
		Console.WriteLine("Key sequences at the control: " + string.Join(", ", control.KeySecuences) + "; refreshes: " + control.Refreshes);
		// This clears the flag and raises OnTerminateSession. A second call would do nothing.
		viewer.TerminateSession();
	}
}
