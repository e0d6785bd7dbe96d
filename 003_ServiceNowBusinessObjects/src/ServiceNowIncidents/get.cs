namespace ServiceNowBusinessObjects.ServiceNowIncidents {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/incident")]
    public class get : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sys_idField;
        
        private string __use_viewField;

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

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string __use_view {
            get {
                return this.__use_viewField;
            }
            set {
                this.__use_viewField = value;
                this.RaisePropertyChanged("__use_view");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/incident")]
    [System.SerializableAttribute()]
    public class getResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeField;
        
        private bool activeFieldSpecified;
        
        private string activity_dueField;
        
        private string approvalField;
        
        private string approval_setField;
        
        private string assigned_toField;
        
        private string assignment_groupField;
        
        private string business_durationField;
        
        private string business_stcField;
        
        private string calendar_durationField;
        
        private string calendar_stcField;
        
        private string caller_idField;
        
        private string categoryField;
        
        private string caused_byField;
        
        private string child_incidentsField;
        
        private string close_codeField;
        
        private string close_notesField;
        
        private string closed_atField;
        
        private string closed_byField;
        
        private string cmdb_ciField;
        
        private string comments_and_work_notesField;
        
        private string companyField;
        
        private string contact_typeField;
        
        private string correlation_displayField;
        
        private string correlation_idField;
        
        private string delivery_planField;
        
        private string delivery_taskField;
        
        private string descriptionField;
        
        private string due_dateField;
        
        private string escalationField;
        
        private string expected_startField;
        
        private string follow_upField;
        
        private string group_listField;
        
        private string impactField;
        
        private string incident_stateField;
        
        private bool knowledgeField;
        
        private bool knowledgeFieldSpecified;
        
        private string locationField;
        
        private bool made_slaField;
        
        private bool made_slaFieldSpecified;
        
        private string notifyField;
        
        private string numberField;
        
        private string opened_atField;
        
        private string opened_byField;
        
        private string orderField;
        
        private string parentField;
        
        private string parent_incidentField;
        
        private string priorityField;
        
        private string problem_idField;
        
        private string reassignment_countField;
        
        private string reopen_countField;
        
        private string rfcField;
        
        private string severityField;
        
        private string short_descriptionField;
        
        private string sla_dueField;
        
        private string stateField;
        
        private string subcategoryField;
        
        private string sys_class_nameField;
        
        private string sys_created_byField;
        
        private string sys_created_onField;
        
        private string sys_domainField;
        
        private string sys_idField;
        
        private string sys_mod_countField;
        
        private string sys_updated_byField;
        
        private string sys_updated_onField;
        
        private string time_workedField;
        
        private string u_abcField;
        
        private string u_approverField;
        
        private string u_defField;
        
        private string u_durationField;
        
        private string u_xyxField;
        
        private string upon_approvalField;
        
        private string upon_rejectField;
        
        private string urgencyField;
        
        private string user_inputField;
        
        private string watch_listField;
        
        private string work_endField;
        
        private string work_notes_listField;
        
        private string work_startField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeSpecified {
            get {
                return this.activeFieldSpecified;
            }
            set {
                this.activeFieldSpecified = value;
                this.RaisePropertyChanged("activeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string activity_due {
            get {
                return this.activity_dueField;
            }
            set {
                this.activity_dueField = value;
                this.RaisePropertyChanged("activity_due");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string approval {
            get {
                return this.approvalField;
            }
            set {
                this.approvalField = value;
                this.RaisePropertyChanged("approval");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string approval_set {
            get {
                return this.approval_setField;
            }
            set {
                this.approval_setField = value;
                this.RaisePropertyChanged("approval_set");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string assigned_to {
            get {
                return this.assigned_toField;
            }
            set {
                this.assigned_toField = value;
                this.RaisePropertyChanged("assigned_to");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string assignment_group {
            get {
                return this.assignment_groupField;
            }
            set {
                this.assignment_groupField = value;
                this.RaisePropertyChanged("assignment_group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string business_duration {
            get {
                return this.business_durationField;
            }
            set {
                this.business_durationField = value;
                this.RaisePropertyChanged("business_duration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=7)]
        public string business_stc {
            get {
                return this.business_stcField;
            }
            set {
                this.business_stcField = value;
                this.RaisePropertyChanged("business_stc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string calendar_duration {
            get {
                return this.calendar_durationField;
            }
            set {
                this.calendar_durationField = value;
                this.RaisePropertyChanged("calendar_duration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=9)]
        public string calendar_stc {
            get {
                return this.calendar_stcField;
            }
            set {
                this.calendar_stcField = value;
                this.RaisePropertyChanged("calendar_stc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string caller_id {
            get {
                return this.caller_idField;
            }
            set {
                this.caller_idField = value;
                this.RaisePropertyChanged("caller_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("category");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string caused_by {
            get {
                return this.caused_byField;
            }
            set {
                this.caused_byField = value;
                this.RaisePropertyChanged("caused_by");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=13)]
        public string child_incidents {
            get {
                return this.child_incidentsField;
            }
            set {
                this.child_incidentsField = value;
                this.RaisePropertyChanged("child_incidents");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string close_code {
            get {
                return this.close_codeField;
            }
            set {
                this.close_codeField = value;
                this.RaisePropertyChanged("close_code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string close_notes {
            get {
                return this.close_notesField;
            }
            set {
                this.close_notesField = value;
                this.RaisePropertyChanged("close_notes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string closed_at {
            get {
                return this.closed_atField;
            }
            set {
                this.closed_atField = value;
                this.RaisePropertyChanged("closed_at");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string closed_by {
            get {
                return this.closed_byField;
            }
            set {
                this.closed_byField = value;
                this.RaisePropertyChanged("closed_by");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string cmdb_ci {
            get {
                return this.cmdb_ciField;
            }
            set {
                this.cmdb_ciField = value;
                this.RaisePropertyChanged("cmdb_ci");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string comments_and_work_notes {
            get {
                return this.comments_and_work_notesField;
            }
            set {
                this.comments_and_work_notesField = value;
                this.RaisePropertyChanged("comments_and_work_notes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string contact_type {
            get {
                return this.contact_typeField;
            }
            set {
                this.contact_typeField = value;
                this.RaisePropertyChanged("contact_type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string correlation_display {
            get {
                return this.correlation_displayField;
            }
            set {
                this.correlation_displayField = value;
                this.RaisePropertyChanged("correlation_display");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string correlation_id {
            get {
                return this.correlation_idField;
            }
            set {
                this.correlation_idField = value;
                this.RaisePropertyChanged("correlation_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string delivery_plan {
            get {
                return this.delivery_planField;
            }
            set {
                this.delivery_planField = value;
                this.RaisePropertyChanged("delivery_plan");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string delivery_task {
            get {
                return this.delivery_taskField;
            }
            set {
                this.delivery_taskField = value;
                this.RaisePropertyChanged("delivery_task");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string due_date {
            get {
                return this.due_dateField;
            }
            set {
                this.due_dateField = value;
                this.RaisePropertyChanged("due_date");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=28)]
        public string escalation {
            get {
                return this.escalationField;
            }
            set {
                this.escalationField = value;
                this.RaisePropertyChanged("escalation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string expected_start {
            get {
                return this.expected_startField;
            }
            set {
                this.expected_startField = value;
                this.RaisePropertyChanged("expected_start");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string follow_up {
            get {
                return this.follow_upField;
            }
            set {
                this.follow_upField = value;
                this.RaisePropertyChanged("follow_up");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string group_list {
            get {
                return this.group_listField;
            }
            set {
                this.group_listField = value;
                this.RaisePropertyChanged("group_list");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=32)]
        public string impact {
            get {
                return this.impactField;
            }
            set {
                this.impactField = value;
                this.RaisePropertyChanged("impact");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=33)]
        public string incident_state {
            get {
                return this.incident_stateField;
            }
            set {
                this.incident_stateField = value;
                this.RaisePropertyChanged("incident_state");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public bool knowledge {
            get {
                return this.knowledgeField;
            }
            set {
                this.knowledgeField = value;
                this.RaisePropertyChanged("knowledge");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool knowledgeSpecified {
            get {
                return this.knowledgeFieldSpecified;
            }
            set {
                this.knowledgeFieldSpecified = value;
                this.RaisePropertyChanged("knowledgeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("location");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public bool made_sla {
            get {
                return this.made_slaField;
            }
            set {
                this.made_slaField = value;
                this.RaisePropertyChanged("made_sla");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool made_slaSpecified {
            get {
                return this.made_slaFieldSpecified;
            }
            set {
                this.made_slaFieldSpecified = value;
                this.RaisePropertyChanged("made_slaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=37)]
        public string notify {
            get {
                return this.notifyField;
            }
            set {
                this.notifyField = value;
                this.RaisePropertyChanged("notify");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
                this.RaisePropertyChanged("number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string opened_at {
            get {
                return this.opened_atField;
            }
            set {
                this.opened_atField = value;
                this.RaisePropertyChanged("opened_at");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string opened_by {
            get {
                return this.opened_byField;
            }
            set {
                this.opened_byField = value;
                this.RaisePropertyChanged("opened_by");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=41)]
        public string order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
                this.RaisePropertyChanged("order");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
                this.RaisePropertyChanged("parent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string parent_incident {
            get {
                return this.parent_incidentField;
            }
            set {
                this.parent_incidentField = value;
                this.RaisePropertyChanged("parent_incident");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=44)]
        public string priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
                this.RaisePropertyChanged("priority");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string problem_id {
            get {
                return this.problem_idField;
            }
            set {
                this.problem_idField = value;
                this.RaisePropertyChanged("problem_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=46)]
        public string reassignment_count {
            get {
                return this.reassignment_countField;
            }
            set {
                this.reassignment_countField = value;
                this.RaisePropertyChanged("reassignment_count");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=47)]
        public string reopen_count {
            get {
                return this.reopen_countField;
            }
            set {
                this.reopen_countField = value;
                this.RaisePropertyChanged("reopen_count");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public string rfc {
            get {
                return this.rfcField;
            }
            set {
                this.rfcField = value;
                this.RaisePropertyChanged("rfc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=49)]
        public string severity {
            get {
                return this.severityField;
            }
            set {
                this.severityField = value;
                this.RaisePropertyChanged("severity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string short_description {
            get {
                return this.short_descriptionField;
            }
            set {
                this.short_descriptionField = value;
                this.RaisePropertyChanged("short_description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string sla_due {
            get {
                return this.sla_dueField;
            }
            set {
                this.sla_dueField = value;
                this.RaisePropertyChanged("sla_due");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=52)]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("state");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public string subcategory {
            get {
                return this.subcategoryField;
            }
            set {
                this.subcategoryField = value;
                this.RaisePropertyChanged("subcategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public string sys_class_name {
            get {
                return this.sys_class_nameField;
            }
            set {
                this.sys_class_nameField = value;
                this.RaisePropertyChanged("sys_class_name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public string sys_created_by {
            get {
                return this.sys_created_byField;
            }
            set {
                this.sys_created_byField = value;
                this.RaisePropertyChanged("sys_created_by");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public string sys_created_on {
            get {
                return this.sys_created_onField;
            }
            set {
                this.sys_created_onField = value;
                this.RaisePropertyChanged("sys_created_on");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public string sys_domain {
            get {
                return this.sys_domainField;
            }
            set {
                this.sys_domainField = value;
                this.RaisePropertyChanged("sys_domain");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public string sys_id {
            get {
                return this.sys_idField;
            }
            set {
                this.sys_idField = value;
                this.RaisePropertyChanged("sys_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=59)]
        public string sys_mod_count {
            get {
                return this.sys_mod_countField;
            }
            set {
                this.sys_mod_countField = value;
                this.RaisePropertyChanged("sys_mod_count");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public string sys_updated_by {
            get {
                return this.sys_updated_byField;
            }
            set {
                this.sys_updated_byField = value;
                this.RaisePropertyChanged("sys_updated_by");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public string sys_updated_on {
            get {
                return this.sys_updated_onField;
            }
            set {
                this.sys_updated_onField = value;
                this.RaisePropertyChanged("sys_updated_on");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public string time_worked {
            get {
                return this.time_workedField;
            }
            set {
                this.time_workedField = value;
                this.RaisePropertyChanged("time_worked");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public string u_abc {
            get {
                return this.u_abcField;
            }
            set {
                this.u_abcField = value;
                this.RaisePropertyChanged("u_abc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public string u_approver {
            get {
                return this.u_approverField;
            }
            set {
                this.u_approverField = value;
                this.RaisePropertyChanged("u_approver");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public string u_def {
            get {
                return this.u_defField;
            }
            set {
                this.u_defField = value;
                this.RaisePropertyChanged("u_def");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public string u_duration {
            get {
                return this.u_durationField;
            }
            set {
                this.u_durationField = value;
                this.RaisePropertyChanged("u_duration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public string u_xyx {
            get {
                return this.u_xyxField;
            }
            set {
                this.u_xyxField = value;
                this.RaisePropertyChanged("u_xyx");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public string upon_approval {
            get {
                return this.upon_approvalField;
            }
            set {
                this.upon_approvalField = value;
                this.RaisePropertyChanged("upon_approval");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public string upon_reject {
            get {
                return this.upon_rejectField;
            }
            set {
                this.upon_rejectField = value;
                this.RaisePropertyChanged("upon_reject");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=70)]
        public string urgency {
            get {
                return this.urgencyField;
            }
            set {
                this.urgencyField = value;
                this.RaisePropertyChanged("urgency");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
        public string user_input {
            get {
                return this.user_inputField;
            }
            set {
                this.user_inputField = value;
                this.RaisePropertyChanged("user_input");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=72)]
        public string watch_list {
            get {
                return this.watch_listField;
            }
            set {
                this.watch_listField = value;
                this.RaisePropertyChanged("watch_list");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public string work_end {
            get {
                return this.work_endField;
            }
            set {
                this.work_endField = value;
                this.RaisePropertyChanged("work_end");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=74)]
        public string work_notes_list {
            get {
                return this.work_notes_listField;
            }
            set {
                this.work_notes_listField = value;
                this.RaisePropertyChanged("work_notes_list");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=75)]
        public string work_start {
            get {
                return this.work_startField;
            }
            set {
                this.work_startField = value;
                this.RaisePropertyChanged("work_start");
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
    public class getRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/incident", Order=0)]
        public ServiceNowBusinessObjects.ServiceNowIncidents.get get;

        public getRequest() {
        }

        public getRequest(ServiceNowBusinessObjects.ServiceNowIncidents.get get) {
            this.get = get;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/incident", Order=0)]
        public ServiceNowBusinessObjects.ServiceNowIncidents.getResponse getResponse;

        public getResponse1() {
        }

        public getResponse1(ServiceNowBusinessObjects.ServiceNowIncidents.getResponse getResponse) {
            this.getResponse = getResponse;
        }
    }
}
