/*
 * Exposes the events of a COM object's outgoing interface as ordinary .NET events. The constructor
 * keeps only a weak reference to the object. The first subscription to any event calls Init, which
 * finds the connection point for one interface ID and creates the sink list. Each add advises a
 * new sink on that shared connection point and stores the cookie and handler in it; each remove
 * unadvises the first sink holding an equal handler for that event. When the last sink of any
 * event goes, the connection point is released and both fields return to null, so the next add
 * binds again.
 */
namespace welnoTra {


	#region _IpelreNorComEvents_EventProvider Class

	/// <summary>
	///Event Source class for interface '_IpelreNorComEvents'.
    ///
    ///This class exposes the events in the _IpelreNorComEvents interface through a set of methods compatible 
    ///with the .NET Event Model.
    ///Usage is as follows:
    ///1. Instantiate this class, passing the original object to the constructor.
    ///2. Use its public events as you would with any other event source.
    ///3. When finished, call the Dispose method on this class to detach from the original object.
    /// </summary>
	internal sealed partial class _IpelreNorComEvents_EventProvider : _IpelreNorComEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Weak, so the provider does not keep the COM object alive by itself. Init reads Target
		/// each time it runs, so Init needs the object still reachable. A collected object gives a
		/// null Target, and the FindConnectionPoint call on it then throws.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One list holds the sinks of every event type, in subscription order. It is null until
        /// Init runs and becomes null again after the last sink is removed; remove accessors treat
        /// null as nothing to remove. Its Count, taken across all events, decides when the
        /// connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not bound: every add tests this field to decide whether to call Init, and the
        /// remove path sets it back to null after releasing it. One connection point is shared by
        /// all events, and each subscription adds its own sink to it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Binds to the connection point lazily. It is called only from the add accessors while
        /// they hold the lock, so two first subscriptions cannot both run it. Each call after a
        /// teardown looks up the connection point again and starts a fresh, empty list.
        /// </summary>
        void Init()
        {
            // The object is cast to the container interface again on every Init. If the weak
            // reference has lost its target, the cast yields null.
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer oConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target;

            // Interface ID whose connection point is requested. The eleven-argument constructor
            // takes it as one 32-bit part, two 16-bit parts and eight bytes.
            System.Guid guid = new System.Guid(
                0x221A3E44,
                0x2F0F,
                0x4302,
                0x83,
                0xB2,
                0xDC,
                0x3A,
                0xAA,
                0x3C,
                0x03,
                0x72
            );

            System.Runtime.InteropServices.ComTypes.IConnectionPoint oTempConnectionPoint = null;
            // The interop signature takes the ID by ref. A failing HRESULT surfaces as an
            // exception, which leaves m_ConnectionPoint null so the next add tries Init again.
            oConnectionPointContainer.FindConnectionPoint(ref guid, out oTempConnectionPoint);
            // Assigned only after the lookup returns, so a null field still means not bound when
            // the lookup throws.
            m_ConnectionPoint = oTempConnectionPoint;

            // Created last, so the list exists only once the connection point has been found. The
            // add that called Init appends to it right after.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        } 
		#region Event _IpelreNorComEvents_Event.Connecting Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_ConnectingEventHandler Connecting
		{
			// Each subscription gets its own sink and its own Advise call, even when the same
			// handler is added twice. Two adds of one handler give two sinks, two cookies and two
			// list entries, and each later remove takes out one of them.
			add
			{
				// Locks the provider itself. Every accessor of every event uses this same lock, so
				// Init, Advise, Unadvise and list changes never interleave on one provider.
				lock(this)
				{
					// Binds here on the first subscription to any event, or on the first one after
					// the list emptied.
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                // A new sink for each subscription. Only one of its delegate fields is
	                // assigned here, which lets the remove loops tell the sinks of different
	                // events apart.
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                // Advise registers the sink with the COM object and returns the cookie that
	                // Unadvise needs later. If it throws, the accessor exits before the sink is
	                // listed, so the list holds only advised sinks.
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                // The sink is the only place the cookie is kept, and remove reads it back from
	                // the matched entry.
	                sink.m_dwCookie = nCookie;
	                sink.m_ConnectingDelegate = value;

	                // Appended at the end. Removal scans from index 0, so it finds the earliest
	                // matching subscription first.
	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			// Removes at most one subscription per call. An unknown or null handler, or a call
			// made before any add, changes nothing.
			remove
			{
				lock (this)
				{
					// The list is null before the first add and after the last removal; in both
					// cases there is nothing to unadvise.
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    // Count is read once, before the loop, and covers the sinks of all events,
	                    // not only Connecting. It also serves as the "was this the last sink" test
	                    // below. Example: one Connecting sink and one Received sink give 2, so
	                    // removing the Connecting handler keeps the connection point.
	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        // The null test skips sinks created for other events. Delegate Equals
	                        // then matches a handler with the same target and method, so an equal
	                        // but separately created delegate also matches.
	                        if (sink.m_ConnectingDelegate != null && ((_IpelreNorComEvents_ConnectingEventHandler)sink.m_ConnectingDelegate).Equals(value))
	                        {
	                            // The loop breaks straight after this removal, so none of the
	                            // entries shifted down by RemoveAt is read.
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            // RemoveAt runs before Unadvise. If Unadvise throws, the sink is
	                            // already out of the list and a second remove will not find it.
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								// Compares the count from before the removal, so 1 means the list
								// is now empty. Example: [S] gives nOrigCount 1 and releases; [S,
								// T] gives 2 and keeps the connection point.
								if (nOrigCount == 1)
								{
	                                // Releases this runtime wrapper's reference to the connection
	                                // point. The field is nulled next, so no later call uses the
	                                // released wrapper.
	                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
	                                m_ConnectionPoint = null;
	                                // Clearing the list as well restores the unbound state, so the
	                                // next add runs Init and gets a fresh connection point and
	                                // list.
	                                m_aEventSinkHelpers = null;
								}
	                            // Stops after the first match, so a handler added twice must be
	                            // removed twice.
	                            break;
	                        }
	                    }
					}
				}
			}
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.LoginPassword Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_LoginPasswordEventHandler LoginPassword
		{
			add
			{
				lock(this)
				{
					// Even when only LoginPassword is subscribed, Init binds the same connection
					// point that all the other events use.
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                // Only m_LoginPasswordDelegate is set on this sink, so only the LoginPassword
	                // remove loop can match it and take it out.
	                sink.m_LoginPasswordDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        // The null test runs first because the list mixes the sinks of every
	                        // event. It limits the comparison to LoginPassword sinks.
	                        if (sink.m_LoginPasswordDelegate != null && ((_IpelreNorComEvents_LoginPasswordEventHandler)sink.m_LoginPasswordDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.Disconnected Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_DisconnectedEventHandler Disconnected
		{
			add
			{
				lock(this)
				{
					// A null field covers both the never-bound and the torn-down state, so Init
					// runs in either case.
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_DisconnectedDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_DisconnectedDelegate != null && ((_IpelreNorComEvents_DisconnectedEventHandler)sink.m_DisconnectedDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								// Example: the list is [Connecting sink, Disconnected sink] and
								// the Disconnected handler is removed. nOrigCount is 2, not 1, so
								// the connection point stays bound for the Connecting sink.
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.StateChanged Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_StateChangedEventHandler StateChanged
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                // Advise replaces this zero through its out parameter; the zero has no meaning
	                // of its own.
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_StateChangedDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_StateChangedDelegate != null && ((_IpelreNorComEvents_StateChangedEventHandler)sink.m_StateChangedDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            // Unadvise ends only this sink's registration, using the cookie
	                            // saved when it was added. The other sinks on the same connection
	                            // point stay advised.
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.Received Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_ReceivedEventHandler Received
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_ReceivedDelegate = value;

	                // Listing the sink is what makes it reachable for remove and counted toward
	                // releasing the connection point.
	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    // Example: three sinks of any events, with Received at index 2. nOrigCount
	                    // is 3, the match is at 2, then RemoveAt(2) and Unadvise run. Since 3 is
	                    // not 1, the connection point is kept.
	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_ReceivedDelegate != null && ((_IpelreNorComEvents_ReceivedEventHandler)sink.m_ReceivedDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.ServiceRequest Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_ServiceRequestEventHandler ServiceRequest
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                // Stored after Advise returns. The handler lives only in this sink, and the
	                // list reference keeps the sink alive for as long as the subscription lasts.
	                sink.m_ServiceRequestDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_ServiceRequestDelegate != null && ((_IpelreNorComEvents_ServiceRequestEventHandler)sink.m_ServiceRequestDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								// After this branch both fields are null, the same state as before
								// the first add. Init sets them again on the next subscription to
								// any event.
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.ServiceStart Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_ServiceStartEventHandler ServiceStart
		{
			add
			{
				lock(this)
				{
					// Init runs under the lock, so two threads adding ServiceStart handlers at
					// once still cause only one connection point lookup.
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_ServiceStartDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        // A handler that was never added, or was already removed, leaves the
	                        // loop without a match, and the call does nothing.
	                        if (sink.m_ServiceStartDelegate != null && ((_IpelreNorComEvents_ServiceStartEventHandler)sink.m_ServiceStartDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.SftpListDir Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_SftpListDirEventHandler SftpListDir
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                // The sink object is passed to the COM object as an event receiver. The same
	                // connection point can hold many such sinks at once, one for each
	                // subscription.
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_SftpListDirDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        // Delegate Equals compares target and method, so a handler built again
	                        // from the same instance method still removes the earlier
	                        // subscription.
	                        if (sink.m_SftpListDirDelegate != null && ((_IpelreNorComEvents_SftpListDirEventHandler)sink.m_SftpListDirDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.SftpDownloadFile Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_SftpDownloadFileEventHandler SftpDownloadFile
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                // If Advise throws here, nothing is listed, and the provider stays bound with
	                // the sinks it already had.
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_SftpDownloadFileDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_SftpDownloadFileDelegate != null && ((_IpelreNorComEvents_SftpDownloadFileEventHandler)sink.m_SftpDownloadFileDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								// Only the sink count across all events decides teardown. Removing
								// the last SftpDownloadFile handler leaves the connection point
								// bound while other events still have sinks.
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.SftpUploadFile Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_SftpUploadFileEventHandler SftpUploadFile
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                // Each sink holds exactly one handler: this add sets m_SftpUploadFileDelegate
	                // and no other delegate field.
	                sink.m_SftpUploadFileDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_SftpUploadFileDelegate != null && ((_IpelreNorComEvents_SftpUploadFileEventHandler)sink.m_SftpUploadFileDelegate).Equals(value))
	                        {
	                            // RemoveAt shifts the later entries down one place. The break
	                            // right after means the loop never reads the moved entries.
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.SftpRemoveDir Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_SftpRemoveDirEventHandler SftpRemoveDir
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_SftpRemoveDirDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        // The cast is to this event's own handler type, and then Equals
	                        // decides. A null value passed to remove never matches, because Equals
	                        // on a non-null delegate returns false for null.
	                        if (sink.m_SftpRemoveDirDelegate != null && ((_IpelreNorComEvents_SftpRemoveDirEventHandler)sink.m_SftpRemoveDirDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								// Example: nOrigCount 1 means the matched sink was the only entry.
								// After RemoveAt the list is empty, so the connection point and
								// list are dropped.
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.SftpDeleteFile Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_SftpDeleteFileEventHandler SftpDeleteFile
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                // The cookie from Advise belongs to this sink alone. Keeping it on the sink is
	                // what lets several subscriptions share one connection point.
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_SftpDeleteFileDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_SftpDeleteFileDelegate != null && ((_IpelreNorComEvents_SftpDeleteFileEventHandler)sink.m_SftpDeleteFileDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (nOrigCount == 1)
								{
	                                // Release comes after Unadvise, so the last sink is detached
	                                // while the connection point wrapper can still be called.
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.SftpMakeDir Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_SftpMakeDirEventHandler SftpMakeDir
		{
			add
			{
				lock(this)
				{
					// When the last sink has been removed, an add comes back here to a fresh Init,
					// which reads the weak reference again.
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_SftpMakeDirDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_SftpMakeDirDelegate != null && ((_IpelreNorComEvents_SftpMakeDirEventHandler)sink.m_SftpMakeDirDelegate).Equals(value))
	                        {
	                            // Other SftpMakeDir subscriptions stay in place; only the first
	                            // equal handler is taken out.
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.SftpRename Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_SftpRenameEventHandler SftpRename
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_SftpRenameDelegate = value;

	                // Appending under the same lock as the remove loops keeps the list in step
	                // with the cookies advised on the connection point.
	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_SftpRenameDelegate != null && ((_IpelreNorComEvents_SftpRenameEventHandler)sink.m_SftpRenameDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (nOrigCount == 1)
								{
	                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
	                                m_ConnectionPoint = null;
	                                m_aEventSinkHelpers = null;
								}
	                            // Besides ending the search, the break matters after a teardown:
	                            // the list is null by then, and continuing the loop up to
	                            // nOrigCount would index it.
	                            break;
	                        }
	                    }
					}
				}
			}
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.PortBindRequest Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_PortBindRequestEventHandler PortBindRequest
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                // Stored in m_PortBindRequestDelegate. Sinks made by other adds leave this
	                // field unset, so the PortBindRequest remove loop passes over them.
	                sink.m_PortBindRequestDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_PortBindRequestDelegate != null && ((_IpelreNorComEvents_PortBindRequestEventHandler)sink.m_PortBindRequestDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (nOrigCount == 1)
								{
	                                // Called once per teardown, matching the single
	                                // FindConnectionPoint call in Init that supplied this wrapper.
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.PortForwardRequest Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_PortForwardRequestEventHandler PortForwardRequest
		{
			add
			{
				lock(this)
				{
					// Because binding waits for the first add, constructing the provider makes no
					// COM call beyond the container cast.
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_PortForwardRequestDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_PortForwardRequestDelegate != null && ((_IpelreNorComEvents_PortForwardRequestEventHandler)sink.m_PortForwardRequestDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								// True only when the removed sink was the sole entry. With
								// nOrigCount 4 and a match, three sinks remain and stay advised.
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.PortForwardConnect Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_PortForwardConnectEventHandler PortForwardConnect
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                // The connection point is advised once for each subscription. A handler on
	                // PortForwardConnect and one on PortForwardDisconnect therefore hold two
	                // separate cookies.
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_PortForwardConnectDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    // Copying the count into a local fixes the loop bound before RemoveAt
	                    // changes Count.
	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_PortForwardConnectDelegate != null && ((_IpelreNorComEvents_PortForwardConnectEventHandler)sink.m_PortForwardConnectDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.LoginPubkey Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_LoginPubkeyEventHandler LoginPubkey
		{
			add
			{
				lock(this)
				{
					// Subscribing to LoginPubkey after a full teardown binds again through Init
					// before this sink is advised.
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_LoginPubkeyDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        // Handlers are compared, not sinks, so callers can unsubscribe with
	                        // any delegate equal to the one they added.
	                        if (sink.m_LoginPubkeyDelegate != null && ((_IpelreNorComEvents_LoginPubkeyEventHandler)sink.m_LoginPubkeyDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.CryptoInformation Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_CryptoInformationEventHandler CryptoInformation
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                // Advise is made while the lock is held, so a concurrent remove cannot release
	                // m_ConnectionPoint between the Init check and this call.
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_CryptoInformationDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_CryptoInformationDelegate != null && ((_IpelreNorComEvents_CryptoInformationEventHandler)sink.m_CryptoInformationDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (nOrigCount == 1)
								{
	                                // After the release, the wrapper must not be used again.
	                                // Nulling the field next sends the next add through Init.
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.PortForwardDisconnect Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_PortForwardDisconnectEventHandler PortForwardDisconnect
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_PortForwardDisconnectDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					// A remove that arrives after teardown finds a null list and returns without
					// touching the released connection point.
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_PortForwardDisconnectDelegate != null && ((_IpelreNorComEvents_PortForwardDisconnectEventHandler)sink.m_PortForwardDisconnectDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            // The cookie comes from the matched sink, not from the handler.
	                            // Equal handlers added twice are therefore unadvised one cookie at
	                            // a time.
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.SftpListDirData Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_SftpListDirDataEventHandler SftpListDirData
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                // m_SftpListDirDataDelegate is a separate field from m_SftpListDirDelegate, so
	                // removing a handler from one of these two events never touches the other
	                // event's sinks.
	                sink.m_SftpListDirDataDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_SftpListDirDataDelegate != null && ((_IpelreNorComEvents_SftpListDirDataEventHandler)sink.m_SftpListDirDataDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								// Example: the sinks are [SftpListDir, SftpListDirData] and the
								// SftpListDirData handler is removed. nOrigCount is 2, so the
								// SftpListDir sink keeps the connection point bound.
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.SftpFileTransferData Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_SftpFileTransferDataEventHandler SftpFileTransferData
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_SftpFileTransferDataDelegate = value;

	                // The position in the list matters only for which of several equal handlers a
	                // later remove takes: the earliest one.
	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        // Compares the handler against m_SftpFileTransferDataDelegate only. A
	                        // sink holding a handler for another event is skipped even if it
	                        // shares a target object.
	                        if (sink.m_SftpFileTransferDataDelegate != null && ((_IpelreNorComEvents_SftpFileTransferDataEventHandler)sink.m_SftpFileTransferDataDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.LoginGSSAPI Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_LoginGSSAPIEventHandler LoginGSSAPI
		{
			add
			{
				lock(this)
				{
					// The lock is taken before this test, so the check and Init cannot race with
					// another thread's teardown.
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_LoginGSSAPIDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_LoginGSSAPIDelegate != null && ((_IpelreNorComEvents_LoginGSSAPIEventHandler)sink.m_LoginGSSAPIDelegate).Equals(value))
	                        {
	                            // The entry is gone from the list before its cookie is handed to
	                            // Unadvise. Holding the local sink variable keeps the cookie
	                            // available.
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.SftpProgress Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_SftpProgressEventHandler SftpProgress
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                // Handlers for frequent events such as progress still cost one sink and one
	                // Advise per subscription, not one per call.
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_SftpProgressDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_SftpProgressDelegate != null && ((_IpelreNorComEvents_SftpProgressEventHandler)sink.m_SftpProgressDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								// Example: two SftpProgress sinks added from equal handlers, then
								// one remove. nOrigCount 2 gives a match at index 0, and one sink
								// remains advised.
								if (nOrigCount == 1)
								{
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
		}

		#endregion

		#region Event _IpelreNorComEvents_Event.SftpTransferComplete Support

		///<summary>
		///Adds or removes an event delegate.
		///</summary>
		public event _IpelreNorComEvents_SftpTransferCompleteEventHandler SftpTransferComplete
		{
			add
			{
				lock(this)
				{
					// Binds lazily like every other add. A provider on which only this event is
					// ever subscribed still performs the full Init.
					if (m_ConnectionPoint == null) Init();

	                _IpelreNorComEvents_SinkHelper sink;
	                int nCookie;
	                sink = new _IpelreNorComEvents_SinkHelper();
	                nCookie = 0;
	                m_ConnectionPoint.Advise(sink, out nCookie);
	                sink.m_dwCookie = nCookie;
	                sink.m_SftpTransferCompleteDelegate = value;

	                m_aEventSinkHelpers.Add(sink);
			    }
			}
			remove
			{
				lock (this)
				{
					if(m_aEventSinkHelpers != null)
					{
	                    int nEventPosition;

	                    int nOrigCount = m_aEventSinkHelpers.Count;
	                    for (nEventPosition = 0; nEventPosition < nOrigCount; nEventPosition++)
	                    {
	                        _IpelreNorComEvents_SinkHelper sink = (_IpelreNorComEvents_SinkHelper)m_aEventSinkHelpers[nEventPosition];
	                        if (sink.m_SftpTransferCompleteDelegate != null && ((_IpelreNorComEvents_SftpTransferCompleteEventHandler)sink.m_SftpTransferCompleteDelegate).Equals(value))
	                        {
	                            m_aEventSinkHelpers.RemoveAt(nEventPosition);
	                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
								// Teardown happens in whichever remove empties the list, no matter
								// which event that sink belonged to.
								if (nOrigCount == 1)
								{
	                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
	                                m_ConnectionPoint = null;
	                                m_aEventSinkHelpers = null;
								}
	                            // Ends the scan so that one remove call undoes exactly one add.
	                            break;
	                        }
	                    }
					}
				}
			}
		}

		#endregion

		#region EventProvider Constructor

		/// <summary>
		/// Event source constructor
		/// </summary>
		public _IpelreNorComEvents_EventProvider(object pObject)
		{
			// try to query for the connectionpoint container interface of the object
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pObject, false);
		}
		#endregion

		#region IDisposable Members
		/// <summary>
		/// The teardown step runs through the class's non-public Finalize method, which is found by
		/// reflection on the runtime type.
		/// </summary>
		public void Dispose()
		{
			// Looks up the non-public instance method named Finalize and invokes it with no
			// arguments.
			GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// Tells the garbage collector not to call the finalizer for this object later, so the
			// teardown is not repeated when the provider is collected.
			System.GC.SuppressFinalize(this);
		}
		#endregion
    }


	#endregion

}
