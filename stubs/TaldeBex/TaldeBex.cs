// Stand-in for the viewer control's type library, which Windows imports from the ActiveX control
// as the assembly TaldeBex. Neither can be had here. It holds only the types and members that
// AxTaldeBex calls.
namespace TaldeBex
{
	public interface IIRFBViewer
	{
		bool AutoSize { get; set; }
		uint BackColor { get; set; }
		int HWND { get; }
		IConnectionConfig Connection { get; set; }
		bool UseGateway { get; set; }
		IGatewaySessionConfig GatewaySession { get; set; }
		IErrorData ErrorData { get; }
		bool Share { get; set; }
		bool SendPointerEvents { get; set; }
		bool SendKeyboardEvents { get; set; }
		bool SendClipboardChanges { get; set; }
		bool AcceptClipboardChanges { get; set; }
		bool Emulate3ButtonsMouse { get; set; }
		bool DisableLocalSpecialKeys { get; set; }
		bool EnableBeep { get; set; }
		bool DisableRemoteInput { get; set; }
		bool RenderCursorLocally { get; set; }
		bool AllowDesktopResize { get; set; }
		bool RemoveWallpaper { get; set; }
		bool RemoveBackgroundPattern { get; set; }
		bool DisableEffects { get; set; }
		teColorLevel ColorLevel { get; set; }
		teEncodeType EncodeType { get; set; }
		teWindowMode WindowMode { get; set; }
		void SendKeySecuence(teKeySecuence keySecuence);
		void Refresh();
		bool StartSession();
		void TerminateSession();
	}

	public interface _IIRFBViewerEvents
	{
		void OnTerminateSession();
		void OnStartSession();
	}

	public interface IConnectionConfig
	{
	}

	public interface IGatewaySessionConfig
	{
	}

	public interface IErrorData
	{
	}

	public enum teColorLevel
	{
		Full,
		Low
	}

	public enum teEncodeType
	{
		Raw,
		Hextile
	}

	public enum teWindowMode
	{
		Fit,
		Scroll
	}

	public enum teKeySecuence
	{
		CtrlAltDel,
		AltTab
	}
}
