/*
 * Declares COM interop interfaces for ADO and ADOX objects, each tied to its COM interface by its
 * Guid and marked for type equivalence. Error exposes only a read-only Description string. Columns
 * and Tables extend _Collection and each adds an Append method.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Reflection;
using UCOMIStream = System.Runtime.InteropServices.ComTypes.IStream;

namespace ADODB
{
	[ComImport]
	[DefaultMember("Description")]
	[Guid("00000500-0000-0010-8000-00AA006D2EA4")]
	[TypeIdentifier]
	public interface Error
	{
		[DispId(0)]
		string Description { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0)][return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}

namespace ADOX
{
	[ComImport]
	[DefaultMember("Item")]
	[Guid("0000061D-0000-0010-8000-00AA006D2EA4")]
	[TypeIdentifier]
	public interface Columns : _Collection
	{
		/// <summary>
		/// When callers omit them, Type defaults to adVarWChar and DefinedSize to 0; Item is
		/// marshalled as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809345)]
		void Append([In][MarshalAs(UnmanagedType.Struct)] object Item, [In] DataTypeEnum Type = DataTypeEnum.adVarWChar, [In] int DefinedSize = 0);
	}

	[ComImport]
	[DefaultMember("Item")]
	[Guid("00000611-0000-0010-8000-00AA006D2EA4")]
	[TypeIdentifier]
	public interface Tables : _Collection
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809345)]
		void Append([In][MarshalAs(UnmanagedType.Struct)] object Item);
	}
}
