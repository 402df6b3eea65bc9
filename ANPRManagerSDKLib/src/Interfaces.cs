/*
 * Declares the .NET view of a COM server's interfaces so that managed code can call the server
 * through runtime callable wrappers. IAnprManager connects to an address and drives lanes, live
 * video and barriers. The server reports back through IAnprManagerEvents, and
 * IAnprManagerEvents_Event with the four delegates turns those calls into .NET events. IAMDatabase
 * loads and saves the AMActions, AMColors, AMWeekTablesOfActivity and AMEmailTemplates collections
 * together, and searches with an AMSearchFilter. The collection interfaces expose the server's
 * enumerators to foreach, and some also offer indexed access, creation, deletion and lookup by id.
 */
namespace ANPRManagerSDKLib
{
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;

  /// <summary>
  /// FDual with no InterfaceType attribute makes the runtime treat this as a dual interface and
  /// call through the vtable. The order of the declared methods, not their DispIds, therefore
  /// decides which slot each call lands in, and reordering or inserting members sends calls to a
  /// different server method. The same holds for every other FDual interface in this file.
  /// </summary>
  [Guid("1A323446-82BA-4BAB-97D8-94B6E353CD37")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [ComImport]
  public interface IAMDatabase
  {
    /// <summary>
    /// Load hands back four interface pointers through out parameters, one per collection. Save,
    /// the next member, takes the same four types in the same order, so a caller can load, edit the
    /// collections and pass them back.
    /// </summary>
    [DispId(1610743808)]
    void Load([MarshalAs(UnmanagedType.Interface), Out] out AMActions actions, [MarshalAs(UnmanagedType.Interface), Out] out AMColors colors, [MarshalAs(UnmanagedType.Interface), Out] out AMWeekTablesOfActivity WeekTablesOfActivity, [MarshalAs(UnmanagedType.Interface), Out] out AMEmailTemplates EmailTemplates);
    [DispId(1610743809)]
    void Save([In, MarshalAs(UnmanagedType.Interface)] AMActions actions, [In, MarshalAs(UnmanagedType.Interface)] AMColors colors, [In, MarshalAs(UnmanagedType.Interface)] AMWeekTablesOfActivity WeekTablesOfActivity, [In, MarshalAs(UnmanagedType.Interface)] AMEmailTemplates EmailTemplates);
    /// <summary>
    /// The path is marshaled as a BSTR. The two trailing arguments are declared ref with only [In],
    /// which marks them for marshaling into the call.
    /// </summary>
    [DispId(1610743810)]
    void Export([In, MarshalAs(UnmanagedType.BStr)] string exportFilePath, [In] ref int percenOfComlited, [In] ref bool canContinue);
    /// <summary>
    /// Import fills the same four collections that Load does, through out parameters listed first.
    /// It then takes the path and the same two by-reference arguments as Export.
    /// </summary>
    [DispId(1610743811)]
    void Import([MarshalAs(UnmanagedType.Interface), Out] out AMActions actions, [MarshalAs(UnmanagedType.Interface), Out] out AMColors colors, [MarshalAs(UnmanagedType.Interface), Out] out AMWeekTablesOfActivity WeekTablesOfActivity, [MarshalAs(UnmanagedType.Interface), Out] out AMEmailTemplates EmailTemplates, [In, MarshalAs(UnmanagedType.BStr)] string importFilePath, [In] ref int percenOfComlited, [In] ref bool canContinue);
    /// <summary>
    /// The filter goes in, and a results collection and an int come back through out parameters.
    /// </summary>
    [DispId(1610743812)]
    void Search([In, MarshalAs(UnmanagedType.Interface)] AMSearchFilter filter, [MarshalAs(UnmanagedType.Interface), Out] out AMRecognationResults results, out int countWithoutSkipAndSelectCount);
    /// <summary>
    /// Takes the same filter type that Search takes, plus a BSTR path, and returns nothing to the
    /// caller.
    /// </summary>
    [DispId(1610743813)]
    void ExportSearch([In, MarshalAs(UnmanagedType.Interface)] AMSearchFilter filter, [In, MarshalAs(UnmanagedType.BStr)] string exportFilePath);
  }

  [Guid("B71F53C0-7B60-4B57-8185-8599130BB01A")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [ComImport]
  public interface IAMEmailTemplates : IEnumerable
  {
    /// <summary>
    /// DispId -4 is the standard DISPID_NEWENUM member. The custom marshaler wraps the IEnumVARIANT
    /// that the server returns as an IEnumerator. Because the interface inherits IEnumerable,
    /// foreach works on it directly. Every collection interface below repeats this pattern.
    /// </summary>
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DispId(-4)]
    IEnumerator GetEnumerator();

    /// <summary>
    /// The item at a position counted from 1, and the number of items.
    /// </summary>
    [DispId(0)]
    AMEmailTemplate this[[In] int index] { [return: MarshalAs(UnmanagedType.Interface)] get; }

    /// <summary>
    /// Count and the DispId 0 indexer, which is the interface's default member, let callers walk
    /// the items by position as well as with foreach.
    /// </summary>
    [DispId(1610743810)]
    int Count { get; }
    
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1610743811)]
    AMEmailTemplate CreateNew();
    
