/*
 * Runs CodelistManager against the HTTP code-list service that each test instance starts on the
 * default prefix and stops in Dispose. xUnit builds a new instance for every test, so each test
 * also gets a fresh temporary working folder holding an empty Data folder. The assertions compare
 * what the manager saved there with the XML files the service reads from its CodeLists folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using System.Xml.Serialization;
using WaterDischargeDataManagement.Model;
using Xunit;

namespace WaterDischargeDataManagement.Tests
{
    /// <summary>
    /// Runs CodelistManager against the code-list service stand-in, in a working folder of its own
    /// that holds Data, since the manager writes relative to the current directory.
    /// </summary>
    public class CodelistManagerTests : IDisposable
    {
        /// <summary>
        /// Started in the field initializer, so it already answers before the constructor runs;
        /// stopping it makes GetContext throw, which ends the serving thread's loop.
        /// </summary>
        private readonly HttpListener _service = CodeListService.Program.Start(CodeListService.Program.DefaultPrefix);
        private readonly string _previousDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// A random name gives each test its own folder, so a check such as "Data holds no files"
        /// sees only what that test wrote.
        /// </summary>
        private readonly string _workingDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public CodelistManagerTests()
        {
            Directory.CreateDirectory(Path.Combine(_workingDirectory, "Data"));
            // Set only after Data exists, because the manager resolves Data and its other files
            // relative to the current directory.
            Environment.CurrentDirectory = _workingDirectory;
        }

        public void Dispose()
        {
            _service.Stop();
            // The previous directory is restored first, so the temporary folder is no longer the
            // process's current directory when it is deleted.
            Environment.CurrentDirectory = _previousDirectory;
            Directory.Delete(_workingDirectory, true);
        }

        [Fact]
        public void RefreshListById_SavesTheRowsTheServiceServed()
        {
            new CodelistManager().RefreshListById("3899");

            CodeListData saved;
            using (var file = File.OpenRead(Path.Combine("Data", "Codelist_3899.xml")))
                saved = (CodeListData)new XmlSerializer(typeof(CodeListData)).Deserialize(file);
            var served = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CodeLists", "3899.xml")).Elements("Row");
            // The service turns each attribute of a served Row into a Value whose ColumnRef is the
            // attribute name, so the Code values must come back in the served order; Single fails
            // if a row has no Code value or several.
            Assert.Equal(served.Select(r => (string)r.Attribute("Code")), saved.codelist.SimpleCodeList.Row.Select(r => r.Value.Single(v => v.ColumnRef == "Code").SimpleValue));
        }

        [Fact]
        public void RefreshListById_UnknownId_ThrowsAndWritesNoFile()
        {
            // For an id with no file the service answers a SOAP fault with status 500; any
            // exception passes, but Data must stay empty afterwards.
            Assert.ThrowsAny<Exception>(() => new CodelistManager().RefreshListById("1"));

            Assert.Empty(Directory.GetFiles("Data"));
        }

        [Fact]
        public void RetrieveLastChangeDate_ReturnsTheDateOfTheServiceData()
        {
            // The expected date must match the LatestChangeDate attribute of the service's
            // CodeLists/7318.xml.
            Assert.Equal(new DateTime(2020, 9, 30), new CodelistManager().RetrieveLastChangeDate(new[] { "7318" }));
        }

        [Fact]
        public void RefreshLists_SavesEachListAndTheCatalogue_WhichANewManagerReads()
        {
            var manager = new CodelistManager();
            manager.RefreshLists();

            // Assert.All also passes when Codelists is empty; the id comparison below is what
            // shows the catalogue came back.
            Assert.All(manager.Codelists, c => Assert.True(File.Exists(Path.Combine("Data", "Codelist_" + c.id + ".xml"))));
            // A second manager in the same folder must read the catalogue that RefreshLists saved,
            // with the same ids in the same order and the served change date.
            var reread = new CodelistManager().Codelists;
            Assert.Equal(manager.Codelists.Select(c => c.id), reread.Select(c => c.id));
            Assert.Equal(new DateTime(2024, 3, 1), reread.Single(c => c.id == 3899).lastChangeDate);
            Assert.All(reread, c => Assert.NotEqual(DateTime.MinValue, c.lastRefreshDate));
        }

        [Fact]
        public void Serialize_SavesTheDefaultCatalogue_ThatDeserializeXmlReads()
        {
            var manager = new CodelistManager();
            manager.Serialize();

            // Serialize writes the default catalogue without contacting the service, and reading
            // it back must give these ids in this order.
            Assert.Equal(new[] { 3899, 8611, 4786, 2809, 2495, 7096, 7318 }, manager.DeserializeXml("CodeListManagerSettings.xml").Select(c => c.id));
        }
    }
}
