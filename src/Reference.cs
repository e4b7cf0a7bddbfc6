#pragma warning disable 1591

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.umweltbundesamt.at/schema/EnvironmentalData", IncludeInSchema=false)]
public enum ItemChoiceType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute(":Date")]
    Date,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute(":DateTime")]
    DateTime,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.umweltbundesamt.at/schema/EnvironmentalData", IncludeInSchema=false)]
public enum ItemsChoiceType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute(":EndDate")]
    EndDate,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute(":EndDateTime")]
    EndDateTime,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute(":StartDate")]
    StartDate,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute(":StartDateTime")]
    StartDateTime,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.umweltbundesamt.at/schema/EnvironmentalData", IncludeInSchema=false)]
public enum ItemsChoiceType1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute(":BelowDetectionLimitIndicator")]
    BelowDetectionLimitIndicator,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute(":BelowQuantificationLimitIndicator")]
    BelowQuantificationLimitIndicator,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute(":BooleanValue")]
    BooleanValue,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute(":CoverageInterval")]
    CoverageInterval,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute(":DetectionLimit")]
    DetectionLimit,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute(":EnumerationValue")]
    EnumerationValue,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute(":NumericValue")]
    NumericValue,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute(":QuantificationLimit")]
    QuantificationLimit,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute(":RelationalOperatorID")]
    RelationalOperatorID,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute(":TextualValue")]
    TextualValue,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
public enum CurveInterpolationType {
    
    /// <remarks/>
    linear,
    
    /// <remarks/>
    geodesic,
    
    /// <remarks/>
    circularArc3Points,
    
    /// <remarks/>
    circularArc2PointWithBulge,
    
    /// <remarks/>
    circularArcCenterPointWithRadius,
    
    /// <remarks/>
    elliptical,
    
    /// <remarks/>
    clothoid,
    
    /// <remarks/>
    conic,
    
    /// <remarks/>
    polynomialSpline,
    
    /// <remarks/>
    cubicSpline,
    
    /// <remarks/>
    rationalSpline,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
public enum AggregationType {
    
    /// <remarks/>
    set,
    
    /// <remarks/>
    bag,
    
    /// <remarks/>
    sequence,
    
    /// <remarks/>
    array,
    
    /// <remarks/>
    record,
    
    /// <remarks/>
    table,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.umweltbundesamt.at/schema/EnvironmentalData")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.umweltbundesamt.at/schema/EnvironmentalData", IsNullable=false)]
public partial class EnvironmentalDataEnvelope {
    
