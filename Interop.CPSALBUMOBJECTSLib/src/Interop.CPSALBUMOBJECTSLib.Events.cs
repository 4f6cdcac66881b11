/*
 * The event interfaces and coclass interfaces of the album options and sound device components.
 * Each _Event interface gives the events of an outgoing interface; its provider implements them
 * with its add_ and remove_ methods. Each coclass interface joins a class's default interface and
 * its events, and CoClass names the class that new would create.
 */
namespace CPSALBUMOBJECTSLib
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(CPSALBUMOBJECTSLib.ICPSAlbumOptionsEvents), typeof(CPSALBUMOBJECTSLib.ICPSAlbumOptionsEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface ICPSAlbumOptionsEvents_Event
    {
        event ICPSAlbumOptionsEvents_ThumbnailZoomChangedEventHandler ThumbnailZoomChanged;
    }

    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(CPSALBUMOBJECTSLib.ICPSSoundDeviceEvents), typeof(CPSALBUMOBJECTSLib.ICPSSoundDeviceEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface ICPSSoundDeviceEvents_Event
    {
        event ICPSSoundDeviceEvents_OnPlayEventHandler OnPlay;
        event ICPSSoundDeviceEvents_OnStopEventHandler OnStop;
    }

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("29634BBC-E403-4347-B745-1AF3F78D7BF0")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(CPSALBUMOBJECTSLib.MIDERIXAlbumOptionsClass))]
    public interface MIDERIXAlbumOptions : CPSALBUMOBJECTSLib.ICPSAlbumOptions, CPSALBUMOBJECTSLib.ICPSAlbumOptionsEvents_Event
    {
    }

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("E66FF1D2-DBC7-422F-9BEF-3DF958E2E73B")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(CPSALBUMOBJECTSLib.MIDERIXSoundDeviceClass))]
    public interface MIDERIXSoundDevice : CPSALBUMOBJECTSLib.ICPSSoundDevice, CPSALBUMOBJECTSLib.ICPSSoundDeviceEvents_Event
    {
    }

    internal sealed partial class ICPSAlbumOptionsEvents_EventProvider
    {
        event ICPSAlbumOptionsEvents_ThumbnailZoomChangedEventHandler ICPSAlbumOptionsEvents_Event.ThumbnailZoomChanged { add { this.add_ThumbnailZoomChanged(value); } remove { this.remove_ThumbnailZoomChanged(value); } }
    }

    internal sealed partial class ICPSSoundDeviceEvents_EventProvider
    {
        event ICPSSoundDeviceEvents_OnPlayEventHandler ICPSSoundDeviceEvents_Event.OnPlay { add { this.add_OnPlay(value); } remove { this.remove_OnPlay(value); } }
        event ICPSSoundDeviceEvents_OnStopEventHandler ICPSSoundDeviceEvents_Event.OnStop { add { this.add_OnStop(value); } remove { this.remove_OnStop(value); } }
    }

    /// <summary>
    /// The coclasses' events, supplied by the runtime like their methods.
    /// </summary>
    public partial class MIDERIXAlbumOptionsClass
    {
        public virtual extern event ICPSAlbumOptionsEvents_ThumbnailZoomChangedEventHandler ThumbnailZoomChanged;
    }

    public partial class MIDERIXSoundDeviceClass
    {
        public virtual extern event ICPSSoundDeviceEvents_OnPlayEventHandler OnPlay;
        public virtual extern event ICPSSoundDeviceEvents_OnStopEventHandler OnStop;
    }
}
