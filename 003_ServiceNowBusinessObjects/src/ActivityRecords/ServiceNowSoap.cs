namespace ServiceNowBusinessObjects.ActivityRecords {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.service-now.com", ConfigurationName="ActivityRecords.ServiceNowSoap")]
    public interface ServiceNowSoap {
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/u_activityrecords/insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ActivityRecords.insertResponse1 insert(ServiceNowBusinessObjects.ActivityRecords.insertRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/u_activityrecords/update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ActivityRecords.updateResponse1 update(ServiceNowBusinessObjects.ActivityRecords.updateRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/u_activityrecords/deleteMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ActivityRecords.deleteMultipleResponse1 deleteMultiple(ServiceNowBusinessObjects.ActivityRecords.deleteMultipleRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/u_activityrecords/getKeys", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ActivityRecords.getKeysResponse1 getKeys(ServiceNowBusinessObjects.ActivityRecords.getKeysRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/u_activityrecords/deleteRecord", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ActivityRecords.deleteRecordResponse1 deleteRecord(ServiceNowBusinessObjects.ActivityRecords.deleteRecordRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/u_activityrecords/get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ActivityRecords.getResponse1 get(ServiceNowBusinessObjects.ActivityRecords.getRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/u_activityrecords/getRecords", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ActivityRecords.getRecordsResponse getRecords(ServiceNowBusinessObjects.ActivityRecords.getRecordsRequest request);
    }
}
