/*
 * Delegate type for the plugin manager's parameterless Changed notification.
 */
namespace CPSSERVERFILELOADERLib;

[System.Runtime.InteropServices.ComVisible(false)]
public delegate void ICPSPluginManagerExtEvents_ChangedEventHandler();
