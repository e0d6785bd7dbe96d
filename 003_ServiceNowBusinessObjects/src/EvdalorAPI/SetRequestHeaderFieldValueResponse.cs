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
    public class SetRequestHeaderFieldValueResponse
    {
        [MessageBodyMember(Name = "SetRequestHeaderFieldValueResponse", Namespace = "http://evdalor.biomni.com/EvdalorApi/", Order = 0)]
        public SetRequestHeaderFieldValueResponseBody Body;
        
        public SetRequestHeaderFieldValueResponse()
        {
        }

        public SetRequestHeaderFieldValueResponse(SetRequestHeaderFieldValueResponseBody Body)
        {
            this.Body = Body;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DataContract]
    public class SetRequestHeaderFieldValueResponseBody
    {
        public SetRequestHeaderFieldValueResponseBody()
        {
        }
    }
}
