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

namespace AllegroServer;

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
        Dictionary<string, Operation> result = new Dictionary<string, Operation>();
        List<XmlMapping> maps = new List<XmlMapping>();
        List<string> sigs = new List<string>();
        List<Operation> ops = new List<Operation>();
        foreach (MethodInfo m in typeof(AllegroWebApiService).GetMethods())
        {
            SoapRpcMethodAttribute rpc = (SoapRpcMethodAttribute)Attribute.GetCustomAttribute(m, typeof(SoapRpcMethodAttribute));
            MethodInfo impl = typeof(WebApi).GetMethod(m.Name);
            if (rpc == null || impl == null) continue;
            List<XmlReflectionMember> input = new List<XmlReflectionMember>();
            List<XmlReflectionMember> output = new List<XmlReflectionMember>();
            if (m.ReturnType != typeof(void))
                output.Add(Member(m.Name + "Result", m.ReturnType, m.ReturnTypeCustomAttributes));
            foreach (ParameterInfo p in m.GetParameters())
            {
                Type t = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                if (!p.IsOut) input.Add(Member(p.Name, t, p));
                if (p.ParameterType.IsByRef) output.Add(Member(p.Name, t, p));
            }
            string reqName = string.IsNullOrEmpty(rpc.RequestElementName) ? m.Name : rpc.RequestElementName;
            string resName = string.IsNullOrEmpty(rpc.ResponseElementName) ? m.Name + "Response" : rpc.ResponseElementName;
            maps.Add(importer.ImportMembersMapping(reqName, rpc.RequestNamespace ?? ApiNs, input.ToArray(), true, true, false));
            maps.Add(importer.ImportMembersMapping(resName, rpc.ResponseNamespace ?? ApiNs, output.ToArray(), true, true, false));
            sigs.Add(string.Join(",", input.Select(x => x.MemberType.FullName)));
            sigs.Add(string.Join(",", output.Select(x => x.MemberType.FullName)));
            Operation op = new Operation { Proxy = m, Impl = impl };
            ops.Add(op);
            result[reqName] = op;
        }
        // Each FromMappings call generates and compiles code, which is slow, so the mappings
        // go in as few calls as possible. Mono keys the generated methods of one call by the
        // members' types only, so mappings with the same list of types (doLogin and
        // doLoginEnc, or a string in and a string out) must go to different calls.
        XmlSerializer[] sers = new XmlSerializer[maps.Count];
        List<int> left = Enumerable.Range(0, maps.Count).ToList();
        while (left.Count > 0)
        {
            List<int> batch = left.GroupBy(i => sigs[i]).Select(g => g.First()).ToList();
            XmlSerializer[] made = XmlSerializer.FromMappings(batch.Select(i => maps[i]).ToArray());
            for (int k = 0; k < batch.Count; k++) sers[batch[k]] = made[k];
            left = left.Except(batch).ToList();
        }
        for (int i = 0; i < ops.Count; i++)
        {
            ops[i].Request = sers[2 * i];
            ops[i].Response = sers[2 * i + 1];
        }
        return result;
    }

    // Builds the serializers now rather than on the first request.
    public static int Count { get { return operations.Count; } }

    static XmlReflectionMember Member(string name, Type type, ICustomAttributeProvider attrs)
    {
        return new XmlReflectionMember { MemberName = name, MemberType = type, SoapAttributes = new SoapAttributes(attrs) };
    }

    // Reads one request, runs it and writes the reply; returns the HTTP status.
    public static int Handle(Stream input, MemoryStream output, WebApi api)
    {
        string name = "";
        try
        {
            Operation op = null;
            object[] args;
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
                if (!operations.TryGetValue(name, out op))
                    throw new ApiException("ERR_UNKNOWN_METHOD", "Nieobsługiwana operacja: " + name);
                args = (object[])op.Request.Deserialize(r, EncNs);
            }
            catch (Exception e) when (!(e is ApiException))
            {
                throw new ApiException("ERR_INVALID_REQUEST", "Niepoprawne żądanie SOAP: " + e.Message);
            }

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
            output.SetLength(0);
            ApiException ae = e as ApiException;
            string code = ae != null ? ae.Code : "ERR_INTERNAL";
            string text = ae != null ? ae.Message : "Błąd serwera (" + name + "): " + e.Message;
            if (ae == null) Console.WriteLine(e);
            WriteEnvelope(output, w =>
            {
                w.WriteStartElement("soap", "Fault", EnvNs);
                w.WriteElementString("faultcode", code);
                w.WriteElementString("faultstring", text);
                // A fault without <detail> reaches the client as a SoapHeaderException,
                // which the client's code catches apart from the error codes.
                w.WriteStartElement("detail");
                w.WriteElementString("errorcode", code);
                w.WriteEndElement();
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
