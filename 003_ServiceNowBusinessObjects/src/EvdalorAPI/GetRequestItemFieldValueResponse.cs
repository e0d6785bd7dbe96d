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
    public class GetRequestItemFieldValueResponse
    {
        [MessageBodyMember(Name = "GetRequestItemFieldValueResponse", Namespace = "http://evdalor.biomni.com/EvdalorApi/", Order = 0)]
        public GetRequestItemFieldValueResponseBody Body;
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DataContract(Namespace = "http://evdalor.biomni.com/EvdalorApi/")]
    public class GetRequestItemFieldValueResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string GetRequestItemFieldValueResult;
    }
}
