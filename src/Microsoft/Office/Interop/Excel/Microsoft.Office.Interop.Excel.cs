/*
 * Declares a small part of the Excel COM object model, so managed code can open a workbook, reach
 * its sheets and read or write cell ranges. Each interface is bound to its COM counterpart by
 * Guid. TypeIdentifier makes these local declarations type-equivalent to the matching interop
 * types. Members are reached by DispId rather than by name. Sheets come back as late-bound
 * IDispatch objects typed as object, not as a declared interface here.
 */
namespace Microsoft.Office.Interop.Excel
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Reflection;
	
	/// <summary>
	/// Workbooks DispatchInterface
	/// </summary>
	[ComImport, Guid("000208DB-0000-0000-C000-000000000046"), DefaultMember("_Default")]
	[TypeIdentifier]
	public interface Workbooks : System.Collections.IEnumerable
	{
		/// <summary>
		/// The fifteen declared parameters take indices 0 to 14, so LCIDConversion(15) adds the
		/// locale ID as a sixteenth, last argument. Optional arguments are VARIANTs, so any left
		/// out are passed as missing.
		/// </summary>
		[LCIDConversion(15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1923)]
		Workbook Open([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object UpdateLinks, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ReadOnly, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Format, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In, Optional, MarshalAs(UnmanagedType.Struct)] object IgnoreReadOnlyRecommended, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Origin, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Delimiter, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Editable, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Notify, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Converter, [In, Optional, MarshalAs(UnmanagedType.Struct)] object AddToMru, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Local, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CorruptLoad);

	}

	[ComImport, Guid("000208DA-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	public interface _Workbook
	{
		/// <summary>
		/// Marshalled as IDispatch and typed as object, so the caller gets a late-bound sheet.
		/// </summary>
		object ActiveSheet
		{
			[DispId(307)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// Save has no declared parameters, so LCIDConversion(0) makes the locale ID its only
		/// argument.
		/// </summary>
		[DispId(283)]
		[LCIDConversion(0)]
		void Save();

		/// <summary>
		/// The locale ID follows the three optional arguments, at index 3.
		/// </summary>
		[DispId(277)]
		[LCIDConversion(3)]
		void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object RouteWorkbook);

		Sheets Sheets
		{
			[DispId(485)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Uses a different dispatch member (494) from Sheets (485), though both return the same
		/// collection interface.
		/// </summary>
		Sheets Worksheets
		{
			[DispId(494)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	/// <summary>
	/// Range DispatchInterface
	/// </summary>
	[ComImport, Guid("00020846-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeIdentifier]
	public interface Range : System.Collections.IEnumerable
	{
		object Formula
		{
			[MethodImpl(MethodImplOptions.PreserveSig)]
			[DispId(261)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.PreserveSig)]
			[DispId(261)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// SpecialName pairs get_Value and set_Value as accessors of the parameterized Value
		/// property (DispId 6), which C# cannot declare as a property, so they are called as
		/// methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(6)]
		[SpecialName]
		object get_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object RangeValueDataType);

		/// <summary>
		/// The optional data-type argument comes first and the value to assign second.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[DispId(6)]
		[SpecialName]
		void set_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object RangeValueDataType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object value);
	
		Range Rows
		{
			[MethodImpl(MethodImplOptions.PreserveSig)]
			[DispId(258)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		int Count
		{
			[MethodImpl(MethodImplOptions.PreserveSig)]
			[DispId(118)]
			get;
		}
        /// <summary>
        /// DispId 0 is the default member, so range[row, column] goes to Excel's default property
        /// under the name _Default.
        /// </summary>
        [IndexerName("_Default")]
        object this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object RowIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColumnIndex]
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [DispId(0)]
            [param: In, Optional, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        Range Cells
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [DispId(238)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// A dispatch member separate from Value (1388 versus 6) that takes no data-type argument.
        /// </summary>
        object Value2
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [DispId(1388)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [DispId(1388)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
	}


	/// <summary>
	/// Sheets DispatchInterface
	/// </summary>
	[ComImport, Guid("000208D7-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	public interface Sheets : System.Collections.IEnumerable
	{
		/// <summary>
		/// Gets a sheet through the default member (DispId 0), while the indexer below uses DispId
		/// 170. Both take a VARIANT index and return a late-bound object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(0)]
		[SpecialName]
		object get__Default([In, MarshalAs(UnmanagedType.Struct)] object Index);
		/// <summary>
		/// Shares DispId 118 with Range.Count.
		/// </summary>
		int Count
		{
			[DispId(118)]
			get;
		}
		object this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[DispId(170)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
	}
	/// <summary>
	/// Values are explicit and not in declared order (xlWindows is 2, xlMSDOS is 3), so they keep
	/// the numbers the type library expects.
	/// </summary>
	[TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlPlatform")]
	public enum XlPlatform
	{
		xlMacintosh = 1,
		xlMSDOS = 3,
		xlWindows = 2
	}
}
