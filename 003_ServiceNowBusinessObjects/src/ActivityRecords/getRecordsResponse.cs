namespace ServiceNowBusinessObjects.ActivityRecords {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getRecordsResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("getRecordsResult", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getRecordsResponse", Namespace="http://www.service-now.com/u_activityrecords", Order=0)]
        public ServiceNowBusinessObjects.ActivityRecords.getRecordsResponseGetRecordsResult[] getRecordsResponse1;
        
        public getRecordsResponse() {
        }
        
        public getRecordsResponse(ServiceNowBusinessObjects.ActivityRecords.getRecordsResponseGetRecordsResult[] getRecordsResponse1) {
            this.getRecordsResponse1 = getRecordsResponse1;
        }
    }
}
