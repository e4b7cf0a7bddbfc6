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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edm.umweltbundesamt.at/codelistws")]
    public partial class GetCodeListByIDRequestType {
        
        private string codeListIDField;
        
        private string languageIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string CodeListID {
            get {
                return this.codeListIDField;
            }
            set {
                this.codeListIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string LanguageID {
            get {
                return this.languageIDField;
            }
            set {
                this.languageIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edm.umweltbundesamt.at/codelistws")]
    public partial class GetCodeListByIDResponseType {
        
        private CodeListDocument codeListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public CodeListDocument CodeList {
            get {
                return this.codeListField;
            }
            set {
                this.codeListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edm.umweltbundesamt.at/codelistws")]
    public partial class GetMappingByIDRequestType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edm.umweltbundesamt.at/codelistws")]
    public partial class GetMappingByIDResponseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edm.umweltbundesamt.at/codelistws")]
    public partial class CodeListLatestChangeDateType {
        
        private System.DateTime latestChangeDateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public System.DateTime LatestChangeDate {
            get {
                return this.latestChangeDateField;
            }
            set {
                this.latestChangeDateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edm.umweltbundesamt.at/codelistws")]
    public partial class FailureType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.oasis-open.org/codelist/ns/genericode/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("CodeList", Namespace="http://docs.oasis-open.org/codelist/ns/genericode/1.0/", IsNullable=false)]
    public partial class CodeListDocument {
        
        private SimpleCodeList simpleCodeListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SimpleCodeList SimpleCodeList {
            get {
                return this.simpleCodeListField;
            }
            set {
                this.simpleCodeListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.oasis-open.org/codelist/ns/genericode/1.0/")]
    public partial class SimpleCodeList {
        
        private Row[] rowField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Row", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public Row[] Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.oasis-open.org/codelist/ns/genericode/1.0/")]
    public partial class Row {
        
        private Value[] valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Value", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public Value[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.oasis-open.org/codelist/ns/genericode/1.0/")]
    public partial class Value {
        
        private string simpleValueField;
        
        private string columnRefField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string SimpleValue {
            get {
                return this.simpleValueField;
            }
            set {
                this.simpleValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ColumnRef {
            get {
                return this.columnRefField;
            }
            set {
                this.columnRefField = value;
            }
        }
    }
}

#pragma warning restore 1591

namespace WaterDischargeDataManagement.ZenterixCodeListService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCodeListByIDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCodeListByIDRequest", Namespace="http://edm.umweltbundesamt.at/codelistws", Order=0)]
        public WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDRequestType GetCodeListByIDRequest1;
        
        public GetCodeListByIDRequest() {
        }
        
        public GetCodeListByIDRequest(WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDRequestType GetCodeListByIDRequest1) {
            this.GetCodeListByIDRequest1 = GetCodeListByIDRequest1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCodeListByIDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCodeListByIDResponse", Namespace="http://edm.umweltbundesamt.at/codelistws", Order=0)]
        public WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDResponseType GetCodeListByIDResponse1;
        
        public GetCodeListByIDResponse() {
        }
        
        public GetCodeListByIDResponse(WaterDischargeDataManagement.ZenterixCodeListService.GetCodeListByIDResponseType GetCodeListByIDResponse1) {
            this.GetCodeListByIDResponse1 = GetCodeListByIDResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetMappingByIDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMappingByIDRequest", Namespace="http://edm.umweltbundesamt.at/codelistws", Order=0)]
        public WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDRequestType GetMappingByIDRequest1;
        
        public GetMappingByIDRequest() {
        }
        
        public GetMappingByIDRequest(WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDRequestType GetMappingByIDRequest1) {
            this.GetMappingByIDRequest1 = GetMappingByIDRequest1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetMappingByIDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMappingByIDResponse", Namespace="http://edm.umweltbundesamt.at/codelistws", Order=0)]
        public WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDResponseType GetMappingByIDResponse1;
        
        public GetMappingByIDResponse() {
        }
        
        public GetMappingByIDResponse(WaterDischargeDataManagement.ZenterixCodeListService.GetMappingByIDResponseType GetMappingByIDResponse1) {
            this.GetMappingByIDResponse1 = GetMappingByIDResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetLatestChangeDatesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLatestChangeDatesRequest", Namespace="http://edm.umweltbundesamt.at/codelistws", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CodeListID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] GetLatestChangeDatesRequest1;
        
        public GetLatestChangeDatesRequest() {
        }
        
        public GetLatestChangeDatesRequest(string[] GetLatestChangeDatesRequest1) {
            this.GetLatestChangeDatesRequest1 = GetLatestChangeDatesRequest1;
        }
    }
    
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
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://edm.umweltbundesamt.at/codelistws", ConfigurationName="WaterDischargeDataManagement.ZenterixCodeListService.CodeListPortType")]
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
