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
    public class AddOffCataloguePartRequest
    {
        [MessageBodyMember(Name = "AddOffCataloguePart", Namespace = "http://evdalor.biomni.com/EvdalorApi/", Order = 0)]
        public AddOffCataloguePartRequestBody Body;
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DataContract(Namespace = "http://evdalor.biomni.com/EvdalorApi/")]
    public class AddOffCataloguePartRequestBody
    {
        [DataMember(Order = 0)]
        public int requestId;
        
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string supplierCode;
        
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string partNumber;
        
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string partDescription;
        
        [DataMember(Order = 4)]
        public int quantity;
        
        [DataMember(Order = 5)]
        public decimal price;
    }
}
