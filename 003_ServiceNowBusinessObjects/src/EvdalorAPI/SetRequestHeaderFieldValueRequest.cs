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
    public class SetRequestHeaderFieldValueRequest
    {
        [MessageBodyMember(Name = "SetRequestHeaderFieldValue", Namespace = "http://evdalor.biomni.com/EvdalorApi/", Order = 0)]
        public SetRequestHeaderFieldValueRequestBody Body;
        
        public SetRequestHeaderFieldValueRequest()
        {
        }

        public SetRequestHeaderFieldValueRequest(SetRequestHeaderFieldValueRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DataContract(Namespace = "http://evdalor.biomni.com/EvdalorApi/")]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class SetRequestHeaderFieldValueRequestBody
    {
        [DataMember(Order = 0)]
        public int requestId;
        
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string fieldCode;
        
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string fieldValue;
        
        public SetRequestHeaderFieldValueRequestBody()
        {
        }
        
        public SetRequestHeaderFieldValueRequestBody(int requestId, string fieldCode, string fieldValue)
        {
            this.requestId = requestId;
            this.fieldCode = fieldCode;
            this.fieldValue = fieldValue;
        }
    }
}
