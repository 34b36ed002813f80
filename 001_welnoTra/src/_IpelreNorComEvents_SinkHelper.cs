/*
 * Implements the component's outgoing interface in managed code so that the component can call
 * back into .NET. The component invokes a method by DispId; the matching method checks its
 * delegate field and, when one is set, passes every argument on, with ref arguments still by ref
 * so that the handler's changes reach the component. Fields are public so the event provider can
 * set them directly. The cookie is what the provider's finalizer hands to Unadvise. A method whose
 * delegate is null returns at once, leaving every ref argument as the component sent it.
 */
namespace welnoTra {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// One sink per handler added through the event provider: the provider sets the cookie and
    /// one delegate, and the component calls the method of that event, which hands its arguments,
    /// ref ones included, to the delegate.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    internal sealed class _IpelreNorComEvents_SinkHelper : _IpelreNorComEvents {
        
        /// <summary>
        /// Holds the value Advise returned for this sink. Unadvise must receive the same value to
        /// detach this sink, so it must not change while the sink is advised; before it is set it
        /// is 0.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each callback has one field. All of them start null, and any method whose field is still
        /// null does nothing.
        /// </summary>
        public _IpelreNorComEvents_ConnectingEventHandler m_ConnectingDelegate;
        
        public _IpelreNorComEvents_LoginPasswordEventHandler m_LoginPasswordDelegate;
        
        public _IpelreNorComEvents_DisconnectedEventHandler m_DisconnectedDelegate;
        
        public _IpelreNorComEvents_StateChangedEventHandler m_StateChangedDelegate;
        
        public _IpelreNorComEvents_ReceivedEventHandler m_ReceivedDelegate;
        
        public _IpelreNorComEvents_ServiceRequestEventHandler m_ServiceRequestDelegate;
        
        public _IpelreNorComEvents_ServiceStartEventHandler m_ServiceStartDelegate;
        
        public _IpelreNorComEvents_SftpListDirEventHandler m_SftpListDirDelegate;
        
        public _IpelreNorComEvents_SftpDownloadFileEventHandler m_SftpDownloadFileDelegate;
        
        public _IpelreNorComEvents_SftpUploadFileEventHandler m_SftpUploadFileDelegate;
        
        public _IpelreNorComEvents_SftpRemoveDirEventHandler m_SftpRemoveDirDelegate;
        
        public _IpelreNorComEvents_SftpDeleteFileEventHandler m_SftpDeleteFileDelegate;
        
        public _IpelreNorComEvents_SftpMakeDirEventHandler m_SftpMakeDirDelegate;
        
        public _IpelreNorComEvents_SftpRenameEventHandler m_SftpRenameDelegate;
        
        public _IpelreNorComEvents_PortBindRequestEventHandler m_PortBindRequestDelegate;
        
        public _IpelreNorComEvents_PortForwardRequestEventHandler m_PortForwardRequestDelegate;
        
        public _IpelreNorComEvents_PortForwardConnectEventHandler m_PortForwardConnectDelegate;
        
        public _IpelreNorComEvents_LoginPubkeyEventHandler m_LoginPubkeyDelegate;
        
        public _IpelreNorComEvents_CryptoInformationEventHandler m_CryptoInformationDelegate;
        
        public _IpelreNorComEvents_PortForwardDisconnectEventHandler m_PortForwardDisconnectDelegate;
        
        public _IpelreNorComEvents_SftpListDirDataEventHandler m_SftpListDirDataDelegate;
        
        public _IpelreNorComEvents_SftpFileTransferDataEventHandler m_SftpFileTransferDataDelegate;
        
        public _IpelreNorComEvents_LoginGSSAPIEventHandler m_LoginGSSAPIDelegate;
        
        public _IpelreNorComEvents_SftpProgressEventHandler m_SftpProgressDelegate;
        
        public _IpelreNorComEvents_SftpTransferCompleteEventHandler m_SftpTransferCompleteDelegate;
        
