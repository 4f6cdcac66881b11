namespace CPSSERVERFILELOADERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Class MIDERIXFileLoaderClass
    /// </summary>
    [ComImport()]
    [Guid("83A9C5EE-4A03-47DE-87B2-F796BDA44530")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CPSCOMMONINTERFACESLib.ICPSFileServerEvents, Interop.CPSCOMMONINTERFACESLib, Version=1.0.0.0, Cul" +
        "ture=neutral, PublicKeyToken=null\0\0")]
    public partial class MIDERIXFileLoaderClass : CPSCOMMONINTERFACESLib.ICPSFileServer, MIDERIXFileLoader, ICPSFileServerEvents_Event, CPSCOMMONINTERFACESLib.ICPSInputDeviceManager
    {
        /// <summary>
        /// Method GetFileInfo
        /// </summary>
        /// <returns>tagFileInfo</returns>
        /// <param name="FileName">const BSTR</param>
        [return: ComAliasName("CPSCOMMONINTERFACESLib.tagFileInfo")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern CPSCOMMONINTERFACESLib.tagFileInfo GetFileInfo(
                        [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Method RequestImage
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="pInfo">tagRequestInfo&amp;</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RequestImage(
                        [In, Out, ComAliasName("CPSCOMMONINTERFACESLib.tagRequestInfo")] ref CPSCOMMONINTERFACESLib.tagRequestInfo pInfo);
        
        /// <summary>
        /// Method RequestImageWait
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="pInfo">tagRequestInfo&amp;</param>
        /// <param name="hResult">HRESULT&amp;</param>
        /// <param name="pVar">const VARIANT&amp;</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object RequestImageWait(
                        [In, Out, ComAliasName("CPSCOMMONINTERFACESLib.tagRequestInfo")] ref CPSCOMMONINTERFACESLib.tagRequestInfo pInfo, 
                        [Out, MarshalAs(UnmanagedType.Error)] out int hResult, 
                        [Out, MarshalAs(UnmanagedType.Struct)] out object pVar);

        /// <summary>
        /// Method GetImageWait
        /// </summary>
        /// <returns>IUnknown*</returns>
        /// <param name="dwRequestID">int</param>
        /// <param name="dwTimeout">int</param>
        /// <param name="hResult">HRESULT*</param>
        /// <param name="pVar">const VARIANT*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetImageWait(
                        [In] int dwRequestID, 
                        [In] int dwTimeout, 
                        [Out, MarshalAs(UnmanagedType.Error)] out int hResult, 
                        [Out, MarshalAs(UnmanagedType.Struct)] out object pVar);

        /// <summary>
        /// Method GetProgressWait
        /// </summary>
        /// <returns>IUnknown*</returns>
        /// <param name="dwRequestID">int</param>
        /// <param name="dwTimeout">int</param>
        /// <param name="hResult">HRESULT*</param>
        /// <param name="plProgress">long*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetProgressWait(
                        [In] int dwRequestID, 
                        [In] int dwTimeout, 
                        [Out, MarshalAs(UnmanagedType.Error)] out int hResult, 
                        out int plProgress);
        
        /// <summary>
        /// Method RequestSave
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="bstrFilepath">const BSTR</param>
        /// <param name="pIUnk">IUnknown*</param>
        /// <param name="resizeImage">int</param>
        /// <param name="pVar1">VARIANT&amp;</param>
        /// <param name="pVar2">VARIANT&amp;</param>
        /// <param name="pSink">IStream*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RequestSave(
                        [In, MarshalAs(UnmanagedType.BStr)] string bstrFilepath, 
                        [In, MarshalAs(UnmanagedType.IUnknown)] object pIUnk, 
                        [In] int resizeImage, 
                        [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pVar1, 
                        [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pVar2, 
                        [In, MarshalAs(UnmanagedType.Interface)] CPSCOMMONINTERFACESLib.IStream pSink);
        
        /// <summary>
        /// Method Save
        /// </summary>
        /// <returns>void</returns>
        /// <param name="bstrFilepath">const BSTR</param>
        /// <param name="pIUnk">IUnknown*</param>
        /// <param name="resizeImage">int</param>
        /// <param name="pVar1">VARIANT&amp;</param>
        /// <param name="pVar2">VARIANT&amp;</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save(
                        [In, MarshalAs(UnmanagedType.BStr)] string bstrFilepath, 
                        [In, MarshalAs(UnmanagedType.IUnknown)] object pIUnk, 
                        [In] int resizeImage, 
                        [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pVar1, 
                        [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pVar2);
        
        /// <summary>
        /// Method RemoveImage
        /// </summary>
        /// <returns>void</returns>
        /// <param name="dwRequestID">int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveImage([In] int dwRequestID);
        
        /// <summary>
        /// Method RemoveAll
        /// </summary>
        /// <returns>void</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// Method GetFileSystem
        /// </summary>
        /// <returns>IUnknown*</returns>
        /// <param name="bstrFilepath">const BSTR</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetFileSystem(
                        [In, MarshalAs(UnmanagedType.BStr)] string bstrFilepath);
        
        /// <summary>
        /// Method GetFileExtentions
        /// </summary>
        /// <returns>BSTR</returns>
        /// <param name="bstrFileExts">BSTR*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFileExtentions(
                        [Out, MarshalAs(UnmanagedType.BStr)] out string bstrFileExts);
        
        /// <summary>
        /// Method GetFileSaveExtentions
        /// </summary>
        /// <returns>BSTR</returns>
        /// <param name="bstrFileExts">BSTR*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFileSaveExtentions(
                        [Out, MarshalAs(UnmanagedType.BStr)] out string bstrFileExts);
        
        /// <summary>
        /// Method SaveToStream
        /// </summary>
        /// <returns>void</returns>
        /// <param name="bstrExtension">const BSTR</param>
        /// <param name="pStream">IStream*</param>
        /// <param name="pInfo">tagRequestInfo&amp;</param>
        /// <param name="pProgress">IUnknown*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveToStream(
                        [In, MarshalAs(UnmanagedType.BStr)] string bstrExtension, 
                        [In, MarshalAs(UnmanagedType.Interface)] CPSCOMMONINTERFACESLib.IStream pStream, 
                        [In, Out, ComAliasName("CPSCOMMONINTERFACESLib.tagRequestInfo")] ref CPSCOMMONINTERFACESLib.tagRequestInfo pInfo, 
                        [In, MarshalAs(UnmanagedType.IUnknown)] object pProgress);
        
        /// <summary>
        /// Method ReadFromStream
        /// </summary>
        /// <returns>void</returns>
        /// <param name="bstrExtension">const BSTR</param>
        /// <param name="pStream">IStream*</param>
        /// <param name="pInfo">tagRequestInfo&amp;</param>
        /// <param name="pProgress">IUnknown*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReadFromStream(
                        [In, MarshalAs(UnmanagedType.BStr)] string bstrExtension, 
                        [In, MarshalAs(UnmanagedType.Interface)] CPSCOMMONINTERFACESLib.IStream pStream, 
                        [In, Out, ComAliasName("CPSCOMMONINTERFACESLib.tagRequestInfo")] ref CPSCOMMONINTERFACESLib.tagRequestInfo pInfo, 
                        [In, MarshalAs(UnmanagedType.IUnknown)] object pProgress);
        
        /// <summary>
        /// Method ConnectToDevice
        /// </summary>
        /// <returns>void</returns>
        /// <param name="bstrPath">const BSTR</param>
        /// <param name="vbForceOpenDialog">VARIANT_BOOL</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToDevice(
                        [In, MarshalAs(UnmanagedType.BStr)] string bstrPath, 
                        [In] bool vbForceOpenDialog);
        
        /// <summary>
        /// Method Delete
        /// </summary>
        /// <returns>void</returns>
        /// <param name="bstrMoniker">const BSTR</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.BStr)] string bstrMoniker);
        
        /// <summary>
        /// Method GetImageDirectoryMoniker
        /// </summary>
        /// <returns>BSTR</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetImageDirectoryMoniker();
        
        /// <summary>
        /// Method GetSysImageDirectoryMoniker
        /// </summary>
        /// <returns>BSTR</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSysImageDirectoryMoniker();
        
        /// <summary>
        /// Method GetSysVideoDirectoryMoniker
        /// </summary>
        /// <returns>BSTR</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSysVideoDirectoryMoniker();
        
        /// <summary>
        /// Method GetSysMusicDirectoryMoniker
        /// </summary>
        /// <returns>BSTR</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSysMusicDirectoryMoniker();
        
        /// <summary>
        /// Method GetFileExportExtentions
        /// </summary>
        /// <returns>BSTR</returns>
        /// <param name="bstrFileExts">BSTR*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFileExportExtentions(
                        [Out, MarshalAs(UnmanagedType.BStr)] out string bstrFileExts);
        
        /// <summary>
        /// Method GetFileLoader
        /// </summary>
        /// <returns>IUnknown*</returns>
        /// <param name="bstrFilepath">const BSTR</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetFileLoader(
                        [In, MarshalAs(UnmanagedType.BStr)] string bstrFilepath);
        
        /// <summary>
        /// Method GetFileLoadExtentions
        /// </summary>
        /// <returns>BSTR</returns>
        /// <param name="bstrFileExts">BSTR*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFileLoadExtentions(
                        [Out, MarshalAs(UnmanagedType.BStr)] out string bstrFileExts);
        
        /// <summary>
        /// Method GetSoundExtentions
        /// </summary>
        /// <returns>BSTR</returns>
        /// <param name="bstrFileExts">BSTR*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSoundExtentions(
                        [Out, MarshalAs(UnmanagedType.BStr)] out string bstrFileExts);
        
        /// <summary>
        /// Method Terminate
        /// </summary>
        /// <returns>void</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Terminate();
        
        /// <summary>
        /// Method GetDORNEMEXAppDataPath
        /// </summary>
        /// <returns>BSTR</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDORNEMEXAppDataPath();
        
        /// <summary>
        /// Method GetPhotoSuiteXAppDataPath
        /// </summary>
        /// <returns>BSTR</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPhotoSuiteXAppDataPath();
        
        /// <summary>
        /// Method RequestSaveEx
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="pInfo">tagRequestInfo&amp;</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RequestSaveEx(
                        [In, Out, ComAliasName("CPSCOMMONINTERFACESLib.tagRequestInfo")] ref CPSCOMMONINTERFACESLib.tagRequestInfo pInfo);
        
        /// <summary>
        /// Method GetFileExtentionsOfType
        /// </summary>
        /// <returns>BSTR</returns>
        /// <param name="lType">long</param>
        /// <param name="bstrFileExts">BSTR*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFileExtentionsOfType(
                        [In] int lType, 
                        [Out, MarshalAs(UnmanagedType.BStr)] out string bstrFileExts);
        
        /// <summary>
        /// Method GetFileExtentionsOfTypeEx
        /// </summary>
        /// <returns>BSTR</returns>
        /// <param name="lType">long</param>
        /// <param name="bSave">BOOL</param>
        /// <param name="bstrFileExts">BSTR*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFileExtentionsOfTypeEx(
                        [In] int lType, 
                        [In] bool bSave, 
                        [Out, MarshalAs(UnmanagedType.BStr)] out string bstrFileExts);
        
        /// <summary>
        /// Method AddShutdownObject
        /// </summary>
        /// <returns>void</returns>
        /// <param name="p">IUnknown*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddShutdownObject(
                        [In, MarshalAs(UnmanagedType.IUnknown)] object p);
        
        /// <summary>
        /// Method RemoveShutdownObject
        /// </summary>
        /// <returns>void</returns>
        /// <param name="p">IUnknown*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveShutdownObject(
                        [In, MarshalAs(UnmanagedType.IUnknown)] object p);
        
        /// <summary>
        /// Method GetFitTypeByExtention
        /// </summary>
        /// <returns>int</returns>
        /// <param name="Extention">const BSTR</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetFitTypeByExtention(
                        [In, MarshalAs(UnmanagedType.BStr)] string Extention);
        
        /// <summary>
        /// Method RequestImageEx
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="pInfo">tagRequestInfo&amp;</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RequestImageEx(
                        [In, Out, ComAliasName("CPSCOMMONINTERFACESLib.tagRequestInfo")] ref CPSCOMMONINTERFACESLib.tagRequestInfo pInfo);
        
        /// <summary>
        /// Method GetFilterLimitByExtension
        /// </summary>
        /// <returns>DWORD</returns>
        /// <param name="Extention">const BSTR</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint GetFilterLimitByExtension(
                        [In, MarshalAs(UnmanagedType.BStr)] string Extention);
        
        /// <summary>
        /// Method BuildSupportedList
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="pn_available">int*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BuildSupportedList([In] ref int pn_available);
        
        /// <summary>
        /// Method GetIdentificationFromLiveList
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="index">int</param>
        /// <param name="pidentification">BSTR*</param>
        /// <param name="ptranslatename">BSTR*</param>
        /// <param name="pType">unsigned long*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetIdentificationFromLiveList(
                        [In] int index, 
                        [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pidentification, 
                        [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ptranslatename, 
                        [In, Out] ref uint pType);
        
        /// <summary>
        /// Method GetIdentificationFromSupportedList
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="index">int</param>
        /// <param name="pidentification">BSTR*</param>
        /// <param name="ptranslatename">BSTR*</param>
        /// <param name="pType">unsigned long*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetIdentificationFromSupportedList(
                        [In] int index, 
                        [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pidentification, 
                        [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ptranslatename, 
                        [In, Out] ref uint pType);
        
        /// <summary>
        /// Method GetPaneIDFromSupportedList
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="index">int</param>
        /// <param name="pipaneid">BSTR*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPaneIDFromSupportedList(
                        [In] int index, 
                        [Out, MarshalAs(UnmanagedType.BStr)] out string pipaneid);
        
        /// <summary>
        /// Method SelectDeviceByIdentification
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="identification">const BSTR</param>
        /// <param name="ppifc">IUnknown**</param>
        /// <param name="presult">DWORD*</param>
        /// <param name="pType">unsigned long*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectDeviceByIdentification(
                        [In, MarshalAs(UnmanagedType.BStr)] string identification, 
                        [In, Out, MarshalAs(UnmanagedType.IUnknown)] ref object ppifc, 
                        out uint presult, 
                        [In, Out] ref uint pType);
        
        /// <summary>
        /// Method SelectDeviceByIndex
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="index">int</param>
        /// <param name="ppifc">IUnknown**</param>
        /// <param name="presult">DWORD*</param>
        /// <param name="pType">unsigned long*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectDeviceByIndex(
                        [In] int index, 
                        [In, Out, MarshalAs(UnmanagedType.IUnknown)] ref object ppifc, 
                        out uint presult, 
                        [In, Out] ref uint pType);
        
        /// <summary>
        /// Method RemoveDeviceByIdentification
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="identification">const BSTR</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveDeviceByIdentification(
                        [In, MarshalAs(UnmanagedType.BStr)] string identification);
        
        /// <summary>
        /// Method RemoveAllDevices
        /// </summary>
        /// <returns>HRESULT</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllDevices();
        
        /// <summary>
        /// Method RegisterCallback
        /// </summary>
        /// <returns>DWORD</returns>
        /// <param name="pCallback">IUnknown*</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint RegisterCallback(
                        [In, MarshalAs(UnmanagedType.IUnknown)] object pCallback);
        
        /// <summary>
        /// Method UnregisterCallback
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="Cookie">const DWORD</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterCallback([In] uint Cookie);
    }
}