    private ListedData[] listedDataField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ListedData")]
    public ListedData[] ListedData {
        get {
            return this.listedDataField;
        }
        set {
            this.listedDataField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.umweltbundesamt.at/schema/EnvironmentalData")]
public partial class ListedData {
    
    private Organization[] organizationField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Organization")]
    public Organization[] Organization {
        get {
            return this.organizationField;
        }
        set {
            this.organizationField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.umweltbundesamt.at/schema/EnvironmentalData")]
public partial class Organization {
    
    private AssignmentIdentifier[] idField;
    
    private string nameField;
    
    private AddressComponent[] addressField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ID")]
    public AssignmentIdentifier[] ID {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    /// <remarks/>
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Address")]
    public AddressComponent[] Address {
        get {
            return this.addressField;
        }
        set {
            this.addressField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.umweltbundesamt.at/schema/EnvironmentalData")]
public partial class AssignmentIdentifier {
    
    private string valueField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.umweltbundesamt.at/schema/EnvironmentalData")]
public partial class AddressComponent {
    
    private ReferenceIdentifier typeIDField;
    
    private string representationDesignationField;
    
    /// <remarks/>
    public ReferenceIdentifier TypeID {
        get {
            return this.typeIDField;
        }
        set {
            this.typeIDField = value;
        }
    }
    
    /// <remarks/>
    public string RepresentationDesignation {
        get {
            return this.representationDesignationField;
        }
        set {
            this.representationDesignationField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.umweltbundesamt.at/schema/EnvironmentalData")]
public partial class ReferenceIdentifier {
    
    private string valueField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.umweltbundesamt.at/schema/EnvironmentalData")]
[System.Xml.Serialization.XmlRootAttribute("IndirectdischargerDataEnvelope", Namespace="http://www.umweltbundesamt.at/schema/EnvironmentalData", IsNullable=false)]
public partial class IndirectdischargerDataEnvelopeType {
    
    private IndirectdischargerGeneralDataCollectionType[] generalDataField;
    
    private ValueCollectionDataType[] limitValueSumData_hazardousField;
    
    private ValueCollectionDataType[] limitValueSumData_nothazardousField;
    
    private ValueCollectionDataType[] measureValueSumData_hazardousField;
    
    private ValueCollectionDataType[] measureValueSumData_nothazardousField;
    
    private DeletedIndirectdischargerDataType[] deletedIndirectsField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("GeneralData")]
    public IndirectdischargerGeneralDataCollectionType[] GeneralData {
        get {
            return this.generalDataField;
        }
        set {
            this.generalDataField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("LimitValueSumData_hazardous")]
    public ValueCollectionDataType[] LimitValueSumData_hazardous {
        get {
            return this.limitValueSumData_hazardousField;
        }
        set {
            this.limitValueSumData_hazardousField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("LimitValueSumData_nothazardous")]
    public ValueCollectionDataType[] LimitValueSumData_nothazardous {
        get {
            return this.limitValueSumData_nothazardousField;
        }
        set {
            this.limitValueSumData_nothazardousField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MeasureValueSumData_hazardous")]
    public ValueCollectionDataType[] MeasureValueSumData_hazardous {
        get {
            return this.measureValueSumData_hazardousField;
        }
        set {
            this.measureValueSumData_hazardousField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MeasureValueSumData_nothazardous")]
    public ValueCollectionDataType[] MeasureValueSumData_nothazardous {
        get {
            return this.measureValueSumData_nothazardousField;
        }
        set {
            this.measureValueSumData_nothazardousField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DeletedIndirects")]
    public DeletedIndirectdischargerDataType[] DeletedIndirects {
        get {
            return this.deletedIndirectsField;
        }
        set {
            this.deletedIndirectsField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.umweltbundesamt.at/schema/EnvironmentalData")]
public partial class IndirectdischargerGeneralDataCollectionType {
    
    private string idField;
    
    private string nameField;
    
    private string addressField;
    
    private string cityField;
    
    private System.DateTime firstCreatedDateField;
    
    private string source1Field;
    
    private string source2Field;
    
    private string source3Field;
    
    private string source4Field;
    
    private string sewageEmissionsField;
    
    private string inspectionField;
    
    private string externalInspection_RestrictionsField;
    
    private string externalInspection_NotSatisfiedRestrictionsField;
    
    private string externalInspection_LimitValuesField;
    
    private string externalInspection_NotSatisfiedLimitValuesField;
    
    private string selfinspection_RestrictionsField;
    
    private string selfinspection_NotSatisfiedRestrictionsField;
    
    private string selfinspection_LimitValuesField;
    
    private string selfinspection_NotSatisfiedLimitValuesField;
    
    private string masterDataNumberField;
    
    private string sewageflushNumberField;
    
    private string sewagePlantNumberField;
    
    private string waterField;
    
    private string districtField;
    
    private string facilityNameField;
    
    private string organisationNameField;
    
    /// <remarks/>
    public string Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    /// <remarks/>
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    /// <remarks/>
    public string Address {
        get {
            return this.addressField;
        }
        set {
            this.addressField = value;
        }
    }
    
    /// <remarks/>
    public string City {
        get {
            return this.cityField;
        }
        set {
            this.cityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime FirstCreatedDate {
        get {
            return this.firstCreatedDateField;
        }
        set {
            this.firstCreatedDateField = value;
        }
    }
    
    /// <remarks/>
    public string Source1 {
        get {
            return this.source1Field;
        }
        set {
            this.source1Field = value;
        }
    }
    
    /// <remarks/>
    public string Source2 {
        get {
            return this.source2Field;
        }
        set {
            this.source2Field = value;
        }
    }
    
    /// <remarks/>
    public string Source3 {
        get {
            return this.source3Field;
        }
        set {
            this.source3Field = value;
        }
    }
    
    /// <remarks/>
    public string Source4 {
        get {
            return this.source4Field;
        }
        set {
            this.source4Field = value;
        }
    }
    
    /// <remarks/>
    public string SewageEmissions {
        get {
            return this.sewageEmissionsField;
        }
        set {
            this.sewageEmissionsField = value;
        }
    }
    
    /// <remarks/>
    public string Inspection {
        get {
            return this.inspectionField;
        }
        set {
            this.inspectionField = value;
        }
    }
    
    /// <remarks/>
    public string ExternalInspection_Restrictions {
        get {
            return this.externalInspection_RestrictionsField;
        }
        set {
            this.externalInspection_RestrictionsField = value;
        }
    }
    
    /// <remarks/>
    public string ExternalInspection_NotSatisfiedRestrictions {
        get {
            return this.externalInspection_NotSatisfiedRestrictionsField;
        }
        set {
            this.externalInspection_NotSatisfiedRestrictionsField = value;
        }
    }
    
    /// <remarks/>
    public string ExternalInspection_LimitValues {
        get {
            return this.externalInspection_LimitValuesField;
        }
        set {
            this.externalInspection_LimitValuesField = value;
        }
    }
    
    /// <remarks/>
    public string ExternalInspection_NotSatisfiedLimitValues {
        get {
            return this.externalInspection_NotSatisfiedLimitValuesField;
        }
        set {
            this.externalInspection_NotSatisfiedLimitValuesField = value;
        }
    }
    
    /// <remarks/>
    public string Selfinspection_Restrictions {
        get {
            return this.selfinspection_RestrictionsField;
        }
        set {
            this.selfinspection_RestrictionsField = value;
        }
    }
    
    /// <remarks/>
    public string Selfinspection_NotSatisfiedRestrictions {
        get {
            return this.selfinspection_NotSatisfiedRestrictionsField;
        }
        set {
            this.selfinspection_NotSatisfiedRestrictionsField = value;
        }
    }
    
    /// <remarks/>
    public string Selfinspection_LimitValues {
        get {
            return this.selfinspection_LimitValuesField;
        }
        set {
            this.selfinspection_LimitValuesField = value;
        }
    }
    
    /// <remarks/>
    public string Selfinspection_NotSatisfiedLimitValues {
        get {
            return this.selfinspection_NotSatisfiedLimitValuesField;
        }
        set {
            this.selfinspection_NotSatisfiedLimitValuesField = value;
        }
    }
    
    /// <remarks/>
    public string MasterDataNumber {
        get {
            return this.masterDataNumberField;
        }
        set {
            this.masterDataNumberField = value;
        }
    }
    
    /// <remarks/>
    public string SewageflushNumber {
        get {
            return this.sewageflushNumberField;
        }
        set {
            this.sewageflushNumberField = value;
        }
    }
    
    /// <remarks/>
    public string SewagePlantNumber {
        get {
            return this.sewagePlantNumberField;
        }
        set {
            this.sewagePlantNumberField = value;
        }
    }
    
    /// <remarks/>
    public string Water {
        get {
            return this.waterField;
        }
        set {
            this.waterField = value;
        }
    }
    
    /// <remarks/>
    public string District {
        get {
            return this.districtField;
        }
        set {
            this.districtField = value;
        }
    }
    
    /// <remarks/>
    public string FacilityName {
        get {
            return this.facilityNameField;
        }
        set {
            this.facilityNameField = value;
        }
    }
    
    /// <remarks/>
    public string OrganisationName {
        get {
            return this.organisationNameField;
        }
        set {
            this.organisationNameField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.umweltbundesamt.at/schema/EnvironmentalData")]
public partial class ValueCollectionDataType {
    
    private string parameterNameField;
    
    private decimal valueField;
    
    /// <remarks/>
    public string ParameterName {
        get {
            return this.parameterNameField;
        }
        set {
            this.parameterNameField = value;
        }
    }
    
    /// <remarks/>
    public decimal Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.umweltbundesamt.at/schema/EnvironmentalData")]
public partial class DeletedIndirectdischargerDataType {
    
    private string nameField;
    
    private string addressField;
    
    private string cityField;
    
    private System.DateTime firstCreatedDateField;
    
    private System.DateTime deletedDateField;
    
    /// <remarks/>
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    /// <remarks/>
    public string Address {
        get {
            return this.addressField;
        }
        set {
            this.addressField = value;
        }
    }
    
    /// <remarks/>
    public string City {
        get {
            return this.cityField;
        }
        set {
            this.cityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime FirstCreatedDate {
        get {
            return this.firstCreatedDateField;
        }
        set {
            this.firstCreatedDateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DeletedDate {
        get {
            return this.deletedDateField;
        }
        set {
            this.deletedDateField = value;
        }
    }
}

#pragma warning restore 1591
