namespace ServiceNowBusinessObjects.ActivityRecords {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getRecordsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/u_activityrecords", Order=0)]
        public ServiceNowBusinessObjects.ActivityRecords.getRecords getRecords;
        
        public getRecordsRequest() {
        }
        
        public getRecordsRequest(ServiceNowBusinessObjects.ActivityRecords.getRecords getRecords) {
            this.getRecords = getRecords;
        }
    }
}
