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
    public class SetRequestSupplierFieldValueRequest
    {
        [MessageBodyMember(Name = "SetRequestSupplierFieldValue", Namespace = "http://evdalor.biomni.com/EvdalorApi/", Order = 0)]
        public SetRequestSupplierFieldValueRequestBody Body;
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DataContract(Namespace = "http://evdalor.biomni.com/EvdalorApi/")]
    public class SetRequestSupplierFieldValueRequestBody
    {
        [DataMember(Order = 0)]
        public int requestId;
        
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string supplierCode;
        
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string fieldCode;
        
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string fieldValue;
    }
}
