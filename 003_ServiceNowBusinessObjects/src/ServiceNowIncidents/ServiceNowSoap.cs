namespace ServiceNowBusinessObjects.ServiceNowIncidents {
    using System;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.service-now.com", ConfigurationName="ServiceNowIncidents.ServiceNowSoap")]
    public interface ServiceNowSoap {
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ServiceNowIncidents.insertResponse1 insert(ServiceNowBusinessObjects.ServiceNowIncidents.insertRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ServiceNowIncidents.updateResponse1 update(ServiceNowBusinessObjects.ServiceNowIncidents.updateRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/deleteMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ServiceNowIncidents.deleteMultipleResponse1 deleteMultiple(ServiceNowBusinessObjects.ServiceNowIncidents.deleteMultipleRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/getKeys", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ServiceNowIncidents.getKeysResponse1 getKeys(ServiceNowBusinessObjects.ServiceNowIncidents.getKeysRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/deleteRecord", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ServiceNowIncidents.deleteRecordResponse1 deleteRecord(ServiceNowBusinessObjects.ServiceNowIncidents.deleteRecordRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ServiceNowIncidents.getResponse1 get(ServiceNowBusinessObjects.ServiceNowIncidents.getRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/getRecords", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ServiceNowIncidents.getRecordsResponse getRecords(ServiceNowBusinessObjects.ServiceNowIncidents.getRecordsRequest request);
    }

}
