namespace ServiceNowBusinessObjects.ServiceNowAttachments {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/ecc_queue")]
    public partial class getRecordsResponseGetRecordsResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string agentField;
        
        private string agent_correlatorField;
        
        private string error_stringField;
        
        private string from_hostField;
        
        private string from_sys_idField;
        
        private string nameField;
        
        private string payloadField;
        
        private string processedField;
        
        private string queueField;
        
        private string response_toField;
        
        private string sequenceField;
        
        private string sourceField;
        
        private string stateField;
        
        private string sys_created_byField;
        
        private string sys_created_onField;
        
        private string sys_idField;
        
        private string sys_mod_countField;
        
        private string sys_updated_byField;
        
        private string sys_updated_onField;
        
        private string topicField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string agent {
            get {
                return this.agentField;
            }
            set {
                this.agentField = value;
                this.RaisePropertyChanged("agent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string agent_correlator {
            get {
                return this.agent_correlatorField;
            }
            set {
                this.agent_correlatorField = value;
                this.RaisePropertyChanged("agent_correlator");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string error_string {
            get {
                return this.error_stringField;
            }
            set {
                this.error_stringField = value;
                this.RaisePropertyChanged("error_string");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string from_host {
            get {
                return this.from_hostField;
            }
            set {
                this.from_hostField = value;
                this.RaisePropertyChanged("from_host");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string from_sys_id {
            get {
                return this.from_sys_idField;
            }
            set {
                this.from_sys_idField = value;
                this.RaisePropertyChanged("from_sys_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string payload {
            get {
                return this.payloadField;
            }
            set {
                this.payloadField = value;
                this.RaisePropertyChanged("payload");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string processed {
            get {
                return this.processedField;
            }
            set {
                this.processedField = value;
                this.RaisePropertyChanged("processed");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string queue {
            get {
                return this.queueField;
            }
            set {
                this.queueField = value;
                this.RaisePropertyChanged("queue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string response_to {
            get {
                return this.response_toField;
            }
            set {
                this.response_toField = value;
                this.RaisePropertyChanged("response_to");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string sequence {
            get {
                return this.sequenceField;
            }
            set {
                this.sequenceField = value;
                this.RaisePropertyChanged("sequence");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
                this.RaisePropertyChanged("source");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("state");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string sys_created_by {
            get {
                return this.sys_created_byField;
            }
            set {
                this.sys_created_byField = value;
                this.RaisePropertyChanged("sys_created_by");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string sys_created_on {
            get {
                return this.sys_created_onField;
            }
            set {
                this.sys_created_onField = value;
                this.RaisePropertyChanged("sys_created_on");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string sys_id {
            get {
                return this.sys_idField;
            }
            set {
                this.sys_idField = value;
                this.RaisePropertyChanged("sys_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=16)]
        public string sys_mod_count {
            get {
                return this.sys_mod_countField;
            }
            set {
                this.sys_mod_countField = value;
                this.RaisePropertyChanged("sys_mod_count");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string sys_updated_by {
            get {
                return this.sys_updated_byField;
            }
            set {
                this.sys_updated_byField = value;
                this.RaisePropertyChanged("sys_updated_by");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string sys_updated_on {
            get {
                return this.sys_updated_onField;
            }
            set {
                this.sys_updated_onField = value;
                this.RaisePropertyChanged("sys_updated_on");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string topic {
            get {
                return this.topicField;
            }
            set {
                this.topicField = value;
                this.RaisePropertyChanged("topic");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getRecordsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/ecc_queue", Order=0)]
        public ServiceNowBusinessObjects.ServiceNowAttachments.getRecords getRecords;
        
        public getRecordsRequest() {
        }
        
        public getRecordsRequest(ServiceNowBusinessObjects.ServiceNowAttachments.getRecords getRecords) {
            this.getRecords = getRecords;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class getRecordsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getRecordsResponse", Namespace="http://www.service-now.com/ecc_queue", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("getRecordsResult", IsNullable=false)]
        public ServiceNowBusinessObjects.ServiceNowAttachments.getRecordsResponseGetRecordsResult[] getRecordsResponse1;
        
        public getRecordsResponse() {
        }
        
        public getRecordsResponse(ServiceNowBusinessObjects.ServiceNowAttachments.getRecordsResponseGetRecordsResult[] getRecordsResponse1) {
            this.getRecordsResponse1 = getRecordsResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ServiceNowSoapClient : System.ServiceModel.ClientBase<ServiceNowSoap>, ServiceNowSoap {
        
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
        ServiceNowBusinessObjects.ServiceNowAttachments.insertResponse1 ServiceNowSoap.insert(ServiceNowBusinessObjects.ServiceNowAttachments.insertRequest request) {
            return base.Channel.insert(request);
        }
        
        public ServiceNowBusinessObjects.ServiceNowAttachments.insertResponse insert(ServiceNowBusinessObjects.ServiceNowAttachments.insert insert1) {
            ServiceNowBusinessObjects.ServiceNowAttachments.insertRequest inValue = new ServiceNowBusinessObjects.ServiceNowAttachments.insertRequest();
            inValue.insert = insert1;
            ServiceNowBusinessObjects.ServiceNowAttachments.insertResponse1 retVal = ((ServiceNowBusinessObjects.ServiceNowAttachments.ServiceNowSoap)(this)).insert(inValue);
            return retVal.insertResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.ServiceNowAttachments.updateResponse1 ServiceNowSoap.update(ServiceNowBusinessObjects.ServiceNowAttachments.updateRequest request) {
            return base.Channel.update(request);
        }
        
        public ServiceNowBusinessObjects.ServiceNowAttachments.updateResponse update(ServiceNowBusinessObjects.ServiceNowAttachments.update update1) {
            ServiceNowBusinessObjects.ServiceNowAttachments.updateRequest inValue = new ServiceNowBusinessObjects.ServiceNowAttachments.updateRequest();
            inValue.update = update1;
            ServiceNowBusinessObjects.ServiceNowAttachments.updateResponse1 retVal = ((ServiceNowBusinessObjects.ServiceNowAttachments.ServiceNowSoap)(this)).update(inValue);
            return retVal.updateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.ServiceNowAttachments.deleteMultipleResponse1 ServiceNowSoap.deleteMultiple(ServiceNowBusinessObjects.ServiceNowAttachments.deleteMultipleRequest request) {
            return base.Channel.deleteMultiple(request);
        }
        
        public ServiceNowBusinessObjects.ServiceNowAttachments.deleteMultipleResponse deleteMultiple(ServiceNowBusinessObjects.ServiceNowAttachments.deleteMultiple deleteMultiple1) {
            ServiceNowBusinessObjects.ServiceNowAttachments.deleteMultipleRequest inValue = new ServiceNowBusinessObjects.ServiceNowAttachments.deleteMultipleRequest();
            inValue.deleteMultiple = deleteMultiple1;
            ServiceNowBusinessObjects.ServiceNowAttachments.deleteMultipleResponse1 retVal = ((ServiceNowBusinessObjects.ServiceNowAttachments.ServiceNowSoap)(this)).deleteMultiple(inValue);
            return retVal.deleteMultipleResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.ServiceNowAttachments.getKeysResponse1 ServiceNowSoap.getKeys(ServiceNowBusinessObjects.ServiceNowAttachments.getKeysRequest request) {
            return base.Channel.getKeys(request);
        }
        
        public ServiceNowBusinessObjects.ServiceNowAttachments.getKeysResponse getKeys(ServiceNowBusinessObjects.ServiceNowAttachments.getKeys getKeys1) {
            ServiceNowBusinessObjects.ServiceNowAttachments.getKeysRequest inValue = new ServiceNowBusinessObjects.ServiceNowAttachments.getKeysRequest();
            inValue.getKeys = getKeys1;
            ServiceNowBusinessObjects.ServiceNowAttachments.getKeysResponse1 retVal = ((ServiceNowBusinessObjects.ServiceNowAttachments.ServiceNowSoap)(this)).getKeys(inValue);
            return retVal.getKeysResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.ServiceNowAttachments.deleteRecordResponse1 ServiceNowSoap.deleteRecord(ServiceNowBusinessObjects.ServiceNowAttachments.deleteRecordRequest request) {
            return base.Channel.deleteRecord(request);
        }
        
        public ServiceNowBusinessObjects.ServiceNowAttachments.deleteRecordResponse deleteRecord(ServiceNowBusinessObjects.ServiceNowAttachments.deleteRecord deleteRecord1) {
            ServiceNowBusinessObjects.ServiceNowAttachments.deleteRecordRequest inValue = new ServiceNowBusinessObjects.ServiceNowAttachments.deleteRecordRequest();
            inValue.deleteRecord = deleteRecord1;
            ServiceNowBusinessObjects.ServiceNowAttachments.deleteRecordResponse1 retVal = ((ServiceNowBusinessObjects.ServiceNowAttachments.ServiceNowSoap)(this)).deleteRecord(inValue);
            return retVal.deleteRecordResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.ServiceNowAttachments.getResponse1 ServiceNowSoap.get(ServiceNowBusinessObjects.ServiceNowAttachments.getRequest request) {
            return base.Channel.get(request);
        }
        
        public ServiceNowBusinessObjects.ServiceNowAttachments.getResponse get(ServiceNowBusinessObjects.ServiceNowAttachments.get get1) {
            ServiceNowBusinessObjects.ServiceNowAttachments.getRequest inValue = new ServiceNowBusinessObjects.ServiceNowAttachments.getRequest();
            inValue.get = get1;
            ServiceNowBusinessObjects.ServiceNowAttachments.getResponse1 retVal = ((ServiceNowBusinessObjects.ServiceNowAttachments.ServiceNowSoap)(this)).get(inValue);
            return retVal.getResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.ServiceNowAttachments.getRecordsResponse ServiceNowSoap.getRecords(ServiceNowBusinessObjects.ServiceNowAttachments.getRecordsRequest request) {
            return base.Channel.getRecords(request);
        }
        
        public ServiceNowBusinessObjects.ServiceNowAttachments.getRecordsResponseGetRecordsResult[] getRecords(ServiceNowBusinessObjects.ServiceNowAttachments.getRecords getRecords1) {
            ServiceNowBusinessObjects.ServiceNowAttachments.getRecordsRequest inValue = new ServiceNowBusinessObjects.ServiceNowAttachments.getRecordsRequest();
            inValue.getRecords = getRecords1;
            ServiceNowBusinessObjects.ServiceNowAttachments.getRecordsResponse retVal = ((ServiceNowBusinessObjects.ServiceNowAttachments.ServiceNowSoap)(this)).getRecords(inValue);
            return retVal.getRecordsResponse1;
        }
    }
}
