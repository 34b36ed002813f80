/*
 * Declares the COM interop surface of a component that hosts SSH user sessions, so managed code
 * can create its objects and receive its events. IpelreNorNotify is the callback contract: each of
 * its events passes the pelreNorCom object and the SSHUser of the session. Many events also carry
 * ref parameters through which the handler returns a decision (Allow or Deny, or Accept) or a
 * rewritten value such as a resolved path, service type or bind port. SSHKeyPairClass,
 * SSHUserClass and SSHUsersClass are creatable coclasses whose extern members have no managed body
 * and are carried out by the COM object. The enums are the integer codes exchanged across that
 * boundary, so their numeric values, like every DispId, must keep matching the component's
 * registered type library.
 */
namespace welnoTra {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the interface identifier the component asks for. With FDual and FDispatchable,
    /// calls may arrive either through the vtable or through IDispatch::Invoke with the DispIds.
    /// Vtable slot order follows the declaration order of the methods below, so reordering methods
    /// breaks the vtable path and changing a DispId breaks the dispatch path.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("0B7B28FE-1BE1-4B3B-B289-BA783EE06F43")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IpelreNorNotify {
        
        /// <summary>
        /// The handler answers through the ref Action parameter, and whatever value Action holds
        /// when the handler returns is what the component reads back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(1)))]
        void Connecting([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, ref SSHActions Action);
        
        /// <summary>
        /// Login and Password arrive as BSTRs converted to .NET strings, and the verdict goes back
        /// through Action as in Connecting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(2)))]
        void LoginPassword([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string Login, [MarshalAsAttribute(UnmanagedType.BStr)] string Password, ref SSHActions Action);
        
        /// <summary>
        /// There is no ref parameter here, so nothing the handler does is reported back through the
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(3)))]
        void Disconnected([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User);
        
        /// <summary>
        /// The new state comes before the old one, so a handler that swaps them reports transitions
        /// backwards. For example, NewState = Connected (3) and OldState = Negotiating (2)
        /// describes a move from 2 to 3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(4)))]
        void StateChanged([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, SSHStates NewState, SSHStates OldState);
        
        /// <summary>
        /// ServiceIndex and BytesCount are plain 32-bit values that line up with the optional
        /// ServiceIndex and Count arguments of SSHUser.Receive and ReceiveData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(5)))]
        void Received([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, int ServiceIndex, int BytesCount);
        
        /// <summary>
        /// ServiceType, ServicePath and Action are all ref, so the handler can change the requested
        /// service type or path as well as allow or deny it. ServicePath is marshaled as a BSTR in
        /// both directions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(6)))]
        void ServiceRequest([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, int ServiceIndex, ref SSHServiceTypes ServiceType, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ServicePath, ref SSHActions Action);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(7)))]
        void ServiceStart([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, int ServiceIndex, SSHServiceTypes ServiceType, [MarshalAsAttribute(UnmanagedType.BStr)] string ServiceName);
        
        /// <summary>
        /// The Sftp path events with DispIds 8 to 14 share one shape. RelativePath arrives
        /// read-only, while ResolvedPath is ref, so the handler can hand back a different path.
        /// Action carries the allow or deny answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(8)))]
        void SftpListDir([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(9)))]
        void SftpDownloadFile([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(10)))]
        void SftpUploadFile([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, ref SSHActions Action);
        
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
        /// Besides ResolvedPath, NewName is also ref here, so the rename target can be replaced
        /// before Action is read back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(14)))]
        void SftpRename([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RelativePath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string ResolvedPath, [MarshalAsAttribute(UnmanagedType.BStr)] ref string NewName, ref SSHActions Action);
        
        /// <summary>
        /// BindIP and BindPort are both ref, letting the handler change the address and port as
        /// well as answer through Action. BindPort is a full 32-bit int rather than a 16-bit port
        /// type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(15)))]
        void PortBindRequest([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] ref string BindIP, ref int BindPort, ref SSHActions Action);
        
        /// <summary>
        /// The remote host and port are ref, like the values in PortBindRequest, and can be
        /// rewritten here. PortForwardConnect receives the same two values by value only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(16)))]
        void PortForwardRequest([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] ref string RemoteHost, ref int RemotePort, ref SSHActions Action);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(17)))]
        void PortForwardConnect([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RemoteHost, int RemotePort, ref SSHActions Action);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(18)))]
        void LoginPubkey([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string Login, [MarshalAsAttribute(UnmanagedType.BStr)] string PublicKey, ref SSHActions Action);
        
        /// <summary>
        /// The five strings arrive as BSTRs. The only value sent back is Accept, a bool that COM
        /// dispatch marshaling carries as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(19)))]
        void CryptoInformation([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string Protocol, [MarshalAsAttribute(UnmanagedType.BStr)] string RemoteName, [MarshalAsAttribute(UnmanagedType.BStr)] string SCcipher, [MarshalAsAttribute(UnmanagedType.BStr)] string CScipher, [MarshalAsAttribute(UnmanagedType.BStr)] string Keys, ref bool Accept);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(20)))]
        void PortForwardDisconnect([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string RemoteHost, int RemotePort);
        
        /// <summary>
        /// DirData is marshaled in and out as a SAFEARRAY of VT_UI1 bytes, so an array the handler
        /// assigns to DirData is what the component sees on return. NamesOnly is passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(21)))]
        void SftpListDirData([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [In()] [Out()] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] DirData, bool NamesOnly);
        
        /// <summary>
        /// FileData uses the same in and out SAFEARRAY marshaling as SftpListDirData. Because .NET
        /// arrays have a fixed length, the handler must assign a new array to return a different
        /// number of bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(22)))]
        void SftpFileTransferData([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [In()] [Out()] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] FileData);
        
        /// <summary>
        /// TokenData arrives as a BSTR, like Password and PublicKey in the other login events, and
        /// the verdict returns through Action.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(23)))]
        void LoginGSSAPI([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, [MarshalAsAttribute(UnmanagedType.BStr)] string Login, [MarshalAsAttribute(UnmanagedType.BStr)] string TokenData, ref SSHActions Action);
        
        /// <summary>
        /// Position and Total each arrive as two signed 32-bit halves. To combine a pair into one
        /// 64-bit value, use ((long)Hi &lt;&lt; 32) | (uint)Lo. Without the uint cast, a low half
        /// above 2^31 - 1 sign-extends and corrupts the result. Example: Lo = -1 and Hi = 1 give
        /// 0x1FFFFFFFF, which is 8589934591.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(24)))]
        void SftpProgress([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, int PositionLo, int PositionHi, int TotalLo, int TotalHi);
        
        /// <summary>
        /// Successful is passed by value, and the event returns nothing to the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(((int)(25)))]
        void SftpTransferComplete([MarshalAsAttribute(UnmanagedType.Interface)] pelreNorCom Owner, [MarshalAsAttribute(UnmanagedType.Interface)] SSHUser User, bool Successful);
    }
    
    /// <summary>
    /// The values are not consecutive (0, 1031, 1050), so code must store and compare them as the
    /// numbers given and never use them as array indexes.
    /// </summary>
    public enum LanguageEnum {
        
        lngEnglish = 0,
        
        lngGerman = 1031,
        
        lngCroatian = 1050,
    }
    
    /// <summary>
    /// MonitorAll is 3, the bitwise OR of OnlyUploads (1) and OnlyDownloads (2). The enum carries
    /// no Flags attribute, so a test such as (value &amp; OnlyUploads) != 0 works only because of
    /// these particular numbers.
    /// </summary>
    public enum MonitorTransfersEnum {
        
        MonitorNone = 0,
        
        OnlyUploads = 1,
        
        OnlyDownloads = 2,
        
        MonitorAll = 3,
    }
    
    /// <summary>
    /// The members are numbered 0 to 4 in declaration order. The component reads the integer, so
    /// inserting a member in the middle would shift every later meaning.
    /// </summary>
    public enum ProtocolsEnum {
        
        Raw = 0,
        
        Telnet = 1,
        
        SSH1 = 2,
        
        SSH2 = 3,
        
        SSHAuto = 4,
    }
    
    /// <summary>
    /// Handlers answer many IpelreNorNotify events by writing one of these values into a ref Action
    /// parameter. Deny is 0 and Allow is 1 on the wire.
    /// </summary>
    public enum SSHActions {
        
        Deny = 0,
        
        Allow = 1,
    }
    
    /// <summary>
    /// encCHACHA20 at 20 and encNone at 99 leave gaps after encCAST128 (8). A C# enum can hold any
    /// int, so a switch over values received from the component needs a default branch.
    /// </summary>
    public enum SSHEncryptions {
        
        encAny = 0,
        
        encDES = 1,
        
        enc3DES = 2,
        
        encAES = 3,
        
        encBLOWFISH = 4,
        
        encAES128 = 5,
        
        encAES192 = 6,
        
        encAES256 = 7,
        
        encCAST128 = 8,
        
        encCHACHA20 = 20,
        
        encNone = 99,
    }
    
    /// <summary>
    /// ComImport with FCanCreate makes new SSHKeyPairClass() create the COM object whose class
    /// identifier is the Guid above. ClassInterfaceType.None means no class interface is generated,
    /// so callers go through ISSHKeyPair or SSHKeyPair.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    [GuidAttribute("AAC2875A-EAE5-47A0-B98A-7CABD2A95AEC")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class SSHKeyPairClass : ISSHKeyPair, SSHKeyPair {
        
        /// <summary>
        /// All members except Load take an SSHKeyTypes argument, so one object answers for several
        /// key types. The bit count comes back as a 16-bit short, which caps it at 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(2)]
        public virtual extern short get_BitCount(SSHKeyTypes KeyType);
        
        /// <summary>
        /// The fingerprint comes back as a VARIANT whose contained type the component decides.
        /// DigestType is an optional VARIANT, and a C# caller may omit it, in which case
        /// Type.Missing is passed in its place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_FingerPrintData(SSHKeyTypes KeyType, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object DigestType);
        
        /// <summary>
        /// BitCount is an optional VARIANT. Leaving it out passes Type.Missing rather than a
        /// number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern void Generate(SSHKeyTypes KeyType, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object BitCount);
        
        /// <summary>
        /// Unlike Save, Load takes no key type. Password is an optional VARIANT, so an omitted
        /// password arrives as Type.Missing rather than as a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        public virtual extern void Load([MarshalAs(UnmanagedType.BStr)] string Filename, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Password);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        public virtual extern void Save(SSHKeyTypes KeyType, [MarshalAs(UnmanagedType.BStr)] string Filename, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Password);
        
        /// <summary>
        /// get_PrivateKey and set_PrivateKey share DispId 7, which makes them one indexed COM
        /// property keyed by SSHKeyTypes. The SpecialName attribute marks them as property
        /// accessors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PrivateKey(SSHKeyTypes KeyType);
        
        /// <summary>
        /// The new text is passed as an In BSTR to the put accessor of DispId 7.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(7)]
        public virtual extern void set_PrivateKey(SSHKeyTypes KeyType, [In()] [MarshalAs(UnmanagedType.BStr)] string pVal);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PublicKey(SSHKeyTypes KeyType);
        
        /// <summary>
        /// get_PrivateKeyData and set_PrivateKeyData share DispId 9 in the same way. The *Data
        /// getters return SAFEARRAYs of VT_UI1, which arrive as byte[], while get_PrivateKey and
        /// get_PublicKey return BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(9)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        public virtual extern byte[] get_PrivateKeyData(SSHKeyTypes KeyType);
        
        /// <summary>
        /// The setter takes its array by ref with In and Out, so the component may replace the
        /// caller's byte[] reference during the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(9)]
        public virtual extern void set_PrivateKeyData(SSHKeyTypes KeyType, [In()] [Out()] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] ret);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(10)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        public virtual extern byte[] get_PublicKeyData(SSHKeyTypes KeyType);
        
        /// <summary>
        /// get_PublicKeyOpenSSH and get_PublicKeySSH, with DispIds 11 and 12, are read-only because
        /// no setter shares their DispIds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PublicKeyOpenSSH(SSHKeyTypes Type);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PublicKeySSH(SSHKeyTypes Type);
    }
    
    /// <summary>
    /// Selects the key for all SSHKeyPairClass members except Load. The members are numbered 0 to
    /// 3.
    /// </summary>
    public enum SSHKeyTypes {
        
        RSAkey = 0,
        
        DSAkey = 1,
        
        ECDSAkey = 2,
        
        ED25519key = 3,
    }
    
    /// <summary>
    /// ServiceRequest passes this type by ref, so a handler may change it, while ServiceStart
    /// passes it by value.
    /// </summary>
    public enum SSHServiceTypes {
        
        stNone = 0,
        
        stShell = 1,
        
        stExecute = 2,
        
        stSubsystem = 3,
        
        stPortForwarding = 4,
        
        stSCP = 5,
    }
    
    /// <summary>
    /// StateChanged carries two of these values, with the new state first.
    /// </summary>
    public enum SSHStates {
        
        Disconnected = 0,
        
        Connecting = 1,
        
        Negotiating = 2,
        
        Connected = 3,
        
        Sending = 4,
        
        Receiving = 5,
    }
    
    /// <summary>
    /// The creation rules are the same as for SSHKeyPairClass. SSHUser, the interface this class
    /// implements, is the type passed to each IpelreNorNotify event, so a handler can call Send,
    /// Receive or Disconnect on that argument.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    [GuidAttribute("9B40B247-716E-4565-8EFC-5B552C9AB45A")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class SSHUserClass : ISSHUser, SSHUser {
        
        /// <summary>
        /// The DispIds below are not consecutive (8 to 12, then 31 and 32). They must match the
        /// component's numbering exactly, because late-bound calls are routed by these numbers
        /// alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// Text goes out as a BSTR. ServiceIndex is an optional VARIANT, so omitting it passes
        /// Type.Missing, which is distinct from passing 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        public virtual extern void Send([MarshalAs(UnmanagedType.BStr)] string Text, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ServiceIndex);
        
        /// <summary>
        /// Unlike in Send, the payload is an object marshaled as a VARIANT, so a byte[] travels
        /// inside it as a SAFEARRAY of bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern void SendData([MarshalAs(UnmanagedType.Struct)] object Data, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ServiceIndex);
        
        /// <summary>
        /// Both arguments are optional VARIANTs and the result is a BSTR. ReceiveData takes the
        /// same arguments but returns a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Receive([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ServiceIndex, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Count);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ReceiveData([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ServiceIndex, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Count);
        
        /// <summary>
        /// ReceiveByte and SendByte carry a single value as a 16-bit short rather than a byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(31)]
        public virtual extern short ReceiveByte([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ServiceIndex);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(32)]
        public virtual extern void SendByte(short Data, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ServiceIndex);
    }
    
    /// <summary>
    /// get_Item has DispId 0, the COM default member, so late-bound callers that index the
    /// collection directly reach it. Index is a 16-bit short, so positions above 32767 cannot be
    /// expressed.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    [GuidAttribute("A37E1515-4E65-4430-909E-5E2C5389D3E8")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class SSHUsersClass : ISSHUsers, SSHUsers {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SSHUser get_Item([In()] short Index);
    }

    /// <summary>
    /// The members are numbered 0 to 2, and as with the other enums only the integer crosses to the
    /// component.
    /// </summary>
    public enum TerminalEmulationsEnum {
        
        NoEmulation = 0,
        
        VT100Emulation = 1,
        
        CommandLineEmulation = 2,
    }
}
