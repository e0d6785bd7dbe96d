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
    public class SetRequestItemFieldValueRequest
    {
        [MessageBodyMember(Name = "SetRequestItemFieldValue", Namespace = "http://evdalor.biomni.com/EvdalorApi/", Order = 0)]
        public SetRequestItemFieldValueRequestBody Body;
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DataContract(Namespace = "http://evdalor.biomni.com/EvdalorApi/")]
    public class SetRequestItemFieldValueRequestBody
    {
        [DataMember(Order = 0)]
        public int requestId;
        
        [DataMember(Order = 1)]
        public int lineNumber;
        
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string fieldCode;
        
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string fieldValue;
    }
}
