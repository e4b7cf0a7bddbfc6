#pragma warning disable 1591

namespace WaterDischargeDataManagement.ZenterixCodeListService {
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Diagnostics;
    using System;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.oasis-open.org/codelist/ns/genericode/1.0/")]
    public enum UseType {
        
        /// <remarks/>
        optional,
        
        /// <remarks/>
        required,
    }
}

#pragma warning restore 1591

namespace WaterDischargeDataManagement.ZenterixCodeListService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetLatestChangeDatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLatestChangeDatesResponse", Namespace="http://edm.umweltbundesamt.at/codelistws", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CodeListLatestChangeDate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArray(IsNullable=true)]
        public WaterDischargeDataManagement.ZenterixCodeListService.CodeListLatestChangeDateType[] GetLatestChangeDatesResponse1;
        
        public GetLatestChangeDatesResponse() {
        }
        
        public GetLatestChangeDatesResponse(WaterDischargeDataManagement.ZenterixCodeListService.CodeListLatestChangeDateType[] GetLatestChangeDatesResponse1) {
            this.GetLatestChangeDatesResponse1 = GetLatestChangeDatesResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://edm.umweltbundesamt.at/codelistws", ConfigurationName="ZenterixCodeListService.CodeListPortType")]
    public interface CodeListPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCodeListByID", ReplyAction="http://edm.umweltbundesamt.at/codelistws/CodeListPortType/GetCodeListByIDResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WaterDischargeDataManagement.ZenterixCodeListService.FailureType), Action="http://edm.umweltbundesamt.at/codelistws/CodeListPortType/GetCodeListByID/Fault/Failure" +
            "", Name="Failure")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDResponse GetCodeListByID(WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCodeListByID", ReplyAction="http://edm.umweltbundesamt.at/codelistws/CodeListPortType/GetCodeListByIDResp" +
            "onse")]
        System.Threading.Tasks.Task<WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDResponse> GetCodeListByIDAsync(WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetMappingByID", ReplyAction="http://edm.umweltbundesamt.at/codelistws/CodeListPortType/GetMappingByIDRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WaterDischargeDataManagement.ZenterixCodeListService.FailureType), Action="http://edm.umweltbundesamt.at/codelistws/CodeListPortType/GetMappingByID/Fault/Failure" +
            "", Name="Failure")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDResponse GetMappingByID(WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetMappingByID", ReplyAction="http://edm.umweltbundesamt.at/codelistws/CodeListPortType/GetMappingByIDRespo" +
            "nse")]
        System.Threading.Tasks.Task<WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDResponse> GetMappingByIDAsync(WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetLatestChangeDates", ReplyAction="http://edm.umweltbundesamt.at/codelistws/CodeListPortType/GetLatestChangeDa" +
            "tesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WaterDischargeDataManagement.ZenterixCodeListService.FailureType), Action="http://edm.umweltbundesamt.at/codelistws/CodeListPortType/GetLatestChangeDates/Fault/Fai" +
            "lure", Name="Failure")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WaterDischargeDataManagement.ZenterixCodeListService.GetLatestChangeDatesResponse GetLatestChangeDates(WaterDischargeDataManagement.ZenterixCodeListService.GetLatestChangeDatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetLatestChangeDates", ReplyAction="http://edm.umweltbundesamt.at/codelistws/CodeListPortType/GetLatestChangeDa" +
            "tesResponse")]
        System.Threading.Tasks.Task<WaterDischargeDataManagement.ZenterixCodeListService.GetLatestChangeDatesResponse> GetLatestChangeDatesAsync(WaterDischargeDataManagement.ZenterixCodeListService.GetLatestChangeDatesRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CodeListPortTypeClient : System.ServiceModel.ClientBase<WaterDischargeDataManagement.ZenterixCodeListService.CodeListPortType>, WaterDischargeDataManagement.ZenterixCodeListService.CodeListPortType {
        public CodeListPortTypeClient() {
        }
        
        public CodeListPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CodeListPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CodeListPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CodeListPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDResponse WaterDischargeDataManagement.ZenterixCodeListService.CodeListPortType.GetCodeListByID(WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDRequest request) {
            return base.Channel.GetCodeListByID(request);
        }

        public WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDResponseType GetCodeListByID(WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDRequestType GetCodeListByIDRequest1) {
            WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDRequest inValue = new WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDRequest();
            inValue.GetCodeListByIDRequest1 = GetCodeListByIDRequest1;
            WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDResponse retVal = ((WaterDischargeDataManagement.ZenterixCodeListService.CodeListPortType)(this)).GetCodeListByID(inValue);
            return retVal.GetCodeListByIDResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDResponse> WaterDischargeDataManagement.ZenterixCodeListService.CodeListPortType.GetCodeListByIDAsync(WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDRequest request) {
            return base.Channel.GetCodeListByIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDResponse> GetCodeListByIDAsync(WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDRequestType GetCodeListByIDRequest1) {
            WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDRequest inValue = new WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDRequest();
            inValue.GetCodeListByIDRequest1 = GetCodeListByIDRequest1;
            return ((WaterDischargeDataManagement.ZenterixCodeListService.CodeListPortType)(this)).GetCodeListByIDAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDResponse WaterDischargeDataManagement.ZenterixCodeListService.CodeListPortType.GetMappingByID(WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDRequest request) {
            return base.Channel.GetMappingByID(request);
        }
        
        public WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDResponseType GetMappingByID(WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDRequestType GetMappingByIDRequest1) {
            WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDRequest inValue = new WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDRequest();
            inValue.GetMappingByIDRequest1 = GetMappingByIDRequest1;
            WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDResponse retVal = ((WaterDischargeDataManagement.ZenterixCodeListService.CodeListPortType)(this)).GetMappingByID(inValue);
            return retVal.GetMappingByIDResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDResponse> WaterDischargeDataManagement.ZenterixCodeListService.CodeListPortType.GetMappingByIDAsync(WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDRequest request) {
            return base.Channel.GetMappingByIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDResponse> GetMappingByIDAsync(WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDRequestType GetMappingByIDRequest1) {
            WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDRequest inValue = new WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDRequest();
            inValue.GetMappingByIDRequest1 = GetMappingByIDRequest1;
            return ((WaterDischargeDataManagement.ZenterixCodeListService.CodeListPortType)(this)).GetMappingByIDAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WaterDischargeDataManagement.ZenterixCodeListService.GetLatestChangeDatesResponse WaterDischargeDataManagement.ZenterixCodeListService.CodeListPortType.GetLatestChangeDates(WaterDischargeDataManagement.ZenterixCodeListService.GetLatestChangeDatesRequest request) {
            return base.Channel.GetLatestChangeDates(request);
        }
        
        public WaterDischargeDataManagement.ZenterixCodeListService.CodeListLatestChangeDateType[] GetLatestChangeDates(string[] GetLatestChangeDatesRequest1) {
            WaterDischargeDataManagement.ZenterixCodeListService.GetLatestChangeDatesRequest inValue = new WaterDischargeDataManagement.ZenterixCodeListService.GetLatestChangeDatesRequest();
            inValue.GetLatestChangeDatesRequest1 = GetLatestChangeDatesRequest1;
            WaterDischargeDataManagement.ZenterixCodeListService.GetLatestChangeDatesResponse retVal = ((WaterDischargeDataManagement.ZenterixCodeListService.CodeListPortType)(this)).GetLatestChangeDates(inValue);
            return retVal.GetLatestChangeDatesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WaterDischargeDataManagement.ZenterixCodeListService.GetLatestChangeDatesResponse> WaterDischargeDataManagement.ZenterixCodeListService.CodeListPortType.GetLatestChangeDatesAsync(WaterDischargeDataManagement.ZenterixCodeListService.GetLatestChangeDatesRequest request) {
            return base.Channel.GetLatestChangeDatesAsync(request);
        }

        public System.Threading.Tasks.Task<WaterDischargeDataManagement.ZenterixCodeListService.GetLatestChangeDatesResponse> GetLatestChangeDatesAsync(string[] GetLatestChangeDatesRequest1) {
            WaterDischargeDataManagement.ZenterixCodeListService.GetLatestChangeDatesRequest inValue = new WaterDischargeDataManagement.ZenterixCodeListService.GetLatestChangeDatesRequest();
            inValue.GetLatestChangeDatesRequest1 = GetLatestChangeDatesRequest1;
            return ((WaterDischargeDataManagement.ZenterixCodeListService.CodeListPortType)(this)).GetLatestChangeDatesAsync(inValue);
        }
    }
}
