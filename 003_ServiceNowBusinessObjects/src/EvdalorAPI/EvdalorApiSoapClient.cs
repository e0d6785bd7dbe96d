namespace ServiceNowBusinessObjects.EvdalorAPI {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EvdalorApiSoapClient : System.ServiceModel.ClientBase<ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap>, ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap {
        
        public EvdalorApiSoapClient() {
        }
        
        public EvdalorApiSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EvdalorApiSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EvdalorApiSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EvdalorApiSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.SetRequestHeaderFieldValueResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.SetRequestHeaderFieldValue(ServiceNowBusinessObjects.EvdalorAPI.SetRequestHeaderFieldValueRequest request) {
            return base.Channel.SetRequestHeaderFieldValue(request);
        }
        
        public void SetRequestHeaderFieldValue(int requestId, string fieldCode, string fieldValue) {
            ServiceNowBusinessObjects.EvdalorAPI.SetRequestHeaderFieldValueRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.SetRequestHeaderFieldValueRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.SetRequestHeaderFieldValueRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.fieldCode = fieldCode;
            inValue.Body.fieldValue = fieldValue;
            ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).SetRequestHeaderFieldValue(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.GetRequestHeaderFieldValueResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.GetRequestHeaderFieldValue(ServiceNowBusinessObjects.EvdalorAPI.GetRequestHeaderFieldValueRequest request) {
            return base.Channel.GetRequestHeaderFieldValue(request);
        }
        
        public string GetRequestHeaderFieldValue(int requestId, string fieldCode) {
            ServiceNowBusinessObjects.EvdalorAPI.GetRequestHeaderFieldValueRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.GetRequestHeaderFieldValueRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.GetRequestHeaderFieldValueRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.fieldCode = fieldCode;
            ServiceNowBusinessObjects.EvdalorAPI.GetRequestHeaderFieldValueResponse retVal = ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).GetRequestHeaderFieldValue(inValue);
            return retVal.Body.GetRequestHeaderFieldValueResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.SetRequestSupplierFieldValueResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.SetRequestSupplierFieldValue(ServiceNowBusinessObjects.EvdalorAPI.SetRequestSupplierFieldValueRequest request) {
            return base.Channel.SetRequestSupplierFieldValue(request);
        }
        
        public void SetRequestSupplierFieldValue(int requestId, string supplierCode, string fieldCode, string fieldValue) {
            ServiceNowBusinessObjects.EvdalorAPI.SetRequestSupplierFieldValueRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.SetRequestSupplierFieldValueRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.SetRequestSupplierFieldValueRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.supplierCode = supplierCode;
            inValue.Body.fieldCode = fieldCode;
            inValue.Body.fieldValue = fieldValue;
            ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).SetRequestSupplierFieldValue(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.GetRequestSupplierFieldValueResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.GetRequestSupplierFieldValue(ServiceNowBusinessObjects.EvdalorAPI.GetRequestSupplierFieldValueRequest request) {
            return base.Channel.GetRequestSupplierFieldValue(request);
        }
        
        public string GetRequestSupplierFieldValue(int requestId, string supplierCode, string fieldCode) {
            ServiceNowBusinessObjects.EvdalorAPI.GetRequestSupplierFieldValueRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.GetRequestSupplierFieldValueRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.GetRequestSupplierFieldValueRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.supplierCode = supplierCode;
            inValue.Body.fieldCode = fieldCode;
            ServiceNowBusinessObjects.EvdalorAPI.GetRequestSupplierFieldValueResponse retVal = ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).GetRequestSupplierFieldValue(inValue);
            return retVal.Body.GetRequestSupplierFieldValueResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.SetRequestItemFieldValueResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.SetRequestItemFieldValue(ServiceNowBusinessObjects.EvdalorAPI.SetRequestItemFieldValueRequest request) {
            return base.Channel.SetRequestItemFieldValue(request);
        }
        
        public void SetRequestItemFieldValue(int requestId, int lineNumber, string fieldCode, string fieldValue) {
            ServiceNowBusinessObjects.EvdalorAPI.SetRequestItemFieldValueRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.SetRequestItemFieldValueRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.SetRequestItemFieldValueRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.lineNumber = lineNumber;
            inValue.Body.fieldCode = fieldCode;
            inValue.Body.fieldValue = fieldValue;
            ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).SetRequestItemFieldValue(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.GetRequestItemFieldValueResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.GetRequestItemFieldValue(ServiceNowBusinessObjects.EvdalorAPI.GetRequestItemFieldValueRequest request) {
            return base.Channel.GetRequestItemFieldValue(request);
        }
        
        public string GetRequestItemFieldValue(int requestId, int lineNumber, string fieldCode) {
            ServiceNowBusinessObjects.EvdalorAPI.GetRequestItemFieldValueRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.GetRequestItemFieldValueRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.GetRequestItemFieldValueRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.lineNumber = lineNumber;
            inValue.Body.fieldCode = fieldCode;
            ServiceNowBusinessObjects.EvdalorAPI.GetRequestItemFieldValueResponse retVal = ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).GetRequestItemFieldValue(inValue);
            return retVal.Body.GetRequestItemFieldValueResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.GetRequestXmlAsStringResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.GetRequestXmlAsString(ServiceNowBusinessObjects.EvdalorAPI.GetRequestXmlAsStringRequest request) {
            return base.Channel.GetRequestXmlAsString(request);
        }
        
        public string GetRequestXmlAsString(int requestId, int schemaVersion) {
            ServiceNowBusinessObjects.EvdalorAPI.GetRequestXmlAsStringRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.GetRequestXmlAsStringRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.GetRequestXmlAsStringRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.schemaVersion = schemaVersion;
            ServiceNowBusinessObjects.EvdalorAPI.GetRequestXmlAsStringResponse retVal = ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).GetRequestXmlAsString(inValue);
            return retVal.Body.GetRequestXmlAsStringResult;
        }
        
        public ServiceNowBusinessObjects.EvdalorAPI.RequestState GetRequestStatus(int requestId) {
            return base.Channel.GetRequestStatus(requestId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.UpdateRequestFieldValuesResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.UpdateRequestFieldValues(ServiceNowBusinessObjects.EvdalorAPI.UpdateRequestFieldValuesRequest request) {
            return base.Channel.UpdateRequestFieldValues(request);
        }
        
        public void UpdateRequestFieldValues(int requestId, string updateRequestXml, bool throwIfFieldNotfound) {
            ServiceNowBusinessObjects.EvdalorAPI.UpdateRequestFieldValuesRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.UpdateRequestFieldValuesRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.UpdateRequestFieldValuesRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.updateRequestXml = updateRequestXml;
            inValue.Body.throwIfFieldNotfound = throwIfFieldNotfound;
            ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).UpdateRequestFieldValues(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentNameResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.GetAttachmentName(ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentNameRequest request) {
            return base.Channel.GetAttachmentName(request);
        }
        
        public string GetAttachmentName(int attachmentId) {
            ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentNameRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentNameRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentNameRequestBody();
            inValue.Body.attachmentId = attachmentId;
            ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentNameResponse retVal = ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).GetAttachmentName(inValue);
            return retVal.Body.GetAttachmentNameResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentCommentsResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.GetAttachmentComments(ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentCommentsRequest request) {
            return base.Channel.GetAttachmentComments(request);
        }
        
        public string GetAttachmentComments(int attachmentId) {
            ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentCommentsRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentCommentsRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentCommentsRequestBody();
            inValue.Body.attachmentId = attachmentId;
            ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentCommentsResponse retVal = ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).GetAttachmentComments(inValue);
            return retVal.Body.GetAttachmentCommentsResult;
        }
        
        public int GetAttachmentSize(int attachmentId) {
            return base.Channel.GetAttachmentSize(attachmentId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentDataResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.GetAttachmentData(ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentDataRequest request) {
            return base.Channel.GetAttachmentData(request);
        }
        
        public byte[] GetAttachmentData(int attachmentId) {
            ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentDataRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentDataRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentDataRequestBody();
            inValue.Body.attachmentId = attachmentId;
            ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentDataResponse retVal = ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).GetAttachmentData(inValue);
            return retVal.Body.GetAttachmentDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentDataChunkResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.GetAttachmentDataChunk(ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentDataChunkRequest request) {
            return base.Channel.GetAttachmentDataChunk(request);
        }
        
        public byte[] GetAttachmentDataChunk(int attachmentId, int chunkStartPosition, int maxChunkSize) {
            ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentDataChunkRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentDataChunkRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentDataChunkRequestBody();
            inValue.Body.attachmentId = attachmentId;
            inValue.Body.chunkStartPosition = chunkStartPosition;
            inValue.Body.maxChunkSize = maxChunkSize;
            ServiceNowBusinessObjects.EvdalorAPI.GetAttachmentDataChunkResponse retVal = ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).GetAttachmentDataChunk(inValue);
            return retVal.Body.GetAttachmentDataChunkResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.SetRequestStatusDescriptionResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.SetRequestStatusDescription(ServiceNowBusinessObjects.EvdalorAPI.SetRequestStatusDescriptionRequest request) {
            return base.Channel.SetRequestStatusDescription(request);
        }
        
        public void SetRequestStatusDescription(int requestId, string statusDescription) {
            ServiceNowBusinessObjects.EvdalorAPI.SetRequestStatusDescriptionRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.SetRequestStatusDescriptionRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.SetRequestStatusDescriptionRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.statusDescription = statusDescription;
            ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).SetRequestStatusDescription(inValue);
        }
        
        public void SetRequestStatusExpectedCompletionDate(int requestId, System.DateTime expectedCompletionDate) {
            base.Channel.SetRequestStatusExpectedCompletionDate(requestId, expectedCompletionDate);
        }
        
        public void ClearRequestStatusExpectedCompletionDate(int requestId) {
            base.Channel.ClearRequestStatusExpectedCompletionDate(requestId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.AppendRequestStatusCommentResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.AppendRequestStatusComment(ServiceNowBusinessObjects.EvdalorAPI.AppendRequestStatusCommentRequest request) {
            return base.Channel.AppendRequestStatusComment(request);
        }
        
        public void AppendRequestStatusComment(int requestId, string userName, string comment) {
            ServiceNowBusinessObjects.EvdalorAPI.AppendRequestStatusCommentRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.AppendRequestStatusCommentRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.AppendRequestStatusCommentRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.userName = userName;
            inValue.Body.comment = comment;
            ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).AppendRequestStatusComment(inValue);
        }
        
        public void CompleteRequest(int requestId) {
            base.Channel.CompleteRequest(requestId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.AddAuditForRequestResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.AddAuditForRequest(ServiceNowBusinessObjects.EvdalorAPI.AddAuditForRequestRequest request) {
            return base.Channel.AddAuditForRequest(request);
        }
        
        public void AddAuditForRequest(int requestId, string auditText) {
            ServiceNowBusinessObjects.EvdalorAPI.AddAuditForRequestRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.AddAuditForRequestRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.AddAuditForRequestRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.auditText = auditText;
            ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).AddAuditForRequest(inValue);
        }
        
        public void CompleteRequestFulfilmentActivity(int requestId, int activityInstanceId) {
            base.Channel.CompleteRequestFulfilmentActivity(requestId, activityInstanceId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.OpenSLAResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.OpenSLA(ServiceNowBusinessObjects.EvdalorAPI.OpenSLARequest request) {
            return base.Channel.OpenSLA(request);
        }
        
        public ServiceNowBusinessObjects.EvdalorAPI.SLAOpenResult OpenSLA(int requestId, string name) {
            ServiceNowBusinessObjects.EvdalorAPI.OpenSLARequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.OpenSLARequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.OpenSLARequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.name = name;
            ServiceNowBusinessObjects.EvdalorAPI.OpenSLAResponse retVal = ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).OpenSLA(inValue);
            return retVal.Body.OpenSLAResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.CloseSLAResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.CloseSLA(ServiceNowBusinessObjects.EvdalorAPI.CloseSLARequest request) {
            return base.Channel.CloseSLA(request);
        }
        
        public ServiceNowBusinessObjects.EvdalorAPI.SLACloseResult CloseSLA(int requestId, string name) {
            ServiceNowBusinessObjects.EvdalorAPI.CloseSLARequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.CloseSLARequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.CloseSLARequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.name = name;
            ServiceNowBusinessObjects.EvdalorAPI.CloseSLAResponse retVal = ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).CloseSLA(inValue);
            return retVal.Body.CloseSLAResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.AddPartResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.AddPart(ServiceNowBusinessObjects.EvdalorAPI.AddPartRequest request) {
            return base.Channel.AddPart(request);
        }
        
        public int AddPart(int requestId, string supplierCode, string partNumber, int quantity) {
            ServiceNowBusinessObjects.EvdalorAPI.AddPartRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.AddPartRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.AddPartRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.supplierCode = supplierCode;
            inValue.Body.partNumber = partNumber;
            inValue.Body.quantity = quantity;
            ServiceNowBusinessObjects.EvdalorAPI.AddPartResponse retVal = ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).AddPart(inValue);
            return retVal.Body.AddPartResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.AddOffCataloguePartResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.AddOffCataloguePart(ServiceNowBusinessObjects.EvdalorAPI.AddOffCataloguePartRequest request) {
            return base.Channel.AddOffCataloguePart(request);
        }
        
        public int AddOffCataloguePart(int requestId, string supplierCode, string partNumber, string partDescription, int quantity, decimal price) {
            ServiceNowBusinessObjects.EvdalorAPI.AddOffCataloguePartRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.AddOffCataloguePartRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.AddOffCataloguePartRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.supplierCode = supplierCode;
            inValue.Body.partNumber = partNumber;
            inValue.Body.partDescription = partDescription;
            inValue.Body.quantity = quantity;
            inValue.Body.price = price;
            ServiceNowBusinessObjects.EvdalorAPI.AddOffCataloguePartResponse retVal = ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).AddOffCataloguePart(inValue);
            return retVal.Body.AddOffCataloguePartResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.ApproveResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.Approve(ServiceNowBusinessObjects.EvdalorAPI.ApproveRequest request) {
            return base.Channel.Approve(request);
        }
        
        public void Approve(int requestId, int approvalMemberId, string comment) {
            ServiceNowBusinessObjects.EvdalorAPI.ApproveRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.ApproveRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.ApproveRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.approvalMemberId = approvalMemberId;
            inValue.Body.comment = comment;
            ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).Approve(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServiceNowBusinessObjects.EvdalorAPI.DeclineResponse ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap.Decline(ServiceNowBusinessObjects.EvdalorAPI.DeclineRequest request) {
            return base.Channel.Decline(request);
        }
        
        public void Decline(int requestId, int approvalMemberId, string comment) {
            ServiceNowBusinessObjects.EvdalorAPI.DeclineRequest inValue = new ServiceNowBusinessObjects.EvdalorAPI.DeclineRequest();
            inValue.Body = new ServiceNowBusinessObjects.EvdalorAPI.DeclineRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.approvalMemberId = approvalMemberId;
            inValue.Body.comment = comment;
            ((ServiceNowBusinessObjects.EvdalorAPI.EvdalorApiSoap)(this)).Decline(inValue);
        }
    }
}
