/*
 * The file loader's and plug-in managers' event interfaces and coclass interfaces. Each _Event
 * interface gives the events of an outgoing interface of CPSCOMMONINTERFACESLib; its provider
 * implements them with its add_ and remove_ methods. Each coclass interface joins a class's default
 * interface and its events, and CoClass names the class that new would create.
 */
using System.Runtime.InteropServices;

namespace CPSSERVERFILELOADERLib;

[ComEventInterface(typeof(CPSCOMMONINTERFACESLib.ICPSFileServerEvents), typeof(ICPSFileServerEvents_EventProvider)), TypeLibType((short) 16), ComVisible(false)]
public interface ICPSFileServerEvents_Event {
    event ICPSFileServerEvents_ImageReadyEventHandler ImageReady;
    event ICPSFileServerEvents_ProgressEventHandler Progress;
}

[ComEventInterface(typeof(CPSCOMMONINTERFACESLib.ICPSPluginManagerExtEvents), typeof(ICPSPluginManagerExtEvents_EventProvider)), TypeLibType((short) 16), ComVisible(false)]
public interface ICPSPluginManagerExtEvents_Event {
    event ICPSPluginManagerExtEvents_ChangedEventHandler Changed;
}

[ComImport, Guid("3FFDCB14-F8AB-46C4-B02F-DFF9623BB463"), CoClass(typeof(MIDERIXFileLoaderClass))]
public interface MIDERIXFileLoader : CPSCOMMONINTERFACESLib.ICPSFileServer, ICPSFileServerEvents_Event {
}

[ComImport, Guid("25163F39-AD58-4E73-A54F-86BB1E56B872"), CoClass(typeof(MIDERIXGetPluginManagerClass))]
public interface MIDERIXGetPluginManager : CPSCOMMONINTERFACESLib.ICPSPluginManagerExt, ICPSPluginManagerExtEvents_Event {
}

[ComImport, Guid("25163F39-AD58-4E73-A54F-86BB1E56B872"), CoClass(typeof(MIDERIXCameraPluginManagerClass))]
public interface MIDERIXCameraPluginManager : CPSCOMMONINTERFACESLib.ICPSPluginManagerExt, ICPSPluginManagerExtEvents_Event {
}

internal sealed partial class ICPSFileServerEvents_EventProvider {
    event ICPSFileServerEvents_ImageReadyEventHandler ICPSFileServerEvents_Event.ImageReady { add { add_ImageReady(value); } remove { remove_ImageReady(value); } }
    event ICPSFileServerEvents_ProgressEventHandler ICPSFileServerEvents_Event.Progress { add { add_Progress(value); } remove { remove_Progress(value); } }
}

internal sealed partial class ICPSPluginManagerExtEvents_EventProvider {
    event ICPSPluginManagerExtEvents_ChangedEventHandler ICPSPluginManagerExtEvents_Event.Changed { add { add_Changed(value); } remove { remove_Changed(value); } }
}

/// <summary>
/// The coclasses' events, supplied by the runtime like their methods.
/// </summary>
public partial class MIDERIXFileLoaderClass {
    public virtual extern event ICPSFileServerEvents_ImageReadyEventHandler ImageReady;
    public virtual extern event ICPSFileServerEvents_ProgressEventHandler Progress;
}

public partial class MIDERIXGetPluginManagerClass {
    public virtual extern event ICPSPluginManagerExtEvents_ChangedEventHandler Changed;
}

public partial class MIDERIXCameraPluginManagerClass {
    public virtual extern event ICPSPluginManagerExtEvents_ChangedEventHandler Changed;
}
