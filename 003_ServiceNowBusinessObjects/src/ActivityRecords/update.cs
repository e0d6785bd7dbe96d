namespace ServiceNowBusinessObjects.ActivityRecords {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/u_activityrecords")]
    public partial class update : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ar_elementField;
        
        private string ar_element_idField;
        
        private string ar_nameField;
        
        private string ar_sys_created_byField;
        
        private string ar_sys_created_onField;
        
        private string ar_sys_idField;
        
        private string ar_valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ar_element {
            get {
                return this.ar_elementField;
            }
            set {
                this.ar_elementField = value;
                this.RaisePropertyChanged("ar_element");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ar_element_id {
            get {
                return this.ar_element_idField;
            }
            set {
                this.ar_element_idField = value;
                this.RaisePropertyChanged("ar_element_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ar_name {
            get {
                return this.ar_nameField;
            }
            set {
                this.ar_nameField = value;
                this.RaisePropertyChanged("ar_name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ar_sys_created_by {
            get {
                return this.ar_sys_created_byField;
            }
            set {
                this.ar_sys_created_byField = value;
                this.RaisePropertyChanged("ar_sys_created_by");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ar_sys_created_on {
            get {
                return this.ar_sys_created_onField;
            }
            set {
                this.ar_sys_created_onField = value;
                this.RaisePropertyChanged("ar_sys_created_on");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ar_sys_id {
            get {
                return this.ar_sys_idField;
            }
            set {
                this.ar_sys_idField = value;
                this.RaisePropertyChanged("ar_sys_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ar_value {
            get {
                return this.ar_valueField;
            }
            set {
                this.ar_valueField = value;
                this.RaisePropertyChanged("ar_value");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/u_activityrecords")]
    public partial class updateResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sys_idField;
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/u_activityrecords", Order=0)]
        public ServiceNowBusinessObjects.ActivityRecords.update update;
        
        /// <remarks/>
        public updateRequest() {
        }
        
        public updateRequest(ServiceNowBusinessObjects.ActivityRecords.update update) {
            this.update = update;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateResponse1 {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/u_activityrecords", Order=0)]
        public ServiceNowBusinessObjects.ActivityRecords.updateResponse updateResponse;
        
        /// <remarks/>
        public updateResponse1() {
        }
        
        public updateResponse1(ServiceNowBusinessObjects.ActivityRecords.updateResponse updateResponse) {
            this.updateResponse = updateResponse;
        }
    }
}
