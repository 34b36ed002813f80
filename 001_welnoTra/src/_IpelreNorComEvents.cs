/*
 * Declares the outgoing COM interface through which the component reports session, login, service,
 * SFTP and port-forwarding callbacks, a delegate type for each callback with the same parameters,
 * and the .NET event interface built on those delegates. Control runs from the component's
 * IDispatch call, by DispId, into a sink that implements the interface, which calls the matching
 * delegate. Ref parameters carry the handler's answers back to the component when the call
 * returns. The interface, the delegates, the events and the sink methods must stay in step:
 * adding, removing or reordering a callback needs the same change in each.
 */
namespace welnoTra {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The component's outgoing dispatch interface. Its IID is the one that the event provider's
    /// Init asks the connection point container for; the DispIds follow the provider's order.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("221A3E44-2F0F-4302-83B2-DC3AAA3C0372")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public interface _IpelreNorComEvents {
        
        /// <summary>
        /// The component calls this interface through IDispatch::Invoke by number, so the runtime
        /// finds the sink's method by its DispId. These numbers must match the ones the component
        /// fires; renumbering would send each call to a different handler. InternalCall marks that
        /// the interface has no managed bodies. Action is by ref: whatever value the handler leaves
        /// in it is copied back into the component's argument when the call returns, and that is
        /// how a handler answers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1)))]
        void Connecting([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, ref SSHActions Action);
        
        /// <summary>
        /// Login and Password arrive as BSTRs converted to .NET strings and are passed by value. A
        /// handler that reassigns them changes nothing on the component's side; only Action travels
        /// back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(2)))]
        void LoginPassword([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string Login, [MarshalAsAttribute(UnmanagedType.BStr)] string Password, ref SSHActions Action);
        
        /// <summary>
        /// Has no ref parameter, so no value a handler sets returns to the component; information
        /// goes one way only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(3)))]
        void Disconnected([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User);
        
        /// <summary>
        /// Both states arrive by value as the enum's underlying integer. A .NET enum does not check
        /// that a number matches a declared member, so an unknown value reaches the handler
        /// unchanged rather than failing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(4)))]
        void StateChanged([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, SSHStates NewState, SSHStates OldState);
        
        /// <summary>
        /// All four values go one way. BytesCount is a 32-bit int, so a single call carries at most
        /// int.MaxValue, 2147483647.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(5)))]
        void Received([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, int ServiceIndex, int BytesCount);
        
        /// <summary>
        /// Three parameters are ref: ServiceType, ServicePath and Action can all be rewritten by
        /// the handler and read back by the component. ServiceStart at DispId 7, by contrast,
        /// receives its type and name by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(6)))]
        void ServiceRequest([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, int ServiceIndex, ref SSHServiceTypes ServiceType, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ServicePath, ref SSHActions Action);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(7)))]
        void ServiceStart([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, int ServiceIndex, SSHServiceTypes ServiceType, [MarshalAsAttribute(UnmanagedType.BStr)] string ServiceName);
        
        /// <summary>
        /// DispIds 8 to 13 share one shape: RelativePath by value, ResolvedPath and Action by ref.
        /// On entry the handler sees the component's own ResolvedPath. As a ref BSTR, any string
        /// the handler assigns replaces that value on return; if it assigns nothing, the original
        /// comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(8)))]
        void SftpListDir([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action);
        
        /// <summary>
        /// Same parameters as SftpListDir, so the DispId, 9, is all that tells the two calls apart.
        /// Swapping the numbers of two such methods would still compile and silently cross their
        /// handlers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(9)))]
        void SftpDownloadFile([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(10)))]
        void SftpUploadFile([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action);
        
        /// <summary>
        /// Same shape as the other path callbacks; ResolvedPath starts as the component's value and
        /// returns as whatever the handler leaves in it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(11)))]
        void SftpRemoveDir([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(12)))]
        void SftpDeleteFile([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(13)))]
        void SftpMakeDir([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action);
        
        /// <summary>
        /// Adds NewName as a ref string after ResolvedPath, so a handler can rewrite both.
        /// IDispatch passes arguments by position, so this order must match the order the component
        /// uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(14)))]
        void SftpRename([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string NewName, ref SSHActions Action);
        
        /// <summary>
        /// BindIP and BindPort are ref, so the component reads back whatever address and port the
        /// handler leaves in them, along with Action.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(15)))]
        void PortBindRequest([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] ref string BindIP, ref int BindPort, ref SSHActions Action);
        
        /// <summary>
        /// Here RemoteHost and RemotePort are ref and the handler can change them. In
        /// PortForwardConnect at DispId 17 the same pair is by value, and only Action returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(16)))]
        void PortForwardRequest([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] ref string RemoteHost, ref int RemotePort, ref SSHActions Action);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(17)))]
        void PortForwardConnect([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RemoteHost, int RemotePort, ref SSHActions Action);
        
        /// <summary>
        /// Follows the LoginPassword pattern: PublicKey is a BSTR received by value, and only
        /// Action goes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(18)))]
        void LoginPubkey([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string Login, [MarshalAsAttribute(UnmanagedType.BStr)] string PublicKey, ref SSHActions Action);
        
        /// <summary>
        /// Answers with a ref bool instead of SSHActions. Through IDispatch a bool travels as
        /// VARIANT_BOOL, -1 for true and 0 for false. The runtime converts it in both directions,
        /// so the handler just assigns true or false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(19)))]
        void CryptoInformation([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string Protocol, [MarshalAsAttribute(UnmanagedType.BStr)] string RemoteName, [MarshalAsAttribute(UnmanagedType.BStr)] string SCcipher, [MarshalAsAttribute(UnmanagedType.BStr)] string CScipher, [MarshalAsAttribute(UnmanagedType.BStr)] string Keys, ref bool Accept);
        
        /// <summary>
        /// Reports only: host and port are by value, and nothing returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(20)))]
        void PortForwardDisconnect([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RemoteHost, int RemotePort);
        
        /// <summary>
        /// DirData is a SAFEARRAY of bytes, marked In and Out and passed by ref. The handler gets
        /// the component's array and may fill it or assign a new one. The array it leaves, at that
        /// array's own length, is what goes back; replacing a 3-element array with a 512-byte one
        /// returns 512 elements. NamesOnly is by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(21)))]
        void SftpListDirData([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [In()] [Out()] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] DirData, bool NamesOnly);
        
        /// <summary>
        /// Uses the same two-way byte array as SftpListDirData but without the flag. The length of
        /// the array the handler leaves decides how many bytes return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(22)))]
        void SftpFileTransferData([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [In()] [Out()] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] FileData);
        
        /// <summary>
        /// Login and TokenData are by value; Action alone carries the handler's answer back, as in
        /// the other login callbacks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(23)))]
        void LoginGSSAPI([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string Login, [MarshalAsAttribute(UnmanagedType.BStr)] string TokenData, ref SSHActions Action);
        
        /// <summary>
        /// If a Lo/Hi pair is read as one 64-bit number, it is ((long)Hi &lt;&lt; 32) | (uint)Lo.
        /// The uint cast matters: a low half of 0x80000000 or more arrives as a negative int, and
        /// casting it straight to long would sign-extend and set all the high bits. For example, Hi
        /// 1 and Lo -1 give 4294967296 + 4294967295 = 8589934591.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(24)))]
        void SftpProgress([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, int PositionLo, int PositionHi, int TotalLo, int TotalHi);
        
        /// <summary>
        /// Successful arrives by value, and nothing returns to the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(25)))]
        void SftpTransferComplete([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, bool Successful);
    }
    
    /// <summary>
    /// Each delegate repeats the parameters of the interface method of the same name, in the same
    /// order and with the same ref marks, because the sink forwards its arguments unchanged; a
    /// mismatch fails to compile there. ComVisible(false) keeps these types out of what is exposed
    /// to COM, which never calls them directly.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_ConnectingEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, ref SSHActions Action);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_LoginPasswordEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string Login, [MarshalAsAttribute(UnmanagedType.BStr)] string Password, ref SSHActions Action);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_DisconnectedEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_StateChangedEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, SSHStates NewState, SSHStates OldState);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_ReceivedEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, int ServiceIndex, int BytesCount);
    
    /// <summary>
    /// The one delegate with three ref parameters. A handler must assign through ServiceType,
    /// ServicePath and Action themselves for the values to reach the component; changes made to
    /// local copies are lost.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_ServiceRequestEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, int ServiceIndex, ref SSHServiceTypes ServiceType, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ServicePath, ref SSHActions Action);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_ServiceStartEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, int ServiceIndex, SSHServiceTypes ServiceType, [MarshalAsAttribute(UnmanagedType.BStr)] string ServiceName);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_SftpListDirEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_SftpDownloadFileEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_SftpUploadFileEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_SftpRemoveDirEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_SftpDeleteFileEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_SftpMakeDirEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_SftpRenameEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string NewName, ref SSHActions Action);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_PortBindRequestEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] ref string BindIP, ref int BindPort, ref SSHActions Action);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_PortForwardRequestEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] ref string RemoteHost, ref int RemotePort, ref SSHActions Action);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_PortForwardConnectEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RemoteHost, int RemotePort, ref SSHActions Action);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_LoginPubkeyEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string Login, [MarshalAsAttribute(UnmanagedType.BStr)] string PublicKey, ref SSHActions Action);
    
    /// <summary>
    /// The last parameter is ref bool Accept, not SSHActions, so one method cannot serve both as
    /// this handler and as an Action-based one.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_CryptoInformationEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string Protocol, [MarshalAsAttribute(UnmanagedType.BStr)] string RemoteName, [MarshalAsAttribute(UnmanagedType.BStr)] string SCcipher, [MarshalAsAttribute(UnmanagedType.BStr)] string CScipher, [MarshalAsAttribute(UnmanagedType.BStr)] string Keys, ref bool Accept);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_PortForwardDisconnectEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RemoteHost, int RemotePort);
    
    /// <summary>
    /// Because the byte array is passed by ref, the handler can replace the array object itself,
    /// not only its contents.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_SftpListDirDataEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [In()] [Out()] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] DirData, bool NamesOnly);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_SftpFileTransferDataEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [In()] [Out()] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] FileData);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_LoginGSSAPIEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string Login, [MarshalAsAttribute(UnmanagedType.BStr)] string TokenData, ref SSHActions Action);
    
    /// <summary>
    /// Takes four separate ints; the handler must combine each Lo/Hi pair itself, as shown on the
    /// interface method.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_SftpProgressEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, int PositionLo, int PositionHi, int TotalLo, int TotalHi);
    
    [ComVisibleAttribute(false)]
    public delegate void _IpelreNorComEvents_SftpTransferCompleteEventHandler([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, bool Successful);
    
    /// <summary>
    /// The component's events as .NET events; the attribute names the provider that wires them
    /// to the component's connection point.
    /// </summary>
    [ComEventInterfaceAttribute(typeof(_IpelreNorComEvents), typeof(_IpelreNorComEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    public interface _IpelreNorComEvents_Event {
        
        /// <summary>
        /// Each event is typed by the delegate made for its callback and keeps the interface's
        /// order and names. Subscribing and unsubscribing run through the provider named on this
        /// interface.
        /// </summary>
        event _IpelreNorComEvents_ConnectingEventHandler Connecting;
        
        event _IpelreNorComEvents_LoginPasswordEventHandler LoginPassword;
        
        event _IpelreNorComEvents_DisconnectedEventHandler Disconnected;
        
        event _IpelreNorComEvents_StateChangedEventHandler StateChanged;
        
        event _IpelreNorComEvents_ReceivedEventHandler Received;
        
        event _IpelreNorComEvents_ServiceRequestEventHandler ServiceRequest;
        
        event _IpelreNorComEvents_ServiceStartEventHandler ServiceStart;
        
        event _IpelreNorComEvents_SftpListDirEventHandler SftpListDir;
        
        event _IpelreNorComEvents_SftpDownloadFileEventHandler SftpDownloadFile;
        
        event _IpelreNorComEvents_SftpUploadFileEventHandler SftpUploadFile;
        
        event _IpelreNorComEvents_SftpRemoveDirEventHandler SftpRemoveDir;
        
        event _IpelreNorComEvents_SftpDeleteFileEventHandler SftpDeleteFile;
        
        event _IpelreNorComEvents_SftpMakeDirEventHandler SftpMakeDir;
        
        event _IpelreNorComEvents_SftpRenameEventHandler SftpRename;
        
        event _IpelreNorComEvents_PortBindRequestEventHandler PortBindRequest;
        
        event _IpelreNorComEvents_PortForwardRequestEventHandler PortForwardRequest;
        
        event _IpelreNorComEvents_PortForwardConnectEventHandler PortForwardConnect;
        
        event _IpelreNorComEvents_LoginPubkeyEventHandler LoginPubkey;
        
        event _IpelreNorComEvents_CryptoInformationEventHandler CryptoInformation;
        
        event _IpelreNorComEvents_PortForwardDisconnectEventHandler PortForwardDisconnect;
        
        event _IpelreNorComEvents_SftpListDirDataEventHandler SftpListDirData;
        
        event _IpelreNorComEvents_SftpFileTransferDataEventHandler SftpFileTransferData;
        
        event _IpelreNorComEvents_LoginGSSAPIEventHandler LoginGSSAPI;
        
        event _IpelreNorComEvents_SftpProgressEventHandler SftpProgress;
        
        /// <summary>
        /// Closes the list. A new event also needs an interface method with its own DispId, a
        /// delegate and a sink method, or it can never be raised.
        /// </summary>
        event _IpelreNorComEvents_SftpTransferCompleteEventHandler SftpTransferComplete;
    }
}
