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
    public class DeclineRequest
    {
        [MessageBodyMember(Name = "Decline", Namespace = "http://evdalor.biomni.com/EvdalorApi/", Order = 0)]
        public DeclineRequestBody Body;
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DataContract(Namespace = "http://evdalor.biomni.com/EvdalorApi/")]
    public class DeclineRequestBody
    {
        [DataMember(Order = 0)]
        public int requestId;
        
        [DataMember(Order = 1)]
        public int approvalMemberId;
        
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string comment;
    }
}
