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
    public class getRecordsResponse
    {
        [MessageBodyMember(Name = "getRecordsResponse", Namespace = "http://www.service-now.com/incident", Order = 0)]
        [XmlArrayItem("getRecordsResult", IsNullable = false)]
        public getRecordsResponseGetRecordsResult[] getRecordsResponse1;

        public getRecordsResponse()
        {
        }

        public getRecordsResponse(getRecordsResponseGetRecordsResult[] getRecordsResponse1)
        {
            this.getRecordsResponse1 = getRecordsResponse1;
        }
    }
}
