namespace SynoZo
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// This interface sits in the SynoZo namespace even though it lives in the thumbnails
	/// interop file, so both files share one namespace.
	/// </summary>
	[Guid("9258DE9C-770B-4FFB-8151-11C04D1EF432")]
	[TypeLibType((short)0x1040)]
	[ComImport]
	public interface ICPSPhotoItem
	{
		/// <summary>
		/// The thumbnail is passed as raw IUnknown, so any COM object can be handed in; the
		/// component decides whether it is usable.
		/// </summary>
		[DispId(1610743820)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FillFromThumbnail([In][MarshalAs(UnmanagedType.IUnknown)] object pThumb);
	}
}
