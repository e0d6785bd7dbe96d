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
    public class AppendRequestStatusCommentRequest
    {
        [MessageBodyMember(Name = "AppendRequestStatusComment", Namespace = "http://evdalor.biomni.com/EvdalorApi/", Order = 0)]
        public AppendRequestStatusCommentRequestBody Body;
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DataContract(Namespace = "http://evdalor.biomni.com/EvdalorApi/")]
    public class AppendRequestStatusCommentRequestBody
    {
        [DataMember(Order = 0)]
        public int requestId;
        
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string userName;
        
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string comment;
    }
}
