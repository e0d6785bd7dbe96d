namespace ServiceNowBusinessObjects.ServiceNowIncidents {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/incident")]
    public class deleteRecord : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sys_idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string sys_id {
            get {
                return this.sys_idField;
            }
            set {
                this.sys_idField = value;
                this.RaisePropertyChanged("sys_id");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/incident")]
    public class deleteRecordResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string countField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
                this.RaisePropertyChanged("count");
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
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteRecordRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/incident", Order=0)]
        public ServiceNowBusinessObjects.ServiceNowIncidents.deleteRecord deleteRecord;

        public deleteRecordRequest() {
        }

        public deleteRecordRequest(ServiceNowBusinessObjects.ServiceNowIncidents.deleteRecord deleteRecord) {
            this.deleteRecord = deleteRecord;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteRecordResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/incident", Order=0)]
        public ServiceNowBusinessObjects.ServiceNowIncidents.deleteRecordResponse deleteRecordResponse;

        public deleteRecordResponse1() {
        }

        public deleteRecordResponse1(ServiceNowBusinessObjects.ServiceNowIncidents.deleteRecordResponse deleteRecordResponse) {
            this.deleteRecordResponse = deleteRecordResponse;
        }
    }
}
