/*
 * Hosts a COM control inside a Windows Forms window through AxHost, and exposes its
 * TaldeBex.IIRFBViewer interface as ordinary .NET properties, methods and events. AxHost calls
 * AttachInterfaces to fill the ocx field, then CreateSink to connect events. Every wrapped member
 * except BackColor reads that field and throws InvalidActiveXStateException while it is null, so
 * those members work only once the control exists. Events travel the other way: the control calls
 * AxIRFBViewerEventMulticaster through the _IIRFBViewerEvents connection point, which forwards
 * each call to an internal Raise method on the owning wrapper, which then invokes the public .NET
 * event. DetachSink ends that connection through the cookie saved in CreateSink.
 */
using TaldeBex;
using AxHost = System.Windows.Forms.AxHost;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace AxTaldeBex
{


/// <summary>
///This class contains the wrapper class that uses the 
///  AxHost class functionality.
/// </summary>
[DefaultEvent("OnTerminateSession")]
[AxHost.ClsidAttribute("{4b5f4d9b-2f16-422e-b15d-da5f12c60b51}")]
[DesignTimeVisible(true)]
public class AxIRFBViewer : AxHost
{

	/// <summary>
	/// Typed interface onto the hosted control, assigned in AttachInterfaces. Before that, or if
	/// the cast there failed, it is null, and each wrapped member checks it before forwarding.
	/// </summary>
	private TaldeBex.IIRFBViewer ocx;
	/// <summary>
	/// Created in CreateSink with this wrapper as its parent and handed to the connection point as
	/// the object that receives the control's outgoing calls.
	/// </summary>
	private AxIRFBViewerEventMulticaster eventMulticaster;
	/// <summary>
	/// Handle returned when the sink is connected. DetachSink calls Disconnect on it so the control
	/// stops calling the multicaster.
	/// </summary>
	private AxHost.ConnectionPointCookie cookie;

	/// <summary>
	/// The string passed to AxHost is the same CLSID as in the ClsidAttribute above, and AxHost
	/// uses it to create the COM object.
	/// </summary>
	public AxIRFBViewer() : base("4b5f4d9b-2f16-422e-b15d-da5f12c60b51")
	{
	}


	/// <summary>
	/// The Ctl prefix keeps this name apart from the AutoSize property that Control already
	/// defines. The value read and written is the control's own AutoSize.
	/// </summary>
	[DispId(-500)]
	[Bindable(BindableSupport.Yes)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool CtlAutoSize
	{
		get
		{
			// With no control interface, the getter throws InvalidActiveXStateException naming the
			// member and PropertyGet rather than failing with a NullReferenceException. The setter
			// does the same with PropertySet, and every other wrapped member except BackColor
			// follows this pattern.
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.AutoSize;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.AutoSize = value;
		}
	}

	/// <summary>
	/// Unlike the other properties, this one overrides Control.BackColor and never throws when the
	/// control is missing: reads fall back to the base value, and writes always reach the base.
	/// </summary>
	[ComAliasName("System.UInt32")]
	[DispId(-501)]
	[Bindable(BindableSupport.Yes)]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public override System.Drawing.Color BackColor
	{
		get
		{
			// PropsValid gates the read, so the base value is returned until AxHost treats the
			// control's properties as usable. GetColorFromOleColor turns the control's uint OLE
			// color back into a Color.
			if (ocx != null && PropsValid())
			{
				return GetColorFromOleColor(ocx.BackColor);
			}
			return base.BackColor;
		}
		set
		{
			// Setting the base first means a color assigned while ocx is null is still what the
			// getter returns then. GetOleColorFromColor converts Color.Red, for example, to the
			// OLE value 0x000000FF, because OLE colors store red in the low byte.
			base.BackColor = value;
			if (ocx != null)
			{
				ocx.BackColor = GetOleColorFromColor(value);
			}
		}
	}

	/// <summary>
	/// Read-only. It returns the window handle value reported by the control as an int, taken from
	/// the control rather than from this wrapper's own Handle.
	/// </summary>
	[ComAliasName("System.Int32")]
	[DispId(-515)]
	[Bindable(BindableSupport.Yes)]
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual int HWND
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HWND", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.HWND;
		}
	}

	/// <summary>
	/// The interface reference is passed both ways without inspection. A null assigned here reaches
	/// the control unchanged, because the wrapper checks only ocx.
	/// </summary>
	[DispId(1)]
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual TaldeBex.IConnectionConfig Connection
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Connection", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.Connection;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Connection", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.Connection = value;
		}
	}

	/// <summary>
	/// The wrapper keeps no copy of this value, so every read asks the control again.
	/// </summary>
	[DispId(2)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool UseGateway
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("UseGateway", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.UseGateway;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("UseGateway", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.UseGateway = value;
		}
	}

	/// <summary>
	/// Like Connection, this is Browsable(false) and hidden from designer serialization, so it can
	/// only be set from code, not from the property grid.
	/// </summary>
	[DispId(3)]
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual TaldeBex.IGatewaySessionConfig GatewaySession
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GatewaySession", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.GatewaySession;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GatewaySession", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.GatewaySession = value;
		}
	}

	/// <summary>
	/// Read-only with no setter. It hands out whatever error object the control currently holds,
	/// which callers can inspect after a call such as StartSession.
	/// </summary>
	[DispId(4)]
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual TaldeBex.IErrorData ErrorData
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ErrorData", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.ErrorData;
		}
	}

	/// <summary>
	/// This option and the boolean options that follow appear in the property grid.
	/// DesignerSerializationVisibility.Hidden keeps the designer from writing them as assignments
	/// in generated code.
	/// </summary>
	[DispId(7)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool Share
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Share", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.Share;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Share", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.Share = value;
		}
	}

	[DispId(8)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool SendPointerEvents
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SendPointerEvents", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.SendPointerEvents;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SendPointerEvents", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.SendPointerEvents = value;
		}
	}

	[DispId(9)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool SendKeyboardEvents
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SendKeyboardEvents", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.SendKeyboardEvents;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SendKeyboardEvents", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.SendKeyboardEvents = value;
		}
	}

	[DispId(10)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool SendClipboardChanges
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SendClipboardChanges", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.SendClipboardChanges;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SendClipboardChanges", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.SendClipboardChanges = value;
		}
	}

	[DispId(11)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool AcceptClipboardChanges
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AcceptClipboardChanges", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.AcceptClipboardChanges;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AcceptClipboardChanges", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.AcceptClipboardChanges = value;
		}
	}

	[DispId(12)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool Emulate3ButtonsMouse
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Emulate3ButtonsMouse", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.Emulate3ButtonsMouse;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Emulate3ButtonsMouse", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.Emulate3ButtonsMouse = value;
		}
	}

	[DispId(13)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool DisableLocalSpecialKeys
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DisableLocalSpecialKeys", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.DisableLocalSpecialKeys;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DisableLocalSpecialKeys", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.DisableLocalSpecialKeys = value;
		}
	}

	[DispId(14)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool EnableBeep
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EnableBeep", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.EnableBeep;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EnableBeep", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.EnableBeep = value;
		}
	}

	[DispId(15)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool DisableRemoteInput
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DisableRemoteInput", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.DisableRemoteInput;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DisableRemoteInput", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.DisableRemoteInput = value;
		}
	}

	[DispId(16)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool RenderCursorLocally
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RenderCursorLocally", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.RenderCursorLocally;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RenderCursorLocally", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.RenderCursorLocally = value;
		}
	}

	/// <summary>
	/// Each getter and setter here crosses into the COM control on every access. Because no value
	/// is cached in the wrapper, a read right after a write returns whatever the control actually
	/// stored.
	/// </summary>
	[DispId(17)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool AllowDesktopResize
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AllowDesktopResize", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.AllowDesktopResize;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AllowDesktopResize", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.AllowDesktopResize = value;
		}
	}

	[DispId(18)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool RemoveWallpaper
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RemoveWallpaper", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.RemoveWallpaper;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RemoveWallpaper", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.RemoveWallpaper = value;
		}
	}

	[DispId(19)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool RemoveBackgroundPattern
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RemoveBackgroundPattern", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.RemoveBackgroundPattern;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RemoveBackgroundPattern", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.RemoveBackgroundPattern = value;
		}
	}

	[DispId(20)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool DisableEffects
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DisableEffects", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.DisableEffects;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DisableEffects", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.DisableEffects = value;
		}
	}

	/// <summary>
	/// The wrapper does no range test on enum values, so an undefined teColorLevel value reaches
	/// the control as its raw integer.
	/// </summary>
	[DispId(21)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual TaldeBex.teColorLevel ColorLevel
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ColorLevel", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.ColorLevel;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ColorLevel", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.ColorLevel = value;
		}
	}

	/// <summary>
	/// Same unchecked enum pass-through as ColorLevel.
	/// </summary>
	[DispId(22)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual TaldeBex.teEncodeType EncodeType
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EncodeType", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.EncodeType;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EncodeType", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.EncodeType = value;
		}
	}

	[DispId(25)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual TaldeBex.teWindowMode WindowMode
	{
		get
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("WindowMode", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.WindowMode;
		}
		set
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("WindowMode", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.WindowMode = value;
		}
	}

	/// <summary>
	/// These events are raised only by RaiseOnOnTerminateSession and RaiseOnOnStartSession, which
	/// the multicaster calls when the control fires the matching COM event. A handler added before
	/// CreateSink runs still fires, because the Raise methods read the event field at call time.
	/// </summary>
	public event System.EventHandler OnTerminateSession;
	public event System.EventHandler OnStartSession;

	/// <summary>
	/// Forwards a teKeySecuence value to the control. As with the enum properties, the wrapper does
	/// not validate it.
	/// </summary>
	public virtual void SendKeySecuence(TaldeBex.teKeySecuence keySecuence)
	{
		if (ocx == null)
		{
			throw new AxHost.InvalidActiveXStateException("SendKeySecuence", AxHost.ActiveXInvokeKind.MethodInvoke);
		}
		ocx.SendKeySecuence(keySecuence);
	}

	/// <summary>
	/// Declared without new or override, so it hides Control.Refresh. A call through a Control
	/// reference runs the base repaint, while a call through an AxIRFBViewer reference goes to the
	/// control's Refresh.
	/// </summary>
	public virtual void Refresh()
	{
		if (ocx == null)
		{
			throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
		}
		ocx.Refresh();
	}

	/// <summary>
	/// This method does not raise OnStartSession itself. That event arrives only through the event
	/// sink.
	/// </summary>
	public virtual bool StartSession()
	{
		if (ocx == null)
		{
			throw new AxHost.InvalidActiveXStateException("StartSession", AxHost.ActiveXInvokeKind.MethodInvoke);
		}
		// The control's error flag is passed back unchanged. Callers must read its meaning from
		// the control's contract.
		return ocx.StartSession();
	}

	/// <summary>
	/// OnTerminateSession is not raised here either. Only the sink's OnTerminateSession call raises
	/// it.
	/// </summary>
	public virtual void TerminateSession()
	{
		if (ocx == null)
		{
			throw new AxHost.InvalidActiveXStateException("TerminateSession", AxHost.ActiveXInvokeKind.MethodInvoke);
		}
		ocx.TerminateSession();
	}


	/// <summary>
	/// AxHost calls this after AttachInterfaces, so ocx is already set when the connection point is
	/// requested. The cookie ties the multicaster to the _IIRFBViewerEvents source interface. If
	/// ocx is null or the control lacks that connection point, the exception is caught and no
	/// events are delivered.
	/// </summary>
	protected override void CreateSink()
	{
		try 
		{
			eventMulticaster = new AxIRFBViewerEventMulticaster(this);
			cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(TaldeBex._IIRFBViewerEvents));
		}
		catch (System.Exception)
		{
		}
	}

	/// <summary>
	/// AxHost calls this while tearing down the control. Disconnect releases the connection made in
	/// CreateSink so the control stops calling the multicaster.
	/// </summary>
	protected override void DetachSink()
	{
		try 
		{
			cookie.Disconnect();
		}
		catch (System.Exception)
		{
		}
	}


	/// <summary>
	/// AxHost calls this once the COM object exists and before CreateSink. It is the only place ocx
	/// is assigned.
	/// </summary>
	protected override void AttachInterfaces()
	{
		try 
		{
			// GetOcx returns the underlying control object, which is cast here to the
			// TaldeBex.IIRFBViewer interface. If that cast or the call throws, the exception is
			// caught and ocx stays null. Every wrapped member then throws
			// InvalidActiveXStateException instead of calling into the control.
			ocx = (TaldeBex.IIRFBViewer)GetOcx();
		}
		catch (System.Exception)
		{
		}
	}



	/// <summary>
	/// The multicaster calls this with the wrapper as sender. The null check skips the call when no
	/// handler is subscribed, since invoking a null delegate would throw.
	/// </summary>
	internal void RaiseOnOnTerminateSession(object sender, System.EventArgs e)
	{
		if (OnTerminateSession != null)
			OnTerminateSession(sender, e);
	}

	/// <summary>
	/// Mirror of RaiseOnOnTerminateSession for the start event. The EventArgs carries no data, so
	/// handlers receive nothing beyond the sender.
	/// </summary>
	internal void RaiseOnOnStartSession(object sender, System.EventArgs e)
	{
		if (OnStartSession != null)
			OnStartSession(sender, e);
	}
}



/// <summary>
/// Handles adding and removing ActiveX control event sinks, 
///  and marshalling events from the unmanaged source 
///  to the correct event handler on the ActiveX control.
///</summary>
[ClassInterface(ClassInterfaceType.None)]	
public class AxIRFBViewerEventMulticaster : _IIRFBViewerEvents
{

    /// <summary>
    /// Set once in the constructor. Each event method calls straight into it.
    /// </summary>
    private AxIRFBViewer parent;

	public AxIRFBViewerEventMulticaster(AxIRFBViewer parent)
	{

		this.parent = parent;
	}

	/// <summary>
	/// COM calls this through the _IIRFBViewerEvents connection point. The parent is passed as
	/// sender, so .NET handlers see the wrapper control, not this multicaster, as the source.
	/// </summary>
	public virtual void OnTerminateSession()
	{
		parent.RaiseOnOnTerminateSession(parent, new System.EventArgs());
	}

	/// <summary>
	/// Same forwarding for the start event, again with a fresh EventArgs and the parent as sender.
	/// </summary>
	public virtual void OnStartSession()
	{
		parent.RaiseOnOnStartSession(parent, new System.EventArgs());
	}
}
}
