namespace ServiceNowBusinessObjects.EvdalorAPI {
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestState", Namespace="http://evdalor.biomni.com/EvdalorApi/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum RequestState : int {
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Draft = 0,
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApprovalPending = 1,
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApprovalOnhold = 2,
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApprovalDeclined = 3,
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InFulfilment = 4,
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 5,
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Completed = 6,
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="SLACloseResult", Namespace="http://evdalor.biomni.com/EvdalorApi/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SLACloseResult : int {
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClosedSuccessfully = 0,
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsAlreadyClosed = 1,
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HasNotBeenOpened = 2,
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="SLAOpenResult", Namespace="http://evdalor.biomni.com/EvdalorApi/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SLAOpenResult : int {
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OpenedSuccessfully = 0,
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsAlreadyOpen = 1,
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsAlreadyClosed = 2,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://evdalor.biomni.com/EvdalorApi/", ConfigurationName="EvdalorAPI.EvdalorApiSoap")]
    public interface EvdalorApiSoap {
        
        // CODEGEN: Generating message contract since the wrapper name (SetRequestHeaderFieldValueRequest) of message SetRequestHeaderFieldValueRequest does not match the default value (SetRequestHeaderFieldValue)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/SetRequestHeaderFieldValue", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.SetRequestHeaderFieldValueResponse SetRequestHeaderFieldValue(ServiceNowBusinessObjects.EvdalorAPI.SetRequestHeaderFieldValueRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetRequestHeaderFieldValueRequest) of message GetRequestHeaderFieldValueRequest does not match the default value (GetRequestHeaderFieldValue)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/GetRequestHeaderFieldValue", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.GetRequestHeaderFieldValueResponse GetRequestHeaderFieldValue(ServiceNowBusinessObjects.EvdalorAPI.GetRequestHeaderFieldValueRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetRequestSupplierFieldValueRequest) of message SetRequestSupplierFieldValueRequest does not match the default value (SetRequestSupplierFieldValue)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/SetRequestSupplierFieldValue", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.SetRequestSupplierFieldValueResponse SetRequestSupplierFieldValue(ServiceNowBusinessObjects.EvdalorAPI.SetRequestSupplierFieldValueRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetRequestSupplierFieldValueRequest) of message GetRequestSupplierFieldValueRequest does not match the default value (GetRequestSupplierFieldValue)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/GetRequestSupplierFieldValue", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.GetRequestSupplierFieldValueResponse GetRequestSupplierFieldValue(ServiceNowBusinessObjects.EvdalorAPI.GetRequestSupplierFieldValueRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetRequestItemFieldValueRequest) of message SetRequestItemFieldValueRequest does not match the default value (SetRequestItemFieldValue)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/SetRequestItemFieldValue", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.SetRequestItemFieldValueResponse SetRequestItemFieldValue(ServiceNowBusinessObjects.EvdalorAPI.SetRequestItemFieldValueRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetRequestItemFieldValueRequest) of message GetRequestItemFieldValueRequest does not match the default value (GetRequestItemFieldValue)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/GetRequestItemFieldValue", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.GetRequestItemFieldValueResponse GetRequestItemFieldValue(ServiceNowBusinessObjects.EvdalorAPI.GetRequestItemFieldValueRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetRequestXmlAsStringRequest) of message GetRequestXmlAsStringRequest does not match the default value (GetRequestXmlAsString)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/GetRequestXmlAsString", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.GetRequestXmlAsStringResponse GetRequestXmlAsString(ServiceNowBusinessObjects.EvdalorAPI.GetRequestXmlAsStringRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/GetRequestStatus", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.RequestState GetRequestStatus(int requestId);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateRequestFieldValuesRequest) of message UpdateRequestFieldValuesRequest does not match the default value (UpdateRequestFieldValues)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/UpdateRequestFieldValues", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.UpdateRequestFieldValuesResponse UpdateRequestFieldValues(ServiceNowBusinessObjects.EvdalorAPI.UpdateRequestFieldValuesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAttachmentNameRequest) of message GetAttachmentNameRequest does not match the default value (GetAttachmentName)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/GetAttachmentName", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentNameResponse GetAttachmentName(ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentNameRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAttachmentCommentsRequest) of message GetAttachmentCommentsRequest does not match the default value (GetAttachmentComments)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/GetAttachmentComments", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentCommentsResponse GetAttachmentComments(ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentCommentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/GetAttachmentSize", ReplyAction="*")]
        int GetAttachmentSize(int attachmentId);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAttachmentDataRequest) of message GetAttachmentDataRequest does not match the default value (GetAttachmentData)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/GetAttachmentData", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentDataResponse GetAttachmentData(ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentDataRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetAttachmentDataChunkRequest) of message GetAttachmentDataChunkRequest does not match the default value (GetAttachmentDataChunk)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/GetAttachmentDataChunk", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentDataChunkResponse GetAttachmentDataChunk(ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentDataChunkRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetRequestStatusDescriptionRequest) of message SetRequestStatusDescriptionRequest does not match the default value (SetRequestStatusDescription)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/SetRequestStatusDescription", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.SetRequestStatusDescriptionResponse SetRequestStatusDescription(ServiceNowBusinessObjects.EvdalorAPI.SetRequestStatusDescriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/SetRequestStatusExpectedCompletionDate", ReplyAction="*")]
        void SetRequestStatusExpectedCompletionDate(int requestId, System.DateTime expectedCompletionDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/ClearRequestStatusExpectedCompletionDate", ReplyAction="*")]
        void ClearRequestStatusExpectedCompletionDate(int requestId);
        
        // CODEGEN: Generating message contract since the wrapper name (AppendRequestStatusCommentRequest) of message AppendRequestStatusCommentRequest does not match the default value (AppendRequestStatusComment)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/AppendRequestStatusComment", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.AppendRequestStatusCommentResponse AppendRequestStatusComment(ServiceNowBusinessObjects.EvdalorAPI.AppendRequestStatusCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/CompleteRequest", ReplyAction="*")]
        void CompleteRequest(int requestId);
        
        // CODEGEN: Generating message contract since the wrapper name (AddAuditForRequestRequest) of message AddAuditForRequestRequest does not match the default value (AddAuditForRequest)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/AddAuditForRequest", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.AddAuditForRequestResponse AddAuditForRequest(ServiceNowBusinessObjects.EvdalorAPI.AddAuditForRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/CompleteRequestFulfilmentActivity", ReplyAction="*")]
        void CompleteRequestFulfilmentActivity(int requestId, int activityInstanceId);
        
        // CODEGEN: Generating message contract since the wrapper name (OpenSLARequest) of message OpenSLARequest does not match the default value (OpenSLA)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/OpenSLA", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.OpenSLAResponse OpenSLA(ServiceNowBusinessObjects.EvdalorAPI.OpenSLARequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (CloseSLARequest) of message CloseSLARequest does not match the default value (CloseSLA)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/CloseSLA", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.CloseSLAResponse CloseSLA(ServiceNowBusinessObjects.EvdalorAPI.CloseSLARequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddPartRequest) of message AddPartRequest does not match the default value (AddPart)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/AddPart", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.AddPartResponse AddPart(ServiceNowBusinessObjects.EvdalorAPI.AddPartRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (AddOffCataloguePartRequest) of message AddOffCataloguePartRequest does not match the default value (AddOffCataloguePart)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/AddOffCataloguePart", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.AddOffCataloguePartResponse AddOffCataloguePart(ServiceNowBusinessObjects.EvdalorAPI.AddOffCataloguePartRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ApproveRequest) of message ApproveRequest does not match the default value (Approve)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/Approve", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.ApproveResponse Approve(ServiceNowBusinessObjects.EvdalorAPI.ApproveRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeclineRequest) of message DeclineRequest does not match the default value (Decline)
        [System.ServiceModel.OperationContractAttribute(Action="http://evdalor.biomni.com/EvdalorApi/Decline", ReplyAction="*")]
        ServiceNowBusinessObjects.EvdalorAPI.DeclineResponse Decline(ServiceNowBusinessObjects.EvdalorAPI.DeclineRequest request);
    }
}
