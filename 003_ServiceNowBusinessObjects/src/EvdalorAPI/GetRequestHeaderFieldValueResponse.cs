using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace ServiceNowBusinessObjects.EvdalorAPI
{
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class GetRequestHeaderFieldValueResponse
    {
        [MessageBodyMember(Name = "GetRequestHeaderFieldValueResponse", Namespace = "http://evdalor.biomni.com/EvdalorApi/", Order = 0)]
        public GetRequestHeaderFieldValueResponseBody Body;
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DataContract(Namespace = "http://evdalor.biomni.com/EvdalorApi/")]
    public class GetRequestHeaderFieldValueResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string GetRequestHeaderFieldValueResult;
    }
}
