using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using ServiceNowBusinessObjects.ServiceNowIncidents;

namespace ServiceNowBusinessObjects.ServiceNowIncidents
{
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class ServiceNowSoapClient : ClientBase<ServiceNowSoap>, ServiceNowSoap
    {
        public ServiceNowSoapClient()
        {
        }

        public ServiceNowSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public ServiceNowSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServiceNowSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServiceNowSoapClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        insertResponse1 ServiceNowSoap.insert(insertRequest request)
        {
            return base.Channel.insert(request);
        }
        
        public insertResponse insert(insert insert1)
        {
            insertRequest inValue = new insertRequest();
            inValue.insert = insert1;
            insertResponse1 retVal = ((ServiceNowSoap)(this)).insert(inValue);
            return retVal.insertResponse;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        updateResponse1 ServiceNowSoap.update(updateRequest request)
        {
            return base.Channel.update(request);
        }
        
        public updateResponse update(update update1)
        {
            updateRequest inValue = new updateRequest();
            inValue.update = update1;
            updateResponse1 retVal = ((ServiceNowSoap)(this)).update(inValue);
            return retVal.updateResponse;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        deleteMultipleResponse1 ServiceNowSoap.deleteMultiple(deleteMultipleRequest request)
        {
            return base.Channel.deleteMultiple(request);
        }
        
        public deleteMultipleResponse deleteMultiple(deleteMultiple deleteMultiple1)
        {
            deleteMultipleRequest inValue = new deleteMultipleRequest();
            inValue.deleteMultiple = deleteMultiple1;
            deleteMultipleResponse1 retVal = ((ServiceNowSoap)(this)).deleteMultiple(inValue);
            return retVal.deleteMultipleResponse;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getKeysResponse1 ServiceNowSoap.getKeys(getKeysRequest request)
        {
            return base.Channel.getKeys(request);
        }
        
        public getKeysResponse getKeys(getKeys getKeys1)
        {
            getKeysRequest inValue = new getKeysRequest();
            inValue.getKeys = getKeys1;
            getKeysResponse1 retVal = ((ServiceNowSoap)(this)).getKeys(inValue);
            return retVal.getKeysResponse;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        deleteRecordResponse1 ServiceNowSoap.deleteRecord(deleteRecordRequest request)
        {
            return base.Channel.deleteRecord(request);
        }
        
        public deleteRecordResponse deleteRecord(deleteRecord deleteRecord1)
        {
            deleteRecordRequest inValue = new deleteRecordRequest();
            inValue.deleteRecord = deleteRecord1;
            deleteRecordResponse1 retVal = ((ServiceNowSoap)(this)).deleteRecord(inValue);
            return retVal.deleteRecordResponse;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getResponse1 ServiceNowSoap.get(getRequest request)
        {
            return base.Channel.get(request);
        }
        
        public getResponse get(get get1)
        {
            getRequest inValue = new getRequest();
            inValue.get = get1;
            getResponse1 retVal = ((ServiceNowSoap)(this)).get(inValue);
            return retVal.getResponse;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        getRecordsResponse ServiceNowSoap.getRecords(getRecordsRequest request)
        {
            return base.Channel.getRecords(request);
        }
        
        public getRecordsResponseGetRecordsResult[] getRecords(getRecords getRecords1)
        {
            getRecordsRequest inValue = new getRecordsRequest();
            inValue.getRecords = getRecords1;
            getRecordsResponse retVal = ((ServiceNowSoap)(this)).getRecords(inValue);
            return retVal.getRecordsResponse1;
        }
    }
}
