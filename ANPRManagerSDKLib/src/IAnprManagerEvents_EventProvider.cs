/*
 * Bridges .NET event subscriptions for the ANPR manager's four events to a COM connection point.
 * Each add accessor finds the connection point for the IAnprManagerEvents interface when none is
 * held, creates a new sink helper, advises it and stores the handler in that helper's matching
 * delegate field. The helper and its cookie are kept in a shared list. Each remove accessor finds
 * the first helper holding an equal delegate for that event and unadvises its cookie. When that
 * helper was the last one, it releases the connection point and drops the list, so the next add
 * starts over through Init. All accessors lock the provider instance.
 */
namespace ANPRManagerSDKLib {
    
    /// <summary>
    /// Wrapper class that connects event handlers to the COM connection point
    /// </summary>
    internal sealed partial class IAnprManagerEvents_EventProvider : IAnprManagerEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and never reset; Init uses it to find the connection point
        /// each time a subscription cycle starts.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per added handler, in add order. It is null before the first add
        /// and after the last helper is removed, and Init recreates it together with the connection
        /// point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means the connection point has not been looked up yet, or was released after the
        /// last removal; add accessors test it to decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point by the GUID of IAnprManagerEvents and starts an empty
        /// helper list. It is only called under the lock while m_ConnectionPoint is null, when any
        /// earlier list has already been dropped.
        /// </summary>
        private void Init() {
            System.Guid eventInterfaceId = typeof(IAnprManagerEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_OnGetLiveImage(IAnprManagerEvents_OnGetLiveImageEventHandler h) {
            // Locking the instance serializes every add and remove, so the list and the connection
            // point always change together.
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each subscription gets its own helper and its own Advise call, so two handlers
                // mean two COM connections with distinct cookies; only this event's delegate field
                // is set on the helper.
                IAnprManagerEvents_SinkHelper helper = new IAnprManagerEvents_SinkHelper();
                // The cookie written here is the one the matching remove passes to Unadvise.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnGetLiveImageDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_OnGetLiveImage(IAnprManagerEvents_OnGetLiveImageEventHandler h) {
            lock (this) {
                // A null list means no handler is subscribed, so removing does nothing.
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1)) {
                        IAnprManagerEvents_SinkHelper helper = ((IAnprManagerEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                        // Matches by delegate equality on this event's field only, so helpers
                        // added for other events are skipped even though they share the list; at
                        // most one helper is removed per call.
                        if ((((helper.m_OnGetLiveImageDelegate != null) 
                                    && helper.m_OnGetLiveImageDelegate.Equals(h)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // helperCount was read before RemoveAt, so 1 means the list is now
                            // empty. For example, one handler added and then removed leaves a
                            // count of 0, the connection point is released, and both fields are
                            // nulled, so the next add calls Init again.
                            if ((helperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stopping after one removal also keeps the loop from indexing past
                            // the shortened list, since helperCount is not updated.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnGetLiveImage, storing the handler in the recognition field.
        /// </summary>
        public void add_OnRecognition(IAnprManagerEvents_OnRecognitionEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IAnprManagerEvents_SinkHelper helper = new IAnprManagerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnRecognitionDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Mirrors remove_OnGetLiveImage, matching only the recognition field.
        /// </summary>
        public void remove_OnRecognition(IAnprManagerEvents_OnRecognitionEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1)) {
                        IAnprManagerEvents_SinkHelper helper = ((IAnprManagerEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                        if ((((helper.m_OnRecognitionDelegate != null) 
                                    && helper.m_OnRecognitionDelegate.Equals(h)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnGetLiveImage, storing the handler in the error field.
        /// </summary>
        public void add_OnError(IAnprManagerEvents_OnErrorEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IAnprManagerEvents_SinkHelper helper = new IAnprManagerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnErrorDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Mirrors remove_OnGetLiveImage, matching only the error field.
        /// </summary>
        public void remove_OnError(IAnprManagerEvents_OnErrorEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1)) {
                        IAnprManagerEvents_SinkHelper helper = ((IAnprManagerEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                        if ((((helper.m_OnErrorDelegate != null) 
                                    && helper.m_OnErrorDelegate.Equals(h)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnGetLiveImage, storing the handler in the lane state field.
        /// </summary>
        public void add_OnChangeLaneState(IAnprManagerEvents_OnChangeLaneStateEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                IAnprManagerEvents_SinkHelper helper = new IAnprManagerEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnChangeLaneStateDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Mirrors remove_OnGetLiveImage, matching only the lane state field.
        /// </summary>
        public void remove_OnChangeLaneState(IAnprManagerEvents_OnChangeLaneStateEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; (helperIndex < helperCount); helperIndex = (helperIndex + 1)) {
                        IAnprManagerEvents_SinkHelper helper = ((IAnprManagerEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                        if ((((helper.m_OnChangeLaneStateDelegate != null) 
                                    && helper.m_OnChangeLaneStateDelegate.Equals(h)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Only casts and stores the container. An object that does not implement
        /// IConnectionPointContainer throws InvalidCastException here, while the connection point
        /// itself is looked up on the first add.
        /// </summary>
        public IAnprManagerEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        /// <summary>
        /// Runs this class's Finalize method directly, then tells the garbage collector not to call
        /// the finalizer for this object.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
