using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.Hv {
/// <summary>
/// Wraps the logon timing endpoint; it holds no helpers or state of its own.
/// </summary>
public class LogonTimingService {
//-------- Managed object reference methods --------


/**
* <p>This function returns the client setup information in XML format. This information is asynchronously sent by 
* clients.</p> This function's return value changes every 5 minutes for a given SessionId.
**/
public string LogonTiming_GetClientLogonTimingData(Services service, SessionId id) {
// Returns the server's XML text unparsed; repeated calls for one session can return different
// data.
return service.LogonTiming.LogonTiming_GetClientLogonTimingData(id);
}

/**
* returns the managed object reference
**/
public ManagedObjectReference getMob() {
// Type and Value are both the fixed name "LogonTiming".
return new ManagedObjectReference() {
Type = "LogonTiming",
Value = "LogonTiming"
};
}
}
}
