namespace ServiceNowBusinessObjects.ActivityRecords {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/u_activityrecords")]
    public partial class getRecords : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ar_elementField;
        
        private string ar_element_idField;
        
        private string ar_nameField;
        
        private string ar_sys_created_byField;
        
        private string ar_sys_created_onField;
        
        private string ar_sys_idField;
        
        private string ar_valueField;
        
        private string __use_viewField;
        
        private string __encoded_queryField;
        
        private string __limitField;
        
        private string __first_rowField;
        
        private string __last_rowField;
        
        private string __order_byField;
        
        private string __order_by_descField;
        
        private string __exclude_columnsField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string __use_view {
            get {
                return this.__use_viewField;
            }
            set {
                this.__use_viewField = value;
                this.RaisePropertyChanged("__use_view");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string __encoded_query {
            get {
                return this.__encoded_queryField;
            }
            set {
                this.__encoded_queryField = value;
                this.RaisePropertyChanged("__encoded_query");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string __limit {
            get {
                return this.__limitField;
            }
            set {
                this.__limitField = value;
                this.RaisePropertyChanged("__limit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string __first_row {
            get {
                return this.__first_rowField;
            }
            set {
                this.__first_rowField = value;
                this.RaisePropertyChanged("__first_row");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string __last_row {
            get {
                return this.__last_rowField;
            }
            set {
                this.__last_rowField = value;
                this.RaisePropertyChanged("__last_row");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string __order_by {
            get {
                return this.__order_byField;
            }
            set {
                this.__order_byField = value;
                this.RaisePropertyChanged("__order_by");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string __order_by_desc {
            get {
                return this.__order_by_descField;
            }
            set {
                this.__order_by_descField = value;
                this.RaisePropertyChanged("__order_by_desc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string __exclude_columns {
            get {
                return this.__exclude_columnsField;
            }
            set {
                this.__exclude_columnsField = value;
                this.RaisePropertyChanged("__exclude_columns");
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
}
