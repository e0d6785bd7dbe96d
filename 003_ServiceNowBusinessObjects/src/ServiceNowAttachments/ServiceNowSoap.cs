namespace ServiceNowBusinessObjects.ServiceNowAttachments {
    using System;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.service-now.com", ConfigurationName="ServiceNowAttachments.ServiceNowSoap")]
    public interface ServiceNowSoap {
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ServiceNowAttachments.insertResponse1 insert(ServiceNowBusinessObjects.ServiceNowAttachments.insertRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ServiceNowAttachments.updateResponse1 update(ServiceNowBusinessObjects.ServiceNowAttachments.updateRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/deleteMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ServiceNowAttachments.deleteMultipleResponse1 deleteMultiple(ServiceNowBusinessObjects.ServiceNowAttachments.deleteMultipleRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/getKeys", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ServiceNowAttachments.getKeysResponse1 getKeys(ServiceNowBusinessObjects.ServiceNowAttachments.getKeysRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/deleteRecord", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ServiceNowAttachments.deleteRecordResponse1 deleteRecord(ServiceNowBusinessObjects.ServiceNowAttachments.deleteRecordRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ServiceNowAttachments.getResponse1 get(ServiceNowBusinessObjects.ServiceNowAttachments.getRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/ecc_queue/getRecords", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServiceNowBusinessObjects.ServiceNowAttachments.getRecordsResponse getRecords(ServiceNowBusinessObjects.ServiceNowAttachments.getRecordsRequest request);
    }
    
}
