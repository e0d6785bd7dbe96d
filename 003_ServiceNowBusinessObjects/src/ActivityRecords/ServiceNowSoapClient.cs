namespace ServiceNowBusinessObjects.ActivityRecords {
    using System.Xml.Serialization;
    using System.ServiceModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ServiceNowSoapClient : System.ServiceModel.ClientBase<ServiceNowBusinessObjects.ActivityRecords.ServiceNowSoap>, ServiceNowBusinessObjects.ActivityRecords.ServiceNowSoap {
        
        public ServiceNowSoapClient() {
        }
        
        public ServiceNowSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceNowSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceNowSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceNowSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.ActivityRecords.insertResponse1 ServiceNowBusinessObjects.ActivityRecords.ServiceNowSoap.insert(ServiceNowBusinessObjects.ActivityRecords.insertRequest request) {
            return base.Channel.insert(request);
        }
        
        public ServiceNowBusinessObjects.ActivityRecords.insertResponse insert(ServiceNowBusinessObjects.ActivityRecords.insert insert1) {
            ServiceNowBusinessObjects.ActivityRecords.insertRequest inValue = new ServiceNowBusinessObjects.ActivityRecords.insertRequest();
            inValue.insert = insert1;
            ServiceNowBusinessObjects.ActivityRecords.insertResponse1 retVal = ((ServiceNowBusinessObjects.ActivityRecords.ServiceNowSoap)(this)).insert(inValue);
            return retVal.insertResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.ActivityRecords.updateResponse1 ServiceNowBusinessObjects.ActivityRecords.ServiceNowSoap.update(ServiceNowBusinessObjects.ActivityRecords.updateRequest request) {
            return base.Channel.update(request);
        }
        
        public ServiceNowBusinessObjects.ActivityRecords.updateResponse update(ServiceNowBusinessObjects.ActivityRecords.update update1) {
            ServiceNowBusinessObjects.ActivityRecords.updateRequest inValue = new ServiceNowBusinessObjects.ActivityRecords.updateRequest();
            inValue.update = update1;
            ServiceNowBusinessObjects.ActivityRecords.updateResponse1 retVal = ((ServiceNowBusinessObjects.ActivityRecords.ServiceNowSoap)(this)).update(inValue);
            return retVal.updateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.ActivityRecords.deleteMultipleResponse1 ServiceNowBusinessObjects.ActivityRecords.ServiceNowSoap.deleteMultiple(ServiceNowBusinessObjects.ActivityRecords.deleteMultipleRequest request) {
            return base.Channel.deleteMultiple(request);
        }
        
        public ServiceNowBusinessObjects.ActivityRecords.deleteMultipleResponse deleteMultiple(ServiceNowBusinessObjects.ActivityRecords.deleteMultiple deleteMultiple1) {
            ServiceNowBusinessObjects.ActivityRecords.deleteMultipleRequest inValue = new ServiceNowBusinessObjects.ActivityRecords.deleteMultipleRequest();
            inValue.deleteMultiple = deleteMultiple1;
            ServiceNowBusinessObjects.ActivityRecords.deleteMultipleResponse1 retVal = ((ServiceNowBusinessObjects.ActivityRecords.ServiceNowSoap)(this)).deleteMultiple(inValue);
            return retVal.deleteMultipleResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.ActivityRecords.getKeysResponse1 ServiceNowBusinessObjects.ActivityRecords.ServiceNowSoap.getKeys(ServiceNowBusinessObjects.ActivityRecords.getKeysRequest request) {
            return base.Channel.getKeys(request);
        }
        
        public ServiceNowBusinessObjects.ActivityRecords.getKeysResponse getKeys(ServiceNowBusinessObjects.ActivityRecords.getKeys getKeys1) {
            ServiceNowBusinessObjects.ActivityRecords.getKeysRequest inValue = new ServiceNowBusinessObjects.ActivityRecords.getKeysRequest();
            inValue.getKeys = getKeys1;
            ServiceNowBusinessObjects.ActivityRecords.getKeysResponse1 retVal = ((ServiceNowBusinessObjects.ActivityRecords.ServiceNowSoap)(this)).getKeys(inValue);
            return retVal.getKeysResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.ActivityRecords.deleteRecordResponse1 ServiceNowBusinessObjects.ActivityRecords.ServiceNowSoap.deleteRecord(ServiceNowBusinessObjects.ActivityRecords.deleteRecordRequest request) {
            return base.Channel.deleteRecord(request);
        }
        
        public ServiceNowBusinessObjects.ActivityRecords.deleteRecordResponse deleteRecord(ServiceNowBusinessObjects.ActivityRecords.deleteRecord deleteRecord1) {
            ServiceNowBusinessObjects.ActivityRecords.deleteRecordRequest inValue = new ServiceNowBusinessObjects.ActivityRecords.deleteRecordRequest();
            inValue.deleteRecord = deleteRecord1;
            ServiceNowBusinessObjects.ActivityRecords.deleteRecordResponse1 retVal = ((ServiceNowBusinessObjects.ActivityRecords.ServiceNowSoap)(this)).deleteRecord(inValue);
            return retVal.deleteRecordResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.ActivityRecords.getResponse1 ServiceNowBusinessObjects.ActivityRecords.ServiceNowSoap.get(ServiceNowBusinessObjects.ActivityRecords.getRequest request) {
            return base.Channel.get(request);
        }
        
        public ServiceNowBusinessObjects.ActivityRecords.getResponse get(ServiceNowBusinessObjects.ActivityRecords.get get1) {
            ServiceNowBusinessObjects.ActivityRecords.getRequest inValue = new ServiceNowBusinessObjects.ActivityRecords.getRequest();
            inValue.get = get1;
            ServiceNowBusinessObjects.ActivityRecords.getResponse1 retVal = ((ServiceNowBusinessObjects.ActivityRecords.ServiceNowSoap)(this)).get(inValue);
            return retVal.getResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.ActivityRecords.getRecordsResponse ServiceNowBusinessObjects.ActivityRecords.ServiceNowSoap.getRecords(ServiceNowBusinessObjects.ActivityRecords.getRecordsRequest request) {
            return base.Channel.getRecords(request);
        }
        
        public ServiceNowBusinessObjects.ActivityRecords.getRecordsResponseGetRecordsResult[] getRecords(ServiceNowBusinessObjects.ActivityRecords.getRecords getRecords1) {
            ServiceNowBusinessObjects.ActivityRecords.getRecordsRequest inValue = new ServiceNowBusinessObjects.ActivityRecords.getRecordsRequest();
            inValue.getRecords = getRecords1;
            ServiceNowBusinessObjects.ActivityRecords.getRecordsResponse retVal = ((ServiceNowBusinessObjects.ActivityRecords.ServiceNowSoap)(this)).getRecords(inValue);
            return retVal.getRecordsResponse1;
        }
    }
}
