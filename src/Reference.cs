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

#pragma warning restore 1591