    /// <summary>
    /// Delete's parameter is named as a position, while FindById's is named as an id, so these two
    /// numbers should not be passed for each other.
    /// </summary>
    [DispId(1610743812)]
    void Delete([In] int index);
    
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1610743813)]
    AMEmailTemplate FindById([In] int ID);
  }

  [Guid("66436DA1-C068-42E2-8654-721032E748E6")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [ComImport]
  public interface IAMLanes : IEnumerable
  {
    /// <summary>
    /// Lanes offers enumeration, creation and deletion, but no indexer, Count or lookup. Finding a
    /// particular lane means iterating with foreach.
    /// </summary>
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DispId(-4)]
    IEnumerator GetEnumerator();
    
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1610743811)]
    AMLane CreateNew();
    
    [DispId(1610743812)]
    void Delete([In] int index);
  }

  [Guid("D1DD4057-AFB9-41DC-935D-C7F31E7F05F9")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [ComImport]
  public interface IAMRecognationResults : IEnumerable
  {
    /// <summary>
    /// Only enumeration is declared here, so the items are read with foreach.
    /// </summary>
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DispId(-4)]
    IEnumerator GetEnumerator();
  }

  [Guid("3B3F900A-96EE-4344-9B95-D20CB7C5ED89")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [ComImport]
  public interface IAMSearchFilter
  {
    /// <summary>
    /// The time range is a pair of methods rather than a property because it carries two values.
    /// get_DateTime returns both bounds in one call, and put_DateTime sets both together. By
    /// default, DateTime marshals as an OLE Automation DATE.
    /// </summary>
    [DispId(1610743816)]
    void get_DateTime(out DateTime begin, out DateTime end);
    [DispId(1610743817)]
    void put_DateTime([In] DateTime begin, [In] DateTime end);
  }

  [Guid("E8F858BB-46D5-4F99-A5D8-8C8F3BF1D5F6")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [ComImport]
  public interface IAMSourceProperties
  {
    /// <summary>
    /// Each Range method reports a setting's minimum, maximum and default, in that order, through
    /// three out ints.
    /// </summary>
    [DispId(1610743813)]
    void get_BrightnessRange(out int minresult, out int maxresult, out int defaultresult);
    [DispId(1610743816)]
    void get_ContrastRange(out int minresult, out int maxresult, out int defaultresult);
    [DispId(1610743819)]
    void get_SaturationRange(out int minresult, out int maxresult, out int defaultresult);
    [DispId(1610743822)]
    void get_HueRange(out int minresult, out int maxresult, out int defaultresult);
    [DispId(1610743832)]
    void get_QualityRange(out int minresult, out int maxresult, out int defaultresult);
    [DispId(1610743835)]
    void get_JpegQualityRange(out int minresult, out int maxresult, out int defaultresult);
  }

  [Guid("495F016C-D2E3-4225-8C79-F112F4AD231C")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [ComImport]
  public interface IAMSources : IEnumerable
  {
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DispId(-4)]
    IEnumerator GetEnumerator();

    /// <summary>
    /// result is ref, not out, so C# requires the caller to assign it before the call; null is
    /// enough. The server's value comes back in the same variable.
    /// </summary>
    [DispId(1610743811)]
    void FindByFrendlyName([In, MarshalAs(UnmanagedType.BStr)] string value, [MarshalAs(UnmanagedType.Interface)] ref AMSource result);
    /// <summary>
    /// Same calling pattern as FindByFrendlyName, but it matches on the display name.
    /// </summary>
    [DispId(1610743812)]
    void FindByDisplayName([In, MarshalAs(UnmanagedType.BStr)] string value, [MarshalAs(UnmanagedType.Interface)] ref AMSource result);
  }

  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [Guid("1C9DA909-BC0B-463C-A284-441D19CB3366")]
  [ComImport]
  public interface IAMVideoStandart
  {
    /// <summary>
    /// Width and height come back together through two out ints in a single call.
    /// </summary>
    [DispId(1610743809)]
    void get_Resolution(out int width, out int height);
  }

  [Guid("EC8C3153-29C8-46B5-BE39-B00A181F5EF1")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [ComImport]
  public interface IAMVideoStandarts : IEnumerable
  {
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DispId(-4)]
    IEnumerator GetEnumerator();
  }

  [Guid("304A1275-78ED-4D41-9ADF-3494F4A58ECE")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [ComImport]
  public interface IAMWeekTablesOfActivity : IEnumerable
  {
    /// <summary>
    /// Same shape as IAMEmailTemplates, with AMWeekTableOfActivity as the item type.
    /// </summary>
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DispId(-4)]
    IEnumerator GetEnumerator();

    /// <summary>
    /// The item at a position counted from 1, and the number of items.
    /// </summary>
    [DispId(0)]
    AMWeekTableOfActivity this[[In] int index] { [return: MarshalAs(UnmanagedType.Interface)] get; }

    [DispId(1610743810)]
    int Count { get; }
    
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1610743811)]
    AMWeekTableOfActivity CreateNew();
    
    [DispId(1610743812)]
    void Delete([In] int index);
    
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1610743813)]
    AMWeekTableOfActivity FindById([In] int ID);
  }

  [Guid("DD49558F-AEFE-4361-80A5-73945341EC3A")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [ComImport]
  public interface IAnprManager
  {
    /// <summary>
    /// The address is passed as a BSTR. The lane, video and barrier calls that follow identify a
    /// lane by an int index.
    /// </summary>
    [DispId(1610743808)]
    void Connect([In, MarshalAs(UnmanagedType.BStr)] string ipaddress);
    [DispId(1610743809)]
    void Disconnect();
    [DispId(1610743812)]
    void StartLane([In] int index);
    [DispId(1610743813)]
    void StopLane([In] int index);
    /// <summary>
    /// StartLiveVideo and StopLiveVideo take a lane index and a camera type, and
    /// get_IsLaneShowLiveVideo takes the same pair.
    /// </summary>
    [DispId(1610743815)]
    void StartLiveVideo([In] int index, [In] AMCameraType cameraType);
    [DispId(1610743816)]
    void StopLiveVideo([In] int index, [In] AMCameraType cameraType);
    /// <summary>
    /// SpecialName together with the get_ prefix marks this as the getter of a COM property that
    /// takes arguments. C# cannot declare parameterized properties, so it remains a method called
    /// with the lane index and camera type.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [DispId(1610743817)]
    bool get_IsLaneShowLiveVideo([In] int index, [In] AMCameraType cameraType);
    [DispId(1610743818)]
    void RecreateLane([In] int index);
    [DispId(1610743819)]
    void OpenBarrier([In] int index);
  }

  /// <summary>
  /// InterfaceIsIDispatch makes this a dispatch-only source interface, so the server raises events by
  /// calling Invoke with the DispIds 1 to 4 and not through a vtable; the numbers must match the
  /// server.
  /// </summary>
  [Guid("073CBD11-0466-4F00-928A-25F62CC7C6BF")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [ComImport]
  public interface IAnprManagerEvents
  {
    
    /// <summary>
    /// The parameter order and types of each event method must match what the server passes to
    /// Invoke. Each delegate below mirrors one of these signatures exactly.
    /// </summary>
    [DispId(1)]
    void OnGetLiveImage([In, MarshalAs(UnmanagedType.Interface)] amImage amImage, [In, MarshalAs(UnmanagedType.Interface)] amQuad amQuad, [In] int laneID, [In] AMCameraType cameraType);
    
    [DispId(2)]
    void OnRecognition([In, MarshalAs(UnmanagedType.Interface)] AMRecognationResult amRecognitionResult);
    
    [DispId(3)]
    void OnError([In] AMMessageType mt, [In, MarshalAs(UnmanagedType.BStr)] string error);
    
    [DispId(4)]
    void OnChangeLaneState([In] int Lane, [In] AMLaneState laneState, [In, MarshalAs(UnmanagedType.BStr)] string message);
  }

  /// <summary>
  /// ComVisible(false) keeps this delegate out of anything exported to COM. Its parameters repeat
  /// those of OnGetLiveImage, so a handler receives the same arguments the server sent.
  /// </summary>
  [ComVisible(false)]
  public delegate void IAnprManagerEvents_OnGetLiveImageEventHandler([In, MarshalAs(UnmanagedType.Interface)] amImage amImage, [In, MarshalAs(UnmanagedType.Interface)] amQuad amQuad, [In] int laneID, [In] AMCameraType cameraType);

  /// <summary>
  /// Mirrors OnRecognition, whose only argument is the result object.
  /// </summary>
  [ComVisible(false)]
  public delegate void IAnprManagerEvents_OnRecognitionEventHandler([In, MarshalAs(UnmanagedType.Interface)] AMRecognationResult amRecognitionResult);

  /// <summary>
  /// Mirrors OnError. The message arrives as a BSTR and is marshaled to a .NET string.
  /// </summary>
  [ComVisible(false)]
  public delegate void IAnprManagerEvents_OnErrorEventHandler([In] AMMessageType mt, [In, MarshalAs(UnmanagedType.BStr)] string error);

  /// <summary>
  /// Mirrors OnChangeLaneState: an int lane, an AMLaneState and a BSTR message.
  /// </summary>
  [ComVisible(false)]
  public delegate void IAnprManagerEvents_OnChangeLaneStateEventHandler([In] int Lane, [In] AMLaneState laneState, [In, MarshalAs(UnmanagedType.BStr)] string message);

  /// <summary>
  /// The server's events as .NET events. ComEventInterface joins it to IAnprManagerEvents and to the
  /// provider that advises a sink on the server's connection point for each handler.
  /// </summary>
  [ComEventInterface(typeof(IAnprManagerEvents), typeof(IAnprManagerEvents_EventProvider))]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ComVisible(false)]
  public interface IAnprManagerEvents_Event
  {
    /// <summary>
    /// Each event's type is the delegate whose parameter list matches the event method of the same
    /// name in IAnprManagerEvents. Changing one without the other leaves the two parameter lists
    /// out of line.
    /// </summary>
    event IAnprManagerEvents_OnGetLiveImageEventHandler OnGetLiveImage;

    event IAnprManagerEvents_OnRecognitionEventHandler OnRecognition;

    event IAnprManagerEvents_OnErrorEventHandler OnError;

    event IAnprManagerEvents_OnChangeLaneStateEventHandler OnChangeLaneState;
  }
}
