/*
 * Declares the managed side of the ANPRManagerSDKLib COM type library: creatable COM class
 * wrappers, the enums their members use, and the plumbing that turns COM event callbacks into .NET
 * events. The COM server calls IAnprManagerEvents_SinkHelper, which forwards each callback to the
 * delegate stored in its matching field. The event provider keeps a list of these helpers, each
 * holding the cookie of its connection-point subscription, and in Finalize unadvises them and
 * releases the connection point. The ComImport classes have no managed bodies: each extern member
 * is sent by the runtime to the COM object created from the class GUID, identified by its DispId.
 * The enums use default zero-based values, and those integers are what cross the COM boundary.
 */
namespace ANPRManagerSDKLib
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;

    /// <summary>
    /// Receives calls from the COM event source and passes each one to the delegate field for that
    /// event. ClassInterfaceType.None stops the runtime from generating a class interface, so COM
    /// sees only IAnprManagerEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IAnprManagerEvents_SinkHelper : IAnprManagerEvents
    {

        /// <summary>
        /// Target for OnGetLiveImage. While it is null the callback returns without doing anything,
        /// so an image that arrives before a handler is attached is dropped.
        /// </summary>
        public IAnprManagerEvents_OnGetLiveImageEventHandler m_OnGetLiveImageDelegate;

        public IAnprManagerEvents_OnRecognitionEventHandler m_OnRecognitionDelegate;

        public IAnprManagerEvents_OnErrorEventHandler m_OnErrorDelegate;

        public IAnprManagerEvents_OnChangeLaneStateEventHandler m_OnChangeLaneStateDelegate;

        /// <summary>
        /// Cookie of this sink's subscription on the connection point. Finalize passes it to
        /// Unadvise, so it must hold the value returned when the sink was advised. The constructor
        /// sets it to 0.
        /// </summary>
        public int m_dwCookie;

        public void OnGetLiveImage(amImage amImage, amQuad amQuad, int laneID, AMCameraType cameraType)
        {
            // The null check lets a helper exist with only some of its four events subscribed.
            if ((this.m_OnGetLiveImageDelegate != null))
            {
                this.m_OnGetLiveImageDelegate(amImage, amQuad, laneID, cameraType);
            }
        }

        /// <summary>
        /// The recognition result is handed on as received, with no conversion.
        /// </summary>
        public void OnRecognition(AMRecognationResult amRecognitionResult)
        {
            if ((this.m_OnRecognitionDelegate != null))
            {
                this.m_OnRecognitionDelegate(amRecognitionResult);
            }
        }

        /// <summary>
        /// The AMMessageType level and the text are passed through unchanged.
        /// </summary>
        public void OnError(AMMessageType mt, string error)
        {
            if ((this.m_OnErrorDelegate != null))
            {
                this.m_OnErrorDelegate(mt, error);
            }
        }

        /// <summary>
        /// Reports a lane number, its new AMLaneState (amlsNone through amlsDestroy) and a message
        /// string.
        /// </summary>
        public void OnChangeLaneState(int Lane, AMLaneState laneState, string message)
        {
            if ((this.m_OnChangeLaneStateDelegate != null))
            {
                this.m_OnChangeLaneStateDelegate(Lane, laneState, message);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create sinks. Every delegate starts null and
        /// the cookie starts at 0.
        /// </summary>
        internal IAnprManagerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnGetLiveImageDelegate = null;
            this.m_OnRecognitionDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnChangeLaneStateDelegate = null;
        }
    }

    /// <summary>
    /// The rest of the event provider: the events route to its add_ and remove_ methods, and
    /// Finalize, which Dispose calls, unadvises every sink still in the list and releases the
    /// connection point.
    /// </summary>
    internal sealed partial class IAnprManagerEvents_EventProvider
    {
        /// <summary>
        /// Because this is an explicit implementation, the event is visible only through an
        /// IAnprManagerEvents_Event reference, not on the provider class itself.
        /// </summary>
        event IAnprManagerEvents_OnGetLiveImageEventHandler IAnprManagerEvents_Event.OnGetLiveImage { add { add_OnGetLiveImage(value); } remove { remove_OnGetLiveImage(value); } }

        event IAnprManagerEvents_OnRecognitionEventHandler IAnprManagerEvents_Event.OnRecognition { add { add_OnRecognition(value); } remove { remove_OnRecognition(value); } }

        event IAnprManagerEvents_OnErrorEventHandler IAnprManagerEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }

        event IAnprManagerEvents_OnChangeLaneStateEventHandler IAnprManagerEvents_Event.OnChangeLaneState { add { add_OnChangeLaneState(value); } remove { remove_OnChangeLaneState(value); } }

        public void Finalize()
        {
            // Locking on the provider serialises this teardown with any other code that locks the
            // same object, so the sink list is not walked while it changes.
            lock (this)
            {
                // The connection point is set to null below, so a second call finds it null and
                // does nothing.
                if (m_ConnectionPoint != null)
                {
                    // Each sink is unadvised with its own cookie before the connection point is
                    // released. Unadvise is a call on that connection point, and it cannot be made
                    // once the wrapper has been released.
                    foreach (IAnprManagerEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // Drops the runtime callable wrapper's reference to the COM connection point
                    // at once instead of waiting for garbage collection.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // The list is cleared together with the connection point, so both stay
                    // consistent with the null check above.
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    /// <summary>
    /// Creatable COM class: new AMActionClass() asks COM to create the object registered under this
    /// GUID. Its extern members are forwarded to that object rather than run in managed code.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("251396FD-3FC1-4C02-AC1B-E2A3B215E74C"), ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class AMActionClass : IAMAction, AMAction
    {

        /// <summary>
        /// InternalCall with no body means the runtime dispatches the call to the COM object. The
        /// DispId identifies the member on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743837)]
        public virtual extern void ClearWeekTableOfActivity();
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("6A86EA49-1A72-4AC1-A482-E9425117D866")]
    [ComImport()]
    public class AMActionsClass : IAMActions, AMActions, IEnumerable
    {

        /// <summary>
        /// DispId -4 is the standard COM new-enumerator member. The custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// The new item comes back as an AMAction interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AMAction CreateNew();

        /// <summary>
        /// Removes an item by position, whereas Find looks it up by its PlaneNumber string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
        public virtual extern void Delete([In] int index);

        /// <summary>
        /// The match comes back through the out parameter rather than as a return value, so callers
        /// declare an AMAction variable to receive it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743813)]
        public virtual extern void Find([In, MarshalAs(UnmanagedType.BStr)]  string PlaneNumber, [MarshalAs(UnmanagedType.Interface)] out AMAction value);
    }

    /// <summary>
    /// The members take the default values 0, 1 and 2, and OnGetLiveImage receives these integers
    /// as cameraType. Reordering the members changes which camera a value means.
    /// </summary>
    public enum AMCameraType
    {

        amctAnprCamera,

        amctExtraCamera1,

        amctExtraCamera2
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("D2D366F5-D9AE-4AEB-B695-C3C603DC9377")]
    [ComImport()]
    public class AMCamerasClass : IAMCameras, AMCameras, IEnumerable
    {

        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Add takes an AMCamera the caller already has. AMCamerasExClass also offers CreateNew.
        /// </summary>
        [DispId(1610743811), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)]  AMCamera value);

        [DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int index);
    }

    /// <summary>
    /// This class does not list IEnumerable, but its public GetEnumerator still lets a C# foreach
    /// iterate it, because foreach only needs that method.
    /// </summary>
    [Guid("1F03064E-DE62-44B0-9467-C3FBC49FC988"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class AMCamerasExClass : IAMCamerasEx, AMCamerasEx
    {

        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [DispId(1610743811), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)]  AMCamera value);

        [DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AMCamera CreateNew();
    }

    [Guid("FE81AB95-DE08-427A-B7DB-176CF0C48262"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class AMColorsClass : IAMColors, AMColors, IEnumerable
    {

        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [DispId(1610743811), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AMColor CreateNew();

        [DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int index);

        /// <summary>
        /// FindById matches on the color's ID value, while Delete takes a position index.
        /// </summary>
        [DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AMColor FindById([In] int ID);
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("16F6639D-2E01-48C8-B587-BC71DA22E7E7")]
    [ComImport()]
    public class AMConfigClass : IAMConfig2, AMConfig
    {

        /// <summary>
        /// The getter and setter share one DispId because COM treats them as the get and put of the
        /// same parameterized property. SpecialName marks them as accessors, and C# callers invoke
        /// them as methods keyed by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1610743810)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Param_String([In, MarshalAs(UnmanagedType.BStr)] string name);

        [DispId(1610743810), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Param_String([In, MarshalAs(UnmanagedType.BStr)]  string name, [In, MarshalAs(UnmanagedType.BStr)]  string result);

        /// <summary>
        /// Returns three collections through out parameters in one call. Save takes back only lanes
        /// and cameras, so sources are loaded here but not saved through this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface)] out AMLanes lanes, [MarshalAs(UnmanagedType.Interface)] out AMCamerasEx cameras, [MarshalAs(UnmanagedType.Interface)] out AMSources sources);

        [DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)]  AMLanes lanes, [In, MarshalAs(UnmanagedType.Interface)]  AMCamerasEx cameras);
    }

    [Guid("93F6645D-F255-40B9-AA23-E759FE9110B5"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class AMDatabaseClass : IAMDatabase, AMDatabase
    {

        /// <summary>
        /// Loads all four collections in one call. Save takes the same four types, so what Load
        /// returned can be passed straight back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface)] out AMActions actions, [MarshalAs(UnmanagedType.Interface)] out AMColors colors, [MarshalAs(UnmanagedType.Interface)] out AMWeekTablesOfActivity WeekTablesOfActivity, [MarshalAs(UnmanagedType.Interface)] out AMEmailTemplates EmailTemplates);

        [DispId(1610743809), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)]  AMActions actions, [In, MarshalAs(UnmanagedType.Interface)]  AMColors colors, [In, MarshalAs(UnmanagedType.Interface)]  AMWeekTablesOfActivity WeekTablesOfActivity, [In, MarshalAs(UnmanagedType.Interface)]  AMEmailTemplates EmailTemplates);

        /// <summary>
        /// A progress value and a continue flag are passed by reference alongside the file path.
        /// </summary>
        [DispId(1610743810), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.BStr)]  string exportFilePath, [In] ref int percenOfComlited, [In] ref bool canContinue);

        [DispId(1610743811), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Import([MarshalAs(UnmanagedType.Interface)] out AMActions actions, [MarshalAs(UnmanagedType.Interface)] out AMColors colors, [MarshalAs(UnmanagedType.Interface)] out AMWeekTablesOfActivity WeekTablesOfActivity, [MarshalAs(UnmanagedType.Interface)] out AMEmailTemplates EmailTemplates, [In, MarshalAs(UnmanagedType.BStr)]  string importFilePath, [In] ref int percenOfComlited, [In] ref bool canContinue);

        /// <summary>
        /// Results come back as a collection, with an integer count as a separate out value.
        /// </summary>
        [DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Search([In, MarshalAs(UnmanagedType.Interface)]  AMSearchFilter filter, [MarshalAs(UnmanagedType.Interface)] out AMRecognationResults results, out int countWithoutSkipAndSelectCount);

        [DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportSearch([In, MarshalAs(UnmanagedType.Interface)]  AMSearchFilter filter, [In, MarshalAs(UnmanagedType.BStr)]  string exportFilePath);
    }

    [Guid("AFCCE7DE-21F7-4E0D-9534-06649AA443F8"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class AMEmailTemplatesClass : IAMEmailTemplates, AMEmailTemplates, IEnumerable
    {

        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 is the COM default member, which makes this the read-only indexer.
        /// </summary>
        [DispId(0)]
        public virtual extern AMEmailTemplate this[[In] int index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Together with the indexer, Count allows index-based loops as well as foreach.
        /// </summary>
        [DispId(1610743810)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AMEmailTemplate CreateNew();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
        public virtual extern void Delete([In] int index);

        [DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AMEmailTemplate FindById([In] int ID);
    }

    /// <summary>
    /// Default values run from 0 to 3, so each member's number matches the count in its name. For
    /// example, amflTwoSymbolsDifference is 2.
    /// </summary>
    public enum AMFuzzyLogic
    {

        amflAccurateRecognition,

        amflOneSymbolDifference,

        amflTwoSymbolsDifference,

        amflThreeSymbolsDifference
    }

    /// <summary>
    /// amisEmpty is 0, so a default AMImageState value reads as empty.
    /// </summary>
    public enum AMImageState
    {

        amisEmpty,

        amisBMP,

        amisJPEG
    }

    /// <summary>
    /// Values run from amlsNone = 0 to amlsDestroy = 6 and reach handlers through
    /// OnChangeLaneState.
    /// </summary>
    public enum AMLaneState
    {

        amlsNone,

        amlsStartting,

        amlsNormal,

        amlsStopped,

        amlsNoLiveVideo,

        amlsNoSignal,

        amlsDestroy
    }

    [Guid("2A93AD4E-5A11-49D7-B633-CAA0F7DB77F8"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class AMLanesClass : IAMLanes, AMLanes, IEnumerable
    {

        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [DispId(1610743811), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AMLane CreateNew();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
        public virtual extern void Delete([In] int index);
    }

    /// <summary>
    /// OnError carries one of these values. ammtInfo is 0, so it is also the default.
    /// </summary>
    public enum AMMessageType
    {

        ammtInfo,

        ammtWarning,

        ammtError
    }

    /// <summary>
    /// amobtAlways is 0, so an unset value of this type means amobtAlways.
    /// </summary>
    public enum AMOpenBarrierType
    {

        amobtAlways,

        amobtNever,

        amobtBySchedule
    }

    /// <summary>
    /// amqmCBR is 0 and is therefore the default value.
    /// </summary>
    public enum AMQualityMethod
    {

        amqmCBR,

        amqmVBR
    }
}
