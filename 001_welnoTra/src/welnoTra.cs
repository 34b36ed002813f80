/*
 * Declares managed views of a COM SSH server component, so that C# code can call it through the
 * runtime's COM interop. The two enums hold authentication choices and disconnect reasons.
 * IpelreNorCom starts, pauses and stops the server. ISSHUsers yields connected users through its
 * indexer. ISSHUser and ISSHKeyPair move text, bytes and key material across the boundary, with
 * VARIANT, BSTR and SAFEARRAY marshalling declared on each parameter.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace welnoTra
{
    public enum AuthenticationsEnum
    {
        /// <summary>
        /// authBoth and authAny share 0, so they compare equal, and formatting the value 0 may
        /// print either name; values 3 and 4 have no name.
        /// </summary>
        authBoth = 0,
        authAny = 0,
        authPassword = 1,
        authPubkey = 2,
        authGSSAPI = 5
    }
    public enum ExitReasonsEnum
    {
        /// <summary>
        /// Values 1 to 15 follow the SSH transport protocol's disconnect reason codes in order,
        /// with 0 added for an unknown cause, so a raw code from the wire casts straight to this
        /// enum.
        /// </summary>
        ReasonUnknown = 0,
        ReasonHostNotAllowedToConnect = 1,
        ReasonProtocolError = 2,
        ReasonKeyExchangeFailed = 3,
        ReasonReserved = 4,
        ReasonMacError = 5,
        ReasonCompessionError = 6,
        ReasonServiceNotAvailable = 7,
        ReasonProtocolVersionNotSupported = 8,
        ReasonHostKeyNotVerifiable = 9,
        ReasonConnectionLost = 10,
        ReasonDisconnectByApplication = 11,
        ReasonTooManyConnections = 12,
        ReasonAuthCancelledByUser = 13,
        ReasonNoMoreAuthMethodsAvailable = 14,
        ReasonIllegalUserName = 15
    }

    /// <summary>
    /// With ComImport the runtime builds the calls from these declarations. For a dual interface
    /// the order of members sets the vtable slots, so reordering or inserting members breaks
    /// early-bound calls even when each DispId stays the same.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("388F9A64-FBC8-480D-A81F-A470CD36732D")]
    public interface ISSHUsers
    {
        /// <summary>
        /// DispId 0 marks this accessor as the default member, so late-bound callers can index the
        /// collection without naming Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SSHUser get_Item([In] short Index);
    }

    /// <summary>
    /// FNonExtensible means the dispatch interface has only the listed members and no others at run
    /// time.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("4ADFBDD2-27D8-413F-907D-C33DFC24A09B")]
    public interface IpelreNorCom
    {
        /// <summary>
        /// An omitted optional object reaches COM as a VARIANT marking a missing parameter, so the
        /// server picks its own port when none is given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Start([In][Optional][MarshalAs(UnmanagedType.Struct)] object Port);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Stop();

        /// <summary>
        /// -552 is the standard OLE dispatch ID for a control's About box.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void About();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StateText(SSHStates StateID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        void Pause();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("67E6EF70-CA03-4950-B08A-0AA2FF1B5572")]
    public interface ISSHKeyPair
    {
        /// <summary>
        /// The SpecialName get_ and set_ pairs are COM property accessors taking the key type as an
        /// index argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(2)]
        short get_BitCount(SSHKeyTypes KeyType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_FingerPrintData(SSHKeyTypes KeyType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object DigestType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Generate(SSHKeyTypes KeyType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object BitCount);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Load([MarshalAs(UnmanagedType.BStr)] string Filename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Save(SSHKeyTypes KeyType, [MarshalAs(UnmanagedType.BStr)] string Filename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PrivateKey(SSHKeyTypes KeyType);

        /// <summary>
        /// This shares DispId 7 with get_PrivateKey, making the two a get and put pair of one
        /// indexed property; DispId 9 pairs the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(7)]
        void set_PrivateKey(SSHKeyTypes KeyType, [In][MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PublicKey(SSHKeyTypes KeyType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
        byte[] get_PrivateKeyData(SSHKeyTypes KeyType);

        /// <summary>
        /// The byte array is passed by reference as an in and out SAFEARRAY of bytes, so after the
        /// call the variable may refer to a different array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(9)]
        void set_PrivateKeyData(SSHKeyTypes KeyType, [In][Out][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] ret);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
        byte[] get_PublicKeyData(SSHKeyTypes KeyType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PublicKeyOpenSSH(SSHKeyTypes Type);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PublicKeySSH(SSHKeyTypes Type);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("51732A8D-F34E-4396-BE27-506ED89765B4")]
    public interface ISSHUser
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void Disconnect();

        /// <summary>
        /// ServiceIndex is optional in each send and receive method; when it is left out, COM gets
        /// a missing-parameter VARIANT instead of a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void Send([MarshalAs(UnmanagedType.BStr)] string Text, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ServiceIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void SendData([MarshalAs(UnmanagedType.Struct)] object Data, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ServiceIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Receive([In][Optional][MarshalAs(UnmanagedType.Struct)] object ServiceIndex, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Count);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReceiveData([In][Optional][MarshalAs(UnmanagedType.Struct)] object ServiceIndex, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Count);

        /// <summary>
        /// Unlike SendByte, which takes a short in, this returns a short rather than a byte, so the
        /// result can hold values outside 0 to 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        short ReceiveByte([In][Optional][MarshalAs(UnmanagedType.Struct)] object ServiceIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        void SendByte(short Data, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ServiceIndex);
    }
}
