// Stand-in for the SOAP code-list web service that ZenterixCodeListService calls; the real service
// can't be had here. It answers GetCodeListByID and GetLatestChangeDates (SOAP 1.1) from one small
// file a code list in its CodeLists folder, read on each request.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace CodeListService
{
    public static class Program
    {
        public const string DefaultPrefix = "http://localhost:8731/codelistws/";

        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// Serves at the address given, or at <see cref="DefaultPrefix"/>, until the process ends.
        /// </summary>
        public static void Main(string[] args)
        {
            var listener = Listen(args.Length > 0 ? args[0] : DefaultPrefix);
            Console.WriteLine("Code-list service stand-in at " + listener.Prefixes.First());
            Serve(listener);
        }

        /// <summary>
        /// Serves on a background thread until the returned listener is stopped.
        /// </summary>
        public static HttpListener Start(string prefix)
        {
            var listener = Listen(prefix);
            new Thread(() => Serve(listener)) { IsBackground = true }.Start();
            return listener;
        }

        private static HttpListener Listen(string prefix)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            return listener;
        }

        private static void Serve(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                Answer(context);
            }
        }

        /// <summary>
        /// Elements are matched by local name, since the client may write them without a namespace.
        /// An id with no file answers a SOAP fault that carries a Failure.
        /// </summary>
        private static void Answer(HttpListenerContext context)
        {
            var body = XDocument.Load(context.Request.InputStream).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
            var ids = body.Descendants().Where(e => e.Name.LocalName == "CodeListID").Select(e => e.Value).ToList();
            Console.WriteLine(body.Name.LocalName + " " + string.Join(",", ids));
            XElement answer;
            try
            {
                if (body.Name.LocalName == "GetCodeListByIDRequest")
                    answer = new XElement("GetCodeListByIDResponse",
                        new XElement("CodeList",
                            new XElement("SimpleCodeList",
                                Load(ids[0]).Elements("Row").Select(row =>
                                    new XElement("Row", row.Attributes().Select(a =>
                                        new XElement("Value", new XAttribute("ColumnRef", a.Name.LocalName), new XElement("SimpleValue", a.Value))))))));
                else if (body.Name.LocalName == "GetLatestChangeDatesRequest")
                    answer = new XElement("GetLatestChangeDatesResponse", ids.Select(id =>
                        new XElement("CodeListLatestChangeDate", new XElement("LatestChangeDate", (string)Load(id).Attribute("LatestChangeDate")))));
                else
                    throw new NotSupportedException(body.Name.LocalName);
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                answer = new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:Client"),
                    new XElement("faultstring", ex.Message),
                    new XElement("detail", new XElement("Failure")));
                context.Response.StatusCode = 500;
            }
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", answer));
            byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>
        /// Reads CodeLists/&lt;id&gt;.xml beside the program; it throws for an id with no file.
        /// </summary>
        private static XElement Load(string id)
        {
            return XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CodeLists", id + ".xml"));
        }
    }
}
