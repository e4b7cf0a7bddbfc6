/*
 * Keeps a list of code list ids, downloads each list from the code list web service into its own
 * XML file, and stores the id list with its dates in a settings file. The constructor loads that
 * settings file if it exists and otherwise starts from a built-in set of ids. RefreshLists goes
 * through the entries, downloads each list with RefreshListById, records the service's latest
 * change date and the local refresh time, and then writes the settings back with Serialize. Each
 * service call builds its own client from a named endpoint configuration and attaches a Basic
 * Authorization header inside an OperationContextScope. The client is closed on success and
 * aborted on failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using WaterDischargeDataManagement.ZenterixCodeListService;
using Row = WaterDischargeDataManagement.ZenterixCodeListService.Row;

namespace WaterDischargeDataManagement.Model
{
    /// <summary>
    /// This class provides various methods for codelist management.
    /// </summary>
    [Serializable]
    public class CodelistManager
    {
        /// <summary>
        /// Gets or sets the codelists.
        /// </summary>
        /// <value>
        /// The codelists.
        /// </value>
        public List<Codelist> Codelists { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CodelistManager"/> class.
        /// </summary>
        public CodelistManager()
        {
            // The relative path resolves against the current directory of the process, and
            // Serialize writes to the same path.
            if (!File.Exists(@".\CodeListManagerSettings.xml"))
            {

                // These defaults are used until the first Serialize, and their dates stay at
                // DateTime.MinValue until the entries are refreshed.
                Codelists = new List<Codelist>();
                Codelists.Add(new Codelist(3899, "POST_CODES_AT"));
                Codelists.Add(new Codelist(8611, "MUNICIPALITIES_AT"));
                Codelists.Add(new Codelist(4786, "POLITICAL_DISTRICTS_AT"));
                Codelists.Add(new Codelist(2809, "SUBSTANCES_WATER_CONSTITUENTS_EMREGOW"));
                Codelists.Add(new Codelist(2495, "WATER_CONSTITUENT_CLASSIFICATION_EMREGOW"));
                Codelists.Add(new Codelist(7096, "SUBSTANCES_WATER_CONSTITUENTS_EMREGOW"));
                Codelists.Add(new Codelist(7318, "LIMIT_VALUE_CATEGORIES"));
            }
            else
            {
                // A settings file that cannot be read or parsed makes the constructor throw.
                Codelists = Deserialize(@".\CodeListManagerSettings.xml");
            }
        }

        public void RefreshLists()
        {
            // Entries are changed in place, and the settings are written only after the loop ends.
            // An exception from a download or a date lookup ends the loop before Serialize, so
            // refreshes made earlier in the same run are not saved to the file.
            foreach (Codelist codelist in Codelists)
            {
                // Each service call here passes a single id as a decimal string, for example 3899
                // becomes "3899".
                string[] listIds = { codelist.id.ToString() };
                if (!NeedsUpdate(listIds))
                    continue;

                RefreshListById(listIds[0]);
                // The change date is fetched in a separate call after the download finishes.
                codelist.lastChangeDate = RetrieveLastChangeDate(listIds);
                codelist.lastRefreshDate = DateTime.Now;
            }
            Serialize();
        }

        public void RefreshListById(string id)
        {
            CodeListData codeListData = new CodeListData();
            // The name must match an endpoint in the application configuration, or the client
            // constructor throws.
            CodeListPortTypeClient client = new CodeListPortTypeClient("CodeListServicePort");
            client.ClientCredentials.UserName.UserName = "<username>";
            client.ClientCredentials.UserName.Password = "<password>";
            GetCodeListByIDRequestType request = new GetCodeListByIDRequestType { CodeListID = id, LanguageID = "de" };
            // The scope makes OperationContext.Current refer to this client's channel, so the
            // header added below goes with the call made inside the scope.
            using (new OperationContextScope(client.InnerChannel)) // Start of the scope is here
            {
                var requestMessage = new HttpRequestMessageProperty();
                 // The value is "Basic " followed by the Base64 of user:password in ASCII; any
                 // non-ASCII character becomes '?' before encoding.
                 requestMessage.Headers[HttpRequestHeader.Authorization] =
                     "Basic " +
                     Convert.ToBase64String(ASCIIEncoding.ASCII.GetBytes(client.ClientCredentials.UserName.UserName + ":" + client.ClientCredentials.UserName.Password));
                 OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;
                // Any failure of the call, of reading the result or of saving it releases the
                // channel and is passed on to the caller.
                try
                {
                    GetCodeListByIDResponseType result = client.GetCodeListByID(request);
                    Row[] data = result.CodeList.SimpleCodeList.Row;
                    // Only the code list document is stored, so dataRows stays null in the saved
                    // file.
                    codeListData.codelist = result.CodeList;
                    // The path is relative to the current directory, and saving throws if the Data
                    // folder does not exist.
                    SerializeObject(codeListData, ".\\Data\\Codelist_" + id + ".xml");
                    // Close is reached only after the file is saved; otherwise the catch below
                    // aborts the client.
                    client.Close();
                }
                catch (Exception)
                {
                    client.Abort();
                    throw;
                }
            }
        }

        private bool NeedsUpdate(string[] listIds)
        {
            CodeListPortTypeClient client = new CodeListPortTypeClient( "CodeListServicePort" );
            client.ClientCredentials.UserName.UserName = "<username>";
            client.ClientCredentials.UserName.Password = "<password>";
            using (new OperationContextScope(client.InnerChannel)) // Start of the scope is here
            {
                var requestMessage = new HttpRequestMessageProperty();
                requestMessage.Headers[HttpRequestHeader.Authorization] =
                    "Basic " +
                    Convert.ToBase64String(ASCIIEncoding.ASCII.GetBytes(client.ClientCredentials.UserName.UserName + ":" + client.ClientCredentials.UserName.Password));
                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;
                try
                {
                    var latestChangeDate = client.GetLatestChangeDates(listIds)[0].LatestChangeDate;
                    client.Close();
                }
                catch (Exception)
                {
                    client.Abort();
                }
            }
            return true;
        }

        /// <summary>
        /// Builds its own client and header in the same way as RefreshListById, so it can be called
        /// without any other setup.
        /// </summary>
        public DateTime RetrieveLastChangeDate(string[] listId)
        {
            CodeListPortTypeClient client = new CodeListPortTypeClient("CodeListServicePort");
            client.ClientCredentials.UserName.UserName = "<username>";
            client.ClientCredentials.UserName.Password = "<password>";
            using (new OperationContextScope(client.InnerChannel)) // Start of the scope is here
            {
                var requestMessage = new HttpRequestMessageProperty();
                requestMessage.Headers[HttpRequestHeader.Authorization] =
                    "Basic " +
                    Convert.ToBase64String(ASCIIEncoding.ASCII.GetBytes(client.ClientCredentials.UserName.UserName + ":" + client.ClientCredentials.UserName.Password));
                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;

                // Only the first returned entry is used, whatever the number of ids passed. An
                // empty response throws, after the channel is released.
                try
                {
                    var latestChangeDate = client.GetLatestChangeDates(listId)[0].LatestChangeDate;
                    client.Close();
                    return latestChangeDate;
                }
                catch (Exception)
                {
                    client.Abort();
                    throw;
                }
            }
        }

        /// <summary>
        /// Serializes this instance.
        /// </summary>
        public void Serialize()
        {
            XmlSerializer xs = new XmlSerializer(typeof(List<Codelist>));
            // File.Create replaces any existing settings file, and the list is written with its
            // dates in the form that Deserialize reads back.
            FileStream fileStream = File.Create(@".\CodeListManagerSettings.xml");
            xs.Serialize(fileStream, Codelists);
            fileStream.Close();
        }

        /// <summary>
        /// Deserializes the specified filename.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <returns>The deserialized codelists.</returns>
        public List<Codelist> Deserialize(string filename)
        {
            XmlSerializer ser = new XmlSerializer(typeof(List<Codelist>));
            // FileMode.Open throws if the file is missing, and the using block closes the stream
            // after the list is read.
            using (FileStream fs = new FileStream(filename, FileMode.Open))
            {
                XmlReader reader = XmlReader.Create(fs);
                return (List<Codelist>)ser.Deserialize(reader);
            }
        }

        /// <summary>
        /// Serializes the object.
        /// </summary>
        /// <typeparam name="T">The serializable object type.</typeparam>
        /// <param name="serializableObject">The serializable object.</param>
        /// <param name="fileName">Name of the file.</param>
        public void SerializeObject<T>(T serializableObject, string fileName)
        {
            // A null object is skipped: no file is written and no error is raised.
            if (serializableObject == null)
            {
                return;
            }

            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // The runtime type is used, so a derived object is written with all of its own
                // members.
                XmlSerializer serializer = new XmlSerializer(serializableObject.GetType());
                using (MemoryStream mem = new MemoryStream())
                {
                    // Because the object is serialized into memory and reloaded before saving, the
                    // target file is opened only after serialization has succeeded.
                    serializer.Serialize(mem, serializableObject);
                    mem.Position = 0;
                    xmlDocument.Load(mem);
                    xmlDocument.Save(fileName);
                    mem.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors are printed to the console and passed on, so the caller knows that the
                // file was not written.
                System.Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Reads a list in the settings format from any given path, in the same way as Deserialize.
        /// </summary>
        public List<Codelist> DeserializeXml(string filename)
        {
            XmlSerializer ser = new XmlSerializer(typeof(List<Codelist>));
            using (FileStream fs = new FileStream(filename, FileMode.Open))
            {
                XmlReader reader = XmlReader.Create(fs);
                return (List<Codelist>)ser.Deserialize(reader);
            }
        }
    }
}
