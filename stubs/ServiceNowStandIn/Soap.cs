// Part of the ServiceNow / Evdalor API stand-in (for running and testing part 003 here): reading a SOAP 1.1 call and writing the answer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace ServiceNowStandIn
{
    class SoapCall
    {
        public string Operation;
        public List<KeyValuePair<string, string>> Fields = new List<KeyValuePair<string, string>>();

        // The body's first element is the operation, its child elements (by local name) the fields.
        public static SoapCall Read(HttpListenerRequest request)
        {
            XmlDocument document = new XmlDocument();
            document.Load(request.InputStream);
            SoapCall call = new SoapCall();
            foreach (XmlNode body in document.DocumentElement.ChildNodes)
            {
                if (body is XmlElement && body.LocalName == "Body")
                {
                    foreach (XmlNode operation in body.ChildNodes)
                    {
                        if (operation is XmlElement)
                        {
                            call.Operation = operation.LocalName;
                            foreach (XmlNode field in operation.ChildNodes)
                            {
                                if (field is XmlElement)
                                {
                                    call.Fields.Add(new KeyValuePair<string, string>(field.LocalName, field.InnerText));
                                }
                            }
                            return call;
                        }
                    }
                }
            }
            throw new ApplicationException("no operation in the SOAP body");
        }

        public string Get(string name)
        {
            foreach (KeyValuePair<string, string> field in Fields)
            {
                if (field.Key == name) return field.Value;
            }
            return null;
        }

        public override string ToString()
        {
            StringBuilder text = new StringBuilder(Operation);
            foreach (KeyValuePair<string, string> field in Fields)
            {
                string value = field.Value.Length > 60 ? field.Value.Substring(0, 60) + "..." : field.Value;
                text.Append(" " + field.Key + "=" + value);
            }
            return text.ToString();
        }
    }

    static class Soap
    {
        public const string EnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        public static void Answer(HttpListenerContext context, int status, Action<XmlWriter> writeBody)
        {
            MemoryStream buffer = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            using (XmlWriter writer = XmlWriter.Create(buffer, settings))
            {
                writer.WriteStartElement("s", "Envelope", EnvelopeNamespace);
                writer.WriteStartElement("s", "Body", EnvelopeNamespace);
                writeBody(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            byte[] bytes = buffer.ToArray();
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        public static void Fault(HttpListenerContext context, string message)
        {
            Answer(context, 500, writer =>
            {
                writer.WriteStartElement("s", "Fault", EnvelopeNamespace);
                writer.WriteElementString("faultcode", "s:Server");
                writer.WriteElementString("faultstring", message);
                writer.WriteEndElement();
            });
        }
    }
}
