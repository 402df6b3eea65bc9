/*
 * Declares managed COM interop bindings for an ANPR manager server: creatable coclasses, the dual
 * interfaces they implement, and the enums that cross the boundary as integers. No method or
 * accessor has a managed body. InternalCall with MethodCodeType.Runtime makes the runtime forward
 * each call to the COM object, so results, ranges and failures are decided by the server, and
 * failing HRESULTs surface as exceptions. Collections share one pattern: an enumerator at DispId
 * -4 wrapped by EnumeratorToEnumVariantMarshaler, plus CreateNew, Delete and lookup members.
 * IAMConfig.Load produces lanes, cameras and sources, and Save accepts the first two back.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ANPRManagerSDKLib
{
	/// <summary>
	/// With ComImport and FCanCreate, `new AMRecognationResultsClass()` asks COM to create the
	/// object registered under this Guid. ClassInterfaceType.None generates no class interface, so
	/// the class itself declares only GetEnumerator, and its other members are reached through the
	/// interfaces it lists.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("399697FD-6CB7-41AC-A31B-A1C976FEDF98")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AMRecognationResultsClass : IAMRecognationResults, AMRecognationResults, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard new-enum member. The custom marshaler wraps the server's
		/// IEnumVARIANT as a managed IEnumerator, so foreach works and each item arrives typed as
		/// object, to be cast to the expected interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>
	/// The search filter's date range travels as a begin/end pair through two explicit methods,
	/// since each call carries both ends at once.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("97BF64F2-6350-4CD8-935C-1FF6084B9629")]
	public class AMSearchFilterClass : IAMSearchFilter, AMSearchFilter
	{
		/// <summary>
		/// Returns both ends in one call. DateTime parameters marshal as OLE Automation DATE values
		/// by default, so each crosses as a floating-point day count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020008)]
		public virtual extern void get_DateTime(out DateTime begin, out DateTime end);
		/// <summary>
		/// Sets both ends together. Nothing on the managed side checks that begin precedes end.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020009)]
		public virtual extern void put_DateTime([In] DateTime begin, [In] DateTime end);
	}

	/// <summary>
	/// Every method here reports a range as three integers written to out parameters: minimum,
	/// maximum and default, in that order.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("65371242-2867-4387-A5E7-4EFA614D2B01")]
	public class AMSourcePropertiesClass : IAMSourceProperties, AMSourceProperties
	{
		/// <summary>
		/// Brightness range, returned as minresult, maxresult and defaultresult in a single call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020005)]
		public virtual extern void get_BrightnessRange(out int minresult, out int maxresult, out int defaultresult);
		/// <summary>
		/// Same three-value shape as get_BrightnessRange, for contrast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020008)]
		public virtual extern void get_ContrastRange(out int minresult, out int maxresult, out int defaultresult);
		/// <summary>
		/// Same shape, for saturation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000b)]
		public virtual extern void get_SaturationRange(out int minresult, out int maxresult, out int defaultresult);
		/// <summary>
		/// Same shape, for hue.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000e)]
		public virtual extern void get_HueRange(out int minresult, out int maxresult, out int defaultresult);
		/// <summary>
		/// Same shape, for quality.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020018)]
		public virtual extern void get_QualityRange(out int minresult, out int maxresult, out int defaultresult);
		/// <summary>
		/// Same shape, for JPEG quality, which is a separate range from the one get_QualityRange
		/// reports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002001b)]
		public virtual extern void get_JpegQualityRange(out int minresult, out int maxresult, out int defaultresult);
	}

	/// <summary>
	/// Source kinds are exchanged with the server as integers, and the explicit values are those
	/// integers, so renumbering or inserting a member would make the two sides disagree.
	/// </summary>
	public enum AMSourceType
	{
		/// <summary>
		/// 0 is also the value a default-initialised field of this enum holds.
		/// </summary>
		amstNone = 0,
		amstAvi = 1,
		amstPicoloFrameGrabber = 2,
		amstConexantFrameGrabber = 3,
		amstFrameGrabber = 4,
		amstSecurityEyesFrameGrabber = 5,
		amstTW6802 = 6,
		amstTW68xxVideoController = 7,
		amstIPCamera = 8,
		/// <summary>
		/// C# enums accept any int, so a server value outside 0 to 9 still converts without error
		/// and simply matches no named member.
		/// </summary>
		amstUnknownSource = 9
	}

	/// <summary>
	/// Sources collection: enumerate it, or look up one source by friendly name or by display name.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("348B0C32-F7F8-405A-91BC-B3DD497770BB")]
	public class AMSourcesClass : IAMSources, AMSources, IEnumerable
	{
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// Because result is passed by ref, the caller supplies an initial reference and receives
		/// whatever the server writes back. What a missing name produces is up to the server, so
		/// test result after the call.
		/// </summary>
		[DispId(0x60020003)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FindByFrendlyName([In, MarshalAs(UnmanagedType.BStr)] string value, [MarshalAs(UnmanagedType.Interface)] ref AMSource result);
		/// <summary>
		/// Same lookup, keyed by display name instead of friendly name.
		/// </summary>
		[DispId(0x60020004)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FindByDisplayName([In, MarshalAs(UnmanagedType.BStr)] string value, [MarshalAs(UnmanagedType.Interface)] ref AMSource result);
	}

	/// <summary>
	/// Implicit values are 0, 1 and 2 in declaration order, so reordering the members changes the
	/// numbers sent to the server.
	/// </summary>
	public enum AMStreamEncoding
	{
		amseMJPEG,
		amseMPEG4,
		amseH264
	}

	/// <summary>
	/// Video standard coclass whose one declared method reports its frame size.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("178C14D4-3A81-4CAB-A40D-12F712A1033F")]
	public class AMVideoStandartClass : IAMVideoStandart, AMVideoStandart
	{
		/// <summary>
		/// Width and height come back together through out parameters in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020001)]
		public virtual extern void get_Resolution(out int width, out int height);
	}

	/// <summary>
	/// Collection of video standards. Only enumeration is declared on the class itself.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("F69A491E-C237-4358-8EAF-8A7469A05093")]
	public class AMVideoStandartsClass : IAMVideoStandarts, AMVideoStandarts, IEnumerable
	{
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Week activity tables are addressed two ways: by position through the indexer and Delete, and
	/// by identifier through FindById.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("0A09B34E-4A62-4CEB-9D18-7A14136112B1")]
	public class AMWeekTablesOfActivityClass : IAMWeekTablesOfActivity, AMWeekTablesOfActivity, IEnumerable
	{
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 makes this the default member, so late-bound clients can index the collection
		/// directly. The valid index range is set by the server.
		/// </summary>
		[DispId(0)]
		public virtual extern AMWeekTableOfActivity this[[In] int index]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Read-only. Each read is a call into the COM object rather than a cached field.
		/// </summary>
		[DispId(0x60020002)]
		public virtual extern int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// Returns an interface reference to a new table created by the server.
		/// </summary>
		[DispId(0x60020003)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern AMWeekTableOfActivity CreateNew();
		/// <summary>
		/// Takes a position, not the ID used by FindById. Passing an ID here would address a
		/// different table or fail.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020004)]
		public virtual extern void Delete([In] int index);
		/// <summary>
		/// Looks up by identifier, the key that Delete does not use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020005)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AMWeekTableOfActivity FindById([In] int ID);
	}

	/// <summary>
	/// ComSourceInterfaces names the outgoing event interface. Its string lists interface names
	/// separated by null characters and ends with a double null.
	/// </summary>
	[ComImport]
	[Guid("B1660DCD-9714-4651-8870-A3859DAAB1AB")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("ANPRManagerSDKLib.IAnprManagerEvents\0\0")]
	public class AnprManagerClass : IAnprManager, AnprManager, IAnprManagerEvents_Event
	{
		/// <summary>
		/// The address is sent as a BSTR, and a failed connection comes back as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020000)]
		public virtual extern void Connect([In, MarshalAs(UnmanagedType.BStr)] string ipaddress);
		[DispId(0x60020001)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Disconnect();
		/// <summary>
		/// StartLane, StopLane, RecreateLane and OpenBarrier all identify the lane by the same
		/// integer index.
		/// </summary>
		[DispId(0x60020004)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void StartLane([In] int index);
		[DispId(0x60020005)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void StopLane([In] int index);
		/// <summary>
		/// Live video is keyed by both lane index and camera type. StopLiveVideo and
		/// get_IsLaneShowLiveVideo take the same pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020007)]
		public virtual extern void StartLiveVideo([In] int index, [In] AMCameraType cameraType);
		[DispId(0x60020008)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void StopLiveVideo([In] int index, [In] AMCameraType cameraType);
		/// <summary>
		/// SpecialName with a get_ prefix and parameters marks the getter of a parameterized COM
		/// property, which C# calls as an ordinary method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(0x60020009)]
		public virtual extern bool get_IsLaneShowLiveVideo([In] int index, [In] AMCameraType cameraType);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000a)]
		public virtual extern void RecreateLane([In] int index);
		[DispId(0x6002000b)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OpenBarrier([In] int index);
		/// <summary>
		/// The server's events. Their accessors, like the methods above, have no managed body.
		/// </summary>
		public virtual extern event IAnprManagerEvents_OnGetLiveImageEventHandler OnGetLiveImage;
		/// <summary>
		/// Adding a handler subscribes through the COM connection point for IAnprManagerEvents, and
		/// removing it unsubscribes.
		/// </summary>
		public virtual extern event IAnprManagerEvents_OnRecognitionEventHandler OnRecognition;
		public virtual extern event IAnprManagerEvents_OnErrorEventHandler OnError;
		public virtual extern event IAnprManagerEvents_OnChangeLaneStateEventHandler OnChangeLaneState;
	}

	/// <summary>
	/// Values run from Wildcard = 0 to Absolute = 5 in declaration order and travel as integers.
	/// </summary>
	public enum CharacterQuality
	{
		Wildcard,
		NotDefined,
		Draft,
		Risky,
		Optimistic,
		Absolute
	}

	/// <summary>
	/// There is no Flags attribute, so bitwise combining is unreliable. Down|Up is 1|2 = 3, which
	/// happens to be UpDown, but Right|Left is 4|5 = 5, which is Left, not LeftRight (6).
	/// </summary>
	public enum Direction
	{
		Undefined,
		Down,
		Up,
		UpDown,
		Right,
		Left,
		LeftRight
	}

	/// <summary>
	/// In a dual interface, calls go through vtable slots in declaration order, so members of
	/// interfaces like this must not be reordered.
	/// </summary>
	[ComImport, Guid("078D52CD-8CC0-471F-8C48-4767ED5C6E7F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IAMAction
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001d)]
		void ClearWeekTableOfActivity();
	}

	/// <summary>
	/// Actions collection: enumerate, create, delete by position, or find one by a plate-number
	/// string.
	/// </summary>
	[ComImport, Guid("E2583958-3B18-4FFF-885F-BE00CE7125A9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IAMActions : IEnumerable
	{
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AMAction CreateNew();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
		void Delete([In] int index);
		/// <summary>
		/// The match comes back through an out parameter with whatever the server returns, so test
		/// value before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
		void Find([In, MarshalAs(UnmanagedType.BStr)] string PlaneNumber, [MarshalAs(UnmanagedType.Interface)] out AMAction value);
	}

	/// <summary>
	/// Camera collection that adds an existing camera object rather than creating one. CreateNew
	/// exists only on IAMCamerasEx.
	/// </summary>
	[ComImport, Guid("CCF08AFE-6588-418C-8E9F-3BFF308CF725"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IAMCameras : IEnumerable
	{
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		/// <summary>
		/// Inserts a camera object that the caller already holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
		void Add([In, MarshalAs(UnmanagedType.Interface)] AMCamera value);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
		void Delete([In] int index);
	}

	/// <summary>
	/// Each inherited member is redeclared with `new` and the same DispId because a ComImport
	/// interface's vtable comes only from its own declarations. The base slots therefore come first
	/// and CreateNew follows them.
	/// </summary>
	[ComImport]
	[Guid("687487AC-7944-454A-84C0-411162065880")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IAMCamerasEx : IAMCameras
	{
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
		new void Add([In, MarshalAs(UnmanagedType.Interface)] AMCamera value);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
		new void Delete([In] int index);
		/// <summary>
		/// The only member beyond IAMCameras. It stays last so the slot order matches the server's
		/// vtable.
		/// </summary>
		[DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AMCamera CreateNew();
	}

	/// <summary>
	/// Colors collection: create, delete by position, or find by identifier.
	/// </summary>
	[ComImport, Guid("BE968DAB-A411-4922-8854-53F380E752E0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IAMColors : IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AMColor CreateNew();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
		void Delete([In] int index);
		/// <summary>
		/// Looks up by identifier, a different key from the position Delete takes.
		/// </summary>
		[DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		AMColor FindById([In] int ID);
	}

	/// <summary>
	/// Configuration access: named string parameters, plus loading and saving lanes and cameras.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("4A20C7C5-9DE0-4C71-8AF1-C05D56D20783")]
	public interface IAMConfig
	{
		/// <summary>
		/// The getter and setter share DispId 0x60020002, the usual pairing of property get and put
		/// under IDispatch, and name selects which parameter is read.
		/// </summary>
		[SpecialName, DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Param_String([In, MarshalAs(UnmanagedType.BStr)] string name);
		/// <summary>
		/// Writes result as the value of the parameter called name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60020002)]
		void set_Param_String([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string result);
		/// <summary>
		/// Returns three collections through out parameters. Save takes only lanes and cameras, so
		/// the sources obtained here are never passed back through Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
		void Load([MarshalAs(UnmanagedType.Interface)] out AMLanes lanes, [MarshalAs(UnmanagedType.Interface)] out AMCamerasEx cameras, [MarshalAs(UnmanagedType.Interface)] out AMSources sources);
		/// <summary>
		/// Accepts the same collection types that Load hands out for lanes and cameras.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
		void Save([In, MarshalAs(UnmanagedType.Interface)] AMLanes lanes, [In, MarshalAs(UnmanagedType.Interface)] AMCamerasEx cameras);
	}

	/// <summary>
	/// Redeclares the four base members in base order with identical DispIds so the vtable lines
	/// up, and declares nothing beyond them.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("DFFC35E8-1308-4F01-80D1-FC61C11E4241")]
	public interface IAMConfig2 : IAMConfig
	{
		[SpecialName, DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		new string get_Param_String([In, MarshalAs(UnmanagedType.BStr)] string name);
		[SpecialName, DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new void set_Param_String([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string result);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
		new void Load([MarshalAs(UnmanagedType.Interface)] out AMLanes lanes, [MarshalAs(UnmanagedType.Interface)] out AMCamerasEx cameras, [MarshalAs(UnmanagedType.Interface)] out AMSources sources);
		[DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new void Save([In, MarshalAs(UnmanagedType.Interface)] AMLanes lanes, [In, MarshalAs(UnmanagedType.Interface)] AMCamerasEx cameras);
	}
}
