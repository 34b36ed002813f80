// Stand-in for the native SSH server component (a Windows COM server that no machine here has).
// It is no SSH server: nothing listens on a socket. It keeps the state that Start, Stop and Pause
// set, plays a client's login through the advised sinks, and wires its events through the event
// provider that the interop library names, as the .NET runtime does for the real component.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using welnoTra;

namespace StandIns
{
    public sealed class SshServer : pelreNorCom, IConnectionPointContainer
    {
        private static readonly List<object> HandedOut = new List<object>();
        private readonly ConnectionPoint connectionPoint = new ConnectionPoint();
        private _IpelreNorComEvents_Event events;
        private bool started;
        private bool paused;

        /// <summary>The port of the last Start.</summary>
        public int Port { get; private set; }

        /// <summary>The advised sinks, for the component's other calls.</summary>
        public IEnumerable<_IpelreNorComEvents> Sinks
        {
            get { return connectionPoint.Sinks.Values; }
        }

        private _IpelreNorComEvents_Event Events
        {
            get
            {
                if (events == null)
                {
                    ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_IpelreNorComEvents_Event), typeof(ComEventInterfaceAttribute));
                    events = (_IpelreNorComEvents_Event)Activator.CreateInstance(attribute.EventProvider, new object[] { this });
                }
                return events;
            }
        }

        public void Start(object Port)
        {
            this.Port = Port == null || Port == Type.Missing ? 22 : Convert.ToInt32(Port);
            started = true;
            paused = false;
        }

        public void Stop()
        {
            started = false;
            paused = false;
        }

        public void Pause()
        {
            paused = true;
        }

        public void About()
        {
            Console.WriteLine("SSH server stand-in: no SSH server, nothing listens on a socket.");
        }

        public string StateText(SSHStates StateID)
        {
            return StateID.ToString();
        }

        /// <summary>
        /// What a client's password login does: Connecting, then LoginPassword if the connection
        /// was allowed, then StateChanged, each on every advised sink. Returns the verdict.
        /// </summary>
        public SSHActions Login(string login, string password)
        {
            SSHActions action = SSHActions.Deny;
            if (!started || paused)
            {
                return action;
            }
            foreach (_IpelreNorComEvents sink in new List<_IpelreNorComEvents>(Sinks))
            {
                sink.Connecting(this, null, ref action);
            }
            if (action == SSHActions.Allow)
            {
                action = SSHActions.Deny;
                foreach (_IpelreNorComEvents sink in new List<_IpelreNorComEvents>(Sinks))
                {
                    sink.LoginPassword(this, null, login, password, ref action);
                }
            }
            SSHStates newState = action == SSHActions.Allow ? SSHStates.Connected : SSHStates.Disconnected;
            foreach (_IpelreNorComEvents sink in new List<_IpelreNorComEvents>(Sinks))
            {
                sink.StateChanged(this, null, newState, SSHStates.Connecting);
            }
            return action;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IpelreNorComEvents).GUID)
            {
                // CONNECT_E_NOCONNECTION
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            // Handed out as a COM wrapper, so that Marshal.ReleaseComObject accepts it. Mono frees
            // a collected wrapper even while a provider that holds it is still to be finalized, so
            // each wrapper stays referenced and is freed by ReleaseComObject alone.
            IntPtr unknown = Marshal.GetIUnknownForObject(connectionPoint);
            try
            {
                ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, Type.GetType("System.__ComObject"));
                HandedOut.Add(ppCP);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            // Throws in this stub; a COM connection point container returns an enumerator over its
            // connection points.
            throw new NotImplementedException();
        }

        public event _IpelreNorComEvents_ConnectingEventHandler Connecting { add { Events.Connecting += value; } remove { Events.Connecting -= value; } }
        public event _IpelreNorComEvents_LoginPasswordEventHandler LoginPassword { add { Events.LoginPassword += value; } remove { Events.LoginPassword -= value; } }
        public event _IpelreNorComEvents_DisconnectedEventHandler Disconnected { add { Events.Disconnected += value; } remove { Events.Disconnected -= value; } }
        public event _IpelreNorComEvents_StateChangedEventHandler StateChanged { add { Events.StateChanged += value; } remove { Events.StateChanged -= value; } }
        public event _IpelreNorComEvents_ReceivedEventHandler Received { add { Events.Received += value; } remove { Events.Received -= value; } }
        public event _IpelreNorComEvents_ServiceRequestEventHandler ServiceRequest { add { Events.ServiceRequest += value; } remove { Events.ServiceRequest -= value; } }
        public event _IpelreNorComEvents_ServiceStartEventHandler ServiceStart { add { Events.ServiceStart += value; } remove { Events.ServiceStart -= value; } }
        public event _IpelreNorComEvents_SftpListDirEventHandler SftpListDir { add { Events.SftpListDir += value; } remove { Events.SftpListDir -= value; } }
        public event _IpelreNorComEvents_SftpDownloadFileEventHandler SftpDownloadFile { add { Events.SftpDownloadFile += value; } remove { Events.SftpDownloadFile -= value; } }
        public event _IpelreNorComEvents_SftpUploadFileEventHandler SftpUploadFile { add { Events.SftpUploadFile += value; } remove { Events.SftpUploadFile -= value; } }
        public event _IpelreNorComEvents_SftpRemoveDirEventHandler SftpRemoveDir { add { Events.SftpRemoveDir += value; } remove { Events.SftpRemoveDir -= value; } }
        public event _IpelreNorComEvents_SftpDeleteFileEventHandler SftpDeleteFile { add { Events.SftpDeleteFile += value; } remove { Events.SftpDeleteFile -= value; } }
        public event _IpelreNorComEvents_SftpMakeDirEventHandler SftpMakeDir { add { Events.SftpMakeDir += value; } remove { Events.SftpMakeDir -= value; } }
        public event _IpelreNorComEvents_SftpRenameEventHandler SftpRename { add { Events.SftpRename += value; } remove { Events.SftpRename -= value; } }
        public event _IpelreNorComEvents_PortBindRequestEventHandler PortBindRequest { add { Events.PortBindRequest += value; } remove { Events.PortBindRequest -= value; } }
        public event _IpelreNorComEvents_PortForwardRequestEventHandler PortForwardRequest { add { Events.PortForwardRequest += value; } remove { Events.PortForwardRequest -= value; } }
        public event _IpelreNorComEvents_PortForwardConnectEventHandler PortForwardConnect { add { Events.PortForwardConnect += value; } remove { Events.PortForwardConnect -= value; } }
        public event _IpelreNorComEvents_LoginPubkeyEventHandler LoginPubkey { add { Events.LoginPubkey += value; } remove { Events.LoginPubkey -= value; } }
        public event _IpelreNorComEvents_CryptoInformationEventHandler CryptoInformation { add { Events.CryptoInformation += value; } remove { Events.CryptoInformation -= value; } }
        public event _IpelreNorComEvents_PortForwardDisconnectEventHandler PortForwardDisconnect { add { Events.PortForwardDisconnect += value; } remove { Events.PortForwardDisconnect -= value; } }
        public event _IpelreNorComEvents_SftpListDirDataEventHandler SftpListDirData { add { Events.SftpListDirData += value; } remove { Events.SftpListDirData -= value; } }
        public event _IpelreNorComEvents_SftpFileTransferDataEventHandler SftpFileTransferData { add { Events.SftpFileTransferData += value; } remove { Events.SftpFileTransferData -= value; } }
        public event _IpelreNorComEvents_LoginGSSAPIEventHandler LoginGSSAPI { add { Events.LoginGSSAPI += value; } remove { Events.LoginGSSAPI -= value; } }
        public event _IpelreNorComEvents_SftpProgressEventHandler SftpProgress { add { Events.SftpProgress += value; } remove { Events.SftpProgress -= value; } }
        public event _IpelreNorComEvents_SftpTransferCompleteEventHandler SftpTransferComplete { add { Events.SftpTransferComplete += value; } remove { Events.SftpTransferComplete -= value; } }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            private int lastCookie;

            public Dictionary<int, _IpelreNorComEvents> Sinks { get; } = new Dictionary<int, _IpelreNorComEvents>();

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                // The sink is cast directly, so a sink lacking the event interface throws
                // InvalidCastException here, where a COM Advise returns CONNECT_E_CANNOTCONNECT.
                pdwCookie = ++lastCookie;
                Sinks.Add(pdwCookie, (_IpelreNorComEvents)pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!Sinks.Remove(dwCookie))
                {
                    // CONNECT_E_NOCONNECTION
                    throw new COMException("No sink with cookie " + dwCookie, unchecked((int)0x80040200));
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                // Throws in this stub; a COM connection point returns the interface identifier of
                // its events.
                throw new NotImplementedException();
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                // Throws in this stub; a COM connection point returns the container it belongs to.
                throw new NotImplementedException();
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                // Throws in this stub; a COM connection point returns an enumerator over its
                // current connections.
                throw new NotImplementedException();
            }
        }
    }
}
