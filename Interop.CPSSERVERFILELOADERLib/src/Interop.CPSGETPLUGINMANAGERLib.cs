namespace CPSSERVERFILELOADERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Class MIDERIXGetPluginManagerClass
    /// </summary>
    [ComImport()]
    [Guid("B0487301-1000-421C-B6F4-15BB598BFA8A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CPSCOMMONINTERFACESLib.ICPSPluginManagerExtEvents, Interop.CPSCOMMONINTERFACESLib, Version=1.0.0.0, " +
        "Culture=neutral, PublicKeyToken=null\0\0")]
    public partial class MIDERIXGetPluginManagerClass : CPSCOMMONINTERFACESLib.ICPSPluginManagerExt, MIDERIXGetPluginManager, ICPSPluginManagerExtEvents_Event
    {
        /// <summary>
        /// Method GetNumberOfItems
        /// </summary>
        /// <returns>HRESULT</returns>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNumberOfItems();
        
        /// <summary>
        /// Method GetItemUIName
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemUIName([In] int iNum);
        
        /// <summary>
        /// Method GetCmpntNameAndCfgDir
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        /// <param name="pComponentName">BSTR*</param>
        /// <param name="pCfgDirRef">BSTR*</param>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCmpntNameAndCfgDir(
                        [In] int iNum, 
                        [Out, MarshalAs(UnmanagedType.BStr)] out string pComponentName, 
                        [Out, MarshalAs(UnmanagedType.BStr)] out string pCfgDirRef);
        
        /// <summary>
        /// Method GetItemID
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemID([In] int iNum);
        
        /// <summary>
        /// Method GetItemImage
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetItemImage([In] int iNum);
        
        /// <summary>
        /// Method GetItemPriority
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetItemPriority([In] int iNum);
        
        /// <summary>
        /// Method GetItemActPaneCLSID
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemActPaneCLSID([In] int iNum);
        
        /// <summary>
        /// Method IsActPaneStack
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsActPaneStack([In] int iNum);
        
        /// <summary>
        /// Method HasItemSubManager
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int HasItemSubManager([In] int iNum);
        
        /// <summary>
        /// Method CreateSubManager
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateSubManager([In] int iNum);
        
        /// <summary>
        /// Method CreatePluginByNum
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreatePluginByNum([In] int iNum);
        
        /// <summary>
        /// Method CreatePluginByID
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="bstrID">const BSTR</param>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreatePluginByID(
                        [In, MarshalAs(UnmanagedType.BStr)] string bstrID);
        
        /// <summary>
        /// Method GetDispatcher
        /// </summary>
        /// <returns>HRESULT</returns>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetDispatcher();
        
        /// <summary>
        /// Method GetItemToolbarCLSID
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemToolbarCLSID([In] int iNum);
        
        /// <summary>
        /// Method GetItemCategoryCLSID
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemCategoryCLSID([In] int iNum);
        
        /// <summary>
        /// Method GetItemServerCLSID
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemServerCLSID([In] int iNum);
        
        /// <summary>
        /// Method GetItemOptionsCLSID
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemOptionsCLSID([In] int iNum);
        
        /// <summary>
        /// Method GetItemGlyphEntry
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        /// <param name="plGlyphNumber">long*</param>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemGlyphEntry(
                        [In] int iNum, 
                        out int plGlyphNumber);
        
        /// <summary>
        /// Method GetType
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetType([In] int iNum);
        
        /// <summary>
        /// Method GetItemToolTip
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemToolTip([In] int iNum);
        
        /// <summary>
        /// Method GetItemURL
        /// </summary>
        /// <returns>HRESULT</returns>
        /// <param name="iNum">int</param>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemURL([In] int iNum);
    }
}
