// Stand-in: replacement server for the auction service's WebAPI and the maker's web services,
// for running and testing the client here. This file reads and writes the SOAP 1.1 RPC/encoded
// messages, using the client's own proxy class (AllegroWebApiService) as the description of
// every operation, and calls the method of the same name in WebApi.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using PocketAllegro.pl.allegro.webapi;

namespace AllegroServer
{
    public static class Soap
    {
        public const string EnvNs = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string EncNs = "http://schemas.xmlsoap.org/soap/encoding/";
        public const string ApiNs = "urn:AllegroWebApi";

        class Operation
        {
            public MethodInfo Proxy, Impl;
            public XmlSerializer Request, Response;
        }

        static readonly Dictionary<string, Operation> operations = Build();

        // One request and one response mapping per proxy method that has an implementation.
        static Dictionary<string, Operation> Build()
        {
            SoapReflectionImporter importer = new SoapReflectionImporter();
            importer.IncludeTypes(typeof(AllegroWebApiService));
            List<Operation> ops = new List<Operation>();
            List<XmlMapping> maps = new List<XmlMapping>();
            foreach (MethodInfo m in typeof(AllegroWebApiService).GetMethods())
            {
                SoapRpcMethodAttribute rpc = (SoapRpcMethodAttribute)Attribute.GetCustomAttribute(m, typeof(SoapRpcMethodAttribute));
                MethodInfo impl = typeof(WebApi).GetMethod(m.Name);
                if (rpc == null || impl == null) continue;
                ParameterInfo[] ps = m.GetParameters();
                List<XmlReflectionMember> input = new List<XmlReflectionMember>();
                List<XmlReflectionMember> output = new List<XmlReflectionMember>();
                if (m.ReturnType != typeof(void))
                    output.Add(Member(m.Name + "Result", m.ReturnType, m.ReturnTypeCustomAttributes));
                foreach (ParameterInfo p in ps)
                {
                    Type t = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                    if (!p.IsOut) input.Add(Member(p.Name, t, p));
                    if (p.ParameterType.IsByRef) output.Add(Member(p.Name, t, p));
                }
                string reqName = string.IsNullOrEmpty(rpc.RequestElementName) ? m.Name : rpc.RequestElementName;
                string resName = string.IsNullOrEmpty(rpc.ResponseElementName) ? m.Name + "Response" : rpc.ResponseElementName;
                maps.Add(importer.ImportMembersMapping(reqName, rpc.RequestNamespace ?? ApiNs, input.ToArray(), true, true, false));
                maps.Add(importer.ImportMembersMapping(resName, rpc.ResponseNamespace ?? ApiNs, output.ToArray(), true, true, false));
                ops.Add(new Operation { Proxy = m, Impl = impl });
            }
            XmlSerializer[] sers = XmlSerializer.FromMappings(maps.ToArray());
            Dictionary<string, Operation> result = new Dictionary<string, Operation>();
            for (int i = 0; i < ops.Count; i++)
            {
                ops[i].Request = sers[2 * i];
                ops[i].Response = sers[2 * i + 1];
                result[((XmlMembersMapping)maps[2 * i]).ElementName] = ops[i];
            }
            return result;
        }

        static XmlReflectionMember Member(string name, Type type, ICustomAttributeProvider attrs)
        {
            return new XmlReflectionMember { MemberName = name, MemberType = type, SoapAttributes = new SoapAttributes(attrs) };
        }

        // Reads one request, runs it and writes the reply; returns the HTTP status.
        public static int Handle(Stream input, Stream output, WebApi api)
        {
            string name = "";
            try
            {
                XmlReader r = XmlReader.Create(input, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true });
                r.MoveToContent();
                r.ReadStartElement("Envelope", EnvNs);
                r.MoveToContent();
                if (r.LocalName == "Header" && r.NamespaceURI == EnvNs) { r.Skip(); r.MoveToContent(); }
                r.ReadStartElement("Body", EnvNs);
                r.MoveToContent();
                name = r.LocalName;
                Operation op;
                if (!operations.TryGetValue(name, out op))
                    throw new ApiException("ERR_UNKNOWN_METHOD", "Nieobsługiwana operacja: " + name);
                object[] args = (object[])op.Request.Deserialize(r, EncNs);

                ParameterInfo[] ps = op.Proxy.GetParameters();
                object[] call = new object[ps.Length];
                for (int i = 0, k = 0; i < ps.Length; i++)
                    call[i] = ps[i].IsOut ? null : args[k++];
                object ret;
                try { ret = op.Impl.Invoke(api, call); }
                catch (TargetInvocationException e) { throw e.InnerException; }

                List<object> results = new List<object>();
                if (op.Proxy.ReturnType != typeof(void)) results.Add(ret);
                for (int i = 0; i < ps.Length; i++)
                    if (ps[i].ParameterType.IsByRef) results.Add(call[i]);
                WriteEnvelope(output, w => op.Response.Serialize(w, results.ToArray(), null, EncNs));
                return 200;
            }
            catch (Exception e)
            {
                ApiException ae = e as ApiException;
                string code = ae != null ? ae.Code : "ERR_INTERNAL";
                string text = ae != null ? ae.Message : "Błąd serwera (" + name + "): " + e.Message;
                if (ae == null) Console.WriteLine(e);
                WriteEnvelope(output, w =>
                {
                    w.WriteStartElement("soap", "Fault", EnvNs);
                    w.WriteElementString("faultcode", code);
                    w.WriteElementString("faultstring", text);
                    w.WriteEndElement();
                });
                return 500;
            }
        }

        static void WriteEnvelope(Stream output, Action<XmlWriter> body)
        {
            XmlTextWriter w = new XmlTextWriter(output, new UTF8Encoding(false));
            w.WriteStartDocument();
            w.WriteStartElement("soap", "Envelope", EnvNs);
            w.WriteAttributeString("xmlns", "soapenc", null, EncNs);
            w.WriteAttributeString("xmlns", "tns", null, ApiNs);
            w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
            w.WriteStartElement("soap", "Body", EnvNs);
            w.WriteAttributeString("soap", "encodingStyle", EnvNs, EncNs);
            body(w);
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndDocument();
            w.Flush();
        }
    }
}
