// Stand-in for the ActiveX RFB viewer control (CLSID 4b5f4d9b-2f16-422e-b15d-da5f12c60b51) and for
// the part that Windows' ActiveX hosting plays for its AxHost wrapper. The real control renders a
// remote desktop and talks to its server; this one connects to nothing and draws nothing. It keeps
// its settings, runs a session as a flag, and raises the session events on its connected sinks.
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace TaldeBex
{
	public class RFBViewer : IIRFBViewer
	{
		private readonly List<_IIRFBViewerEvents> sinks = new List<_IIRFBViewerEvents>();
		private bool running;

		/// <summary>
		/// The key sequences and refreshes that reached the control, so a caller can see them arrive.
		/// </summary>
		public readonly List<teKeySecuence> KeySecuences = new List<teKeySecuence>();
		public int Refreshes;

		public bool AutoSize { get; set; }
		public uint BackColor { get; set; }
		// There is no native window here.
		public int HWND { get { return 0; } }
		public IConnectionConfig Connection { get; set; } = new ConnectionConfig();
		public bool UseGateway { get; set; }
		public IGatewaySessionConfig GatewaySession { get; set; } = new GatewaySessionConfig();
		public IErrorData ErrorData { get; private set; }
		public bool Share { get; set; }
		public bool SendPointerEvents { get; set; }
		public bool SendKeyboardEvents { get; set; }
		public bool SendClipboardChanges { get; set; }
		public bool AcceptClipboardChanges { get; set; }
		public bool Emulate3ButtonsMouse { get; set; }
		public bool DisableLocalSpecialKeys { get; set; }
		public bool EnableBeep { get; set; }
		public bool DisableRemoteInput { get; set; }
		public bool RenderCursorLocally { get; set; }
		public bool AllowDesktopResize { get; set; }
		public bool RemoveWallpaper { get; set; }
		public bool RemoveBackgroundPattern { get; set; }
		public bool DisableEffects { get; set; }
		public teColorLevel ColorLevel { get; set; }
		public teEncodeType EncodeType { get; set; }
		public teWindowMode WindowMode { get; set; }

		public void SendKeySecuence(teKeySecuence keySecuence)
		{
			KeySecuences.Add(keySecuence);
		}

		public void Refresh()
		{
			Refreshes++;
		}

		/// <summary>
		/// Returns true, with an error object in ErrorData, when a session is already running.
		/// </summary>
		public bool StartSession()
		{
			if (running)
			{
				ErrorData = new ErrorDataObject();
				return true;
			}
			running = true;
			foreach (_IIRFBViewerEvents sink in sinks)
			{
				sink.OnStartSession();
			}
			return false;
		}

		public void TerminateSession()
		{
			if (!running)
			{
				return;
			}
			running = false;
			foreach (_IIRFBViewerEvents sink in sinks)
			{
				sink.OnTerminateSession();
			}
		}

		/// <summary>
		/// Does for the wrapper what Windows' AxHost does: makes the control, hands it to the wrapper
		/// through GetOcx and AttachInterfaces, and connects the event sink. CreateSink is not called,
		/// since Mono's connection point cookie throws and later ends the process.
		/// </summary>
		public static RFBViewer Attach(AxHost wrapper, _IIRFBViewerEvents sink)
		{
			RFBViewer control = new RFBViewer();
			BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			typeof(AxHost).GetField("instance", flags).SetValue(wrapper, control);
			typeof(AxHost).GetMethod("AttachInterfaces", flags).Invoke(wrapper, null);
			control.sinks.Add(sink);
			return control;
		}

		private class ConnectionConfig : IConnectionConfig
		{
		}

		private class GatewaySessionConfig : IGatewaySessionConfig
		{
		}

		private class ErrorDataObject : IErrorData
		{
		}
	}
}
