namespace welnoTra {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The component's server object as its callers see it: the dual interface's calls and the
    /// events of its outgoing interface. No class for it is declared here.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("4ADFBDD2-27D8-413F-907D-C33DFC24A09B")]
    public interface pelreNorCom : IpelreNorCom, _IpelreNorComEvents_Event {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("51732A8D-F34E-4396-BE27-506ED89765B4")]
    [CoClassAttribute(typeof(SSHUserClass))]
    public interface SSHUser : ISSHUser {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("388F9A64-FBC8-480D-A81F-A470CD36732D")]
    [CoClassAttribute(typeof(SSHUsersClass))]
    public interface SSHUsers : ISSHUsers {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("67E6EF70-CA03-4950-B08A-0AA2FF1B5572")]
    [CoClassAttribute(typeof(SSHKeyPairClass))]
    public interface SSHKeyPair : ISSHKeyPair {
    }
}
