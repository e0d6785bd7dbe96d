using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ServiceNowBusinessObjects.ServiceNowIncidents

{
    [MessageContract(IsWrapped = false)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class getRecordsRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.service-now.com/incident", Order = 0)]
        public getRecords getRecords;
        
        public getRecordsRequest()
        {
        }
        
        public getRecordsRequest(getRecords getRecords)
        {
            this.getRecords = getRecords;
        }
    }
}