        /// <summary>
        /// The null check covers every event this sink was not made for. A connection point calls
        /// each event on every advised sink, so without the check, a call for another event would
        /// throw NullReferenceException back into the component.
        /// </summary>
        public void Connecting([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, ref SSHActions Action) {
            if (m_ConnectingDelegate != null) {
                // Action is passed by ref, so the handler writes straight into this parameter,
                // which the runtime copies back to the component on return. An exception from the
                // handler is not caught here; it leaves this method and reaches the component as a
                // failed call.
                m_ConnectingDelegate(Owner, User, ref Action);
            }
        }
        
        public void LoginPassword([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string Login, [MarshalAsAttribute(UnmanagedType.BStr)] string Password, ref SSHActions Action) {
            if (m_LoginPasswordDelegate != null) {
                m_LoginPasswordDelegate(Owner, User, Login, Password, ref Action);
            }
        }
        
        public void Disconnected([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User) {
            if (m_DisconnectedDelegate != null) {
                // With no ref arguments, the component sees no difference on return between a sink
                // with a handler and one without.
                m_DisconnectedDelegate(Owner, User);
            }
        }
        
        public void StateChanged([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, SSHStates NewState, SSHStates OldState) {
            if (m_StateChangedDelegate != null) {
                // NewState comes before OldState in both the interface and the delegate. Both are
                // SSHStates, so swapping them in only one place would still compile and reverse
                // what handlers see.
                m_StateChangedDelegate(Owner, User, NewState, OldState);
            }
        }
        
        public void Received([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, int ServiceIndex, int BytesCount) {
            if (m_ReceivedDelegate != null) {
                // ServiceIndex and BytesCount are both int, so a swapped order here would compile
                // and silently exchange the two values.
                m_ReceivedDelegate(Owner, User, ServiceIndex, BytesCount);
            }
        }
        
        public void ServiceRequest([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, int ServiceIndex, ref SSHServiceTypes ServiceType, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ServicePath, ref SSHActions Action) {
            if (m_ServiceRequestDelegate != null) {
                // All three refs are passed through, so the handler's assignments land in this
                // method's parameters, which the runtime then writes back to the component. With
                // no handler set, ServiceType, ServicePath and Action return exactly as received.
                m_ServiceRequestDelegate(Owner, User, ServiceIndex, ref ServiceType, ref ServicePath, ref Action);
            }
        }
        
        public void ServiceStart([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, int ServiceIndex, SSHServiceTypes ServiceType, [MarshalAsAttribute(UnmanagedType.BStr)] string ServiceName) {
            if (m_ServiceStartDelegate != null) {
                m_ServiceStartDelegate(Owner, User, ServiceIndex, ServiceType, ServiceName);
            }
        }
        
        public void SftpListDir([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action) {
            if (m_SftpListDirDelegate != null) {
                // ResolvedPath and Action go back to the component. RelativePath is passed by
                // value, so a handler that changes it affects only its own copy.
                m_SftpListDirDelegate(Owner, User, RelativePath, ref ResolvedPath, ref Action);
            }
        }
        
        public void SftpDownloadFile([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action) {
            if (m_SftpDownloadFileDelegate != null) {
                m_SftpDownloadFileDelegate(Owner, User, RelativePath, ref ResolvedPath, ref Action);
            }
        }
        
        public void SftpUploadFile([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action) {
            if (m_SftpUploadFileDelegate != null) {
                m_SftpUploadFileDelegate(Owner, User, RelativePath, ref ResolvedPath, ref Action);
            }
        }
        
        public void SftpRemoveDir([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action) {
            if (m_SftpRemoveDirDelegate != null) {
                m_SftpRemoveDirDelegate(Owner, User, RelativePath, ref ResolvedPath, ref Action);
            }
        }
        
        public void SftpDeleteFile([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action) {
            if (m_SftpDeleteFileDelegate != null) {
                m_SftpDeleteFileDelegate(Owner, User, RelativePath, ref ResolvedPath, ref Action);
            }
        }
        
        public void SftpMakeDir([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action) {
            if (m_SftpMakeDirDelegate != null) {
                m_SftpMakeDirDelegate(Owner, User, RelativePath, ref ResolvedPath, ref Action);
            }
        }
        
        public void SftpRename([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string NewName, ref SSHActions Action) {
            if (m_SftpRenameDelegate != null) {
                // NewName is forwarded by ref after ResolvedPath. Both are strings, so a swapped
                // order would compile yet hand the handler the wrong values.
                m_SftpRenameDelegate(Owner, User, RelativePath, ref ResolvedPath, ref NewName, ref Action);
            }
        }
        
        public void PortBindRequest([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] ref string BindIP, ref int BindPort, ref SSHActions Action) {
            if (m_PortBindRequestDelegate != null) {
                // BindIP and BindPort return with whatever the handler assigned; a handler that
                // leaves them alone returns the component's own values.
                m_PortBindRequestDelegate(Owner, User, ref BindIP, ref BindPort, ref Action);
            }
        }
        
        public void PortForwardRequest([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] ref string RemoteHost, ref int RemotePort, ref SSHActions Action) {
            if (m_PortForwardRequestDelegate != null) {
                m_PortForwardRequestDelegate(Owner, User, ref RemoteHost, ref RemotePort, ref Action);
            }
        }
        
        public void PortForwardConnect([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RemoteHost, int RemotePort, ref SSHActions Action) {
            if (m_PortForwardConnectDelegate != null) {
                // Host and port are by value here, unlike in PortForwardRequest; only Action goes
                // back.
                m_PortForwardConnectDelegate(Owner, User, RemoteHost, RemotePort, ref Action);
            }
        }
        
        public void LoginPubkey([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string Login, [MarshalAsAttribute(UnmanagedType.BStr)] string PublicKey, ref SSHActions Action) {
            if (m_LoginPubkeyDelegate != null) {
                m_LoginPubkeyDelegate(Owner, User, Login, PublicKey, ref Action);
            }
        }
        
        public void CryptoInformation([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string Protocol, [MarshalAsAttribute(UnmanagedType.BStr)] string RemoteName, [MarshalAsAttribute(UnmanagedType.BStr)] string SCcipher, [MarshalAsAttribute(UnmanagedType.BStr)] string CScipher, [MarshalAsAttribute(UnmanagedType.BStr)] string Keys, ref bool Accept) {
            if (m_CryptoInformationDelegate != null) {
                // Accept keeps the value the component passed unless the handler assigns it; with
                // no handler set, the component gets its own value back.
                m_CryptoInformationDelegate(Owner, User, Protocol, RemoteName, SCcipher, CScipher, Keys, ref Accept);
            }
        }
        
        public void PortForwardDisconnect([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RemoteHost, int RemotePort) {
            if (m_PortForwardDisconnectDelegate != null) {
                m_PortForwardDisconnectDelegate(Owner, User, RemoteHost, RemotePort);
            }
        }
        
        public void SftpListDirData([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [In()] [Out()] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] DirData, bool NamesOnly) {
            if (m_SftpListDirDataDelegate != null) {
                // The array reference itself is passed by ref. If the handler assigns a new array,
                // DirData here refers to it, and that array is what is marshaled back.
                m_SftpListDirDataDelegate(Owner, User, ref DirData, NamesOnly);
            }
        }
        
        public void SftpFileTransferData([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [In()] [Out()] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] FileData) {
            if (m_SftpFileTransferDataDelegate != null) {
                // As in SftpListDirData, the byte array left in FileData after the handler returns
                // is the one the component receives.
                m_SftpFileTransferDataDelegate(Owner, User, ref FileData);
            }
        }
        
        public void LoginGSSAPI([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string Login, [MarshalAsAttribute(UnmanagedType.BStr)] string TokenData, ref SSHActions Action) {
            if (m_LoginGSSAPIDelegate != null) {
                m_LoginGSSAPIDelegate(Owner, User, Login, TokenData, ref Action);
            }
        }
        
        public void SftpProgress([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, int PositionLo, int PositionHi, int TotalLo, int TotalHi) {
            if (m_SftpProgressDelegate != null) {
                // The four ints are forwarded unchanged; the Lo and Hi halves are not combined
                // here.
                m_SftpProgressDelegate(Owner, User, PositionLo, PositionHi, TotalLo, TotalHi);
            }
        }
        
        public void SftpTransferComplete([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, bool Successful) {
            if (m_SftpTransferCompleteDelegate != null) {
                // Last of the 25 methods, all of which use the same check-then-call form. A new
                // callback needs that same form so that sinks made for other events ignore it.
                m_SftpTransferCompleteDelegate(Owner, User, Successful);
            }
        }
    }
}
