/*
 * Serializes a sample envelope with XmlSerializer, parses it into an XDocument and validates it
 * against the schema file copied to the test's base directory, in the Ns target namespace. The
 * first test expects the filled envelope to pass. The second removes every District element and
 * expects validation to fail, which shows the schema really requires that element.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using Xunit;

namespace WaterDischargeDataManagement.Tests
{
    /// <summary>
    /// The XML export writes the envelope with XmlSerializer and validates it against the
    /// IndirectDischargerData_flat.xsd shipped beside the program.
    /// </summary>
    public class IndirectDischargerXmlTests
    {
        private const string Ns = "http://www.umweltbundesamt.at/schema/EnvironmentalData";

        private static XDocument WriteEnvelope()
        {
            // Filled as TransformCsvToXmlFlat does: every string from a cell, a date only when it parses.
            var general = new IndirectdischargerGeneralDataCollectionType();
            // Only string properties are set; properties of other types keep their defaults.
            foreach (var property in typeof(IndirectdischargerGeneralDataCollectionType).GetProperties().Where(p => p.PropertyType == typeof(string)))
                property.SetValue(general, "1");
            // Empty sum arrays, a null entry in DeletedIndirects and an empty Address are all
            // included, so the schema must accept them as well.
            var envelope = new IndirectdischargerDataEnvelopeType
            {
                GeneralData = new[] { general },
                LimitValueSumData_hazardous = new[] { new ValueCollectionDataType { ParameterName = "Zink", Value = 2.5m } },
                LimitValueSumData_nothazardous = new ValueCollectionDataType[0],
                MeasureValueSumData_hazardous = new ValueCollectionDataType[0],
                MeasureValueSumData_nothazardous = new ValueCollectionDataType[0],
                DeletedIndirects = new[]
                {
                    new DeletedIndirectdischargerDataType { Name = "Gerberei Alt", Address = "", City = "4600 Wels", DeletedDate = new DateTime(2020, 12, 31) },
                    null,
                },
            };
            var text = new StringWriter();
            new XmlSerializer(typeof(IndirectdischargerDataEnvelopeType)).Serialize(text, envelope);
            // Parsed into an XDocument so that a test can change the document before validating
            // it.
            return XDocument.Parse(text.ToString());
        }

        private static bool IsValid(XDocument document)
        {
            var schemata = new XmlSchemaSet();
            // The schema is loaded from the base directory on every call and registered under Ns,
            // the namespace the serialized elements use.
            schemata.Add(Ns, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IndirectDischargerData_flat.xsd"));
            bool errors = false;
            // With a handler supplied, Validate reports problems to it instead of throwing, and
            // any reported event, whether a warning or an error, marks the document invalid.
            document.Validate(schemata, (o, e) => { errors = true; });
            return !errors;
        }

        [Fact]
        public void Envelope_AsExportFillsIt_IsValidAgainstShippedSchema()
        {
            Assert.True(IsValid(WriteEnvelope()));
        }

        [Fact]
        public void Envelope_LackingRequiredElement_IsNotValid()
        {
            var document = WriteEnvelope();
            // XName.Get with Ns matches only District elements in the schema's namespace; all of
            // them are removed.
            document.Descendants(XName.Get("District", Ns)).Remove();

            Assert.False(IsValid(document));
        }
    }
}
