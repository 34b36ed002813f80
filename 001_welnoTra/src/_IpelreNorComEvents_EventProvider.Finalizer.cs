namespace welnoTra {


	internal sealed partial class _IpelreNorComEvents_EventProvider
	{
		/// <summary>
		/// Detaches every sink still in the list by its cookie and releases the connection point,
		/// leaving both fields null as before the first add. Dispose runs it by hand.
		/// </summary>
		~_IpelreNorComEvents_EventProvider()
		{
			// At shutdown the runtime may already have released the connection point's wrapper,
			// and the connections end with the process.
			if (System.Environment.HasShutdownStarted)
			{
				return;
			}
			// A finalizer must not throw: on the finalizer thread that would end the process, for
			// example when the source has already gone away.
			try
			{
				lock (this)
				{
					if (m_ConnectionPoint != null)
					{
						foreach (_IpelreNorComEvents_SinkHelper sink in m_aEventSinkHelpers)
						{
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						}
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
				}
			}
			catch (System.Exception)
			{
			}
		}
	}

}
