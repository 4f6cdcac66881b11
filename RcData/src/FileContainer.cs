
namespace RcData
{
    /// <summary>Called whenever the size of the file container has changed</summary>
    public delegate void ContainerSizeKBChangedEventHandler(object sender, ContainerSizeKBChangedEventArgs e);

    /// <summary>Defines the event that signals the end of busy.</summary>
    public delegate void FileContainerBusyEndEventHandler();

    /// <summary>Defines the event that signals the start of busy.</summary>
    public delegate void FileContainerBusyBeginEventHandler();
}
