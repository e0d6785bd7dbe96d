namespace ServiceNowBusinessObjects.ActivityRecords {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/u_activityrecords")]
    public partial class insert : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public partial class insertResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sys_idField;
        
        private string tableField;
        
        private string display_nameField;
        
        private string display_valueField;
        
        private string statusField;
        
        private string status_messageField;
        
        private string error_messageField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
                this.RaisePropertyChanged("table");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string display_name {
            get {
                return this.display_nameField;
            }
            set {
                this.display_nameField = value;
                this.RaisePropertyChanged("display_name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string display_value {
            get {
                return this.display_valueField;
            }
            set {
                this.display_valueField = value;
                this.RaisePropertyChanged("display_value");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string status_message {
            get {
                return this.status_messageField;
            }
            set {
                this.status_messageField = value;
                this.RaisePropertyChanged("status_message");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string error_message {
            get {
                return this.error_messageField;
            }
            set {
                this.error_messageField = value;
                this.RaisePropertyChanged("error_message");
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
    public partial class insertRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/u_activityrecords", Order=0)]
        public ServiceNowBusinessObjects.ActivityRecords.insert insert;
        
        /// <remarks/>
        public insertRequest() {
        }
        
        public insertRequest(ServiceNowBusinessObjects.ActivityRecords.insert insert) {
            this.insert = insert;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class insertResponse1 {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/u_activityrecords", Order=0)]
        public ServiceNowBusinessObjects.ActivityRecords.insertResponse insertResponse;
        
        /// <remarks/>
        public insertResponse1() {
        }
        
        public insertResponse1(ServiceNowBusinessObjects.ActivityRecords.insertResponse insertResponse) {
            this.insertResponse = insertResponse;
        }
    }
}
