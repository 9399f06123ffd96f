// Part of the stand-in application server (see stubs/Server/README.md).
// The SOAP 1.1 document/literal form that the client's SoapHttpClientProtocol proxies speak:
// <soap:Body><Method xmlns="http://tempuri.org/"><arg>..</arg></Method></soap:Body> in,
// <MethodResponse><MethodResult>..</MethodResult>[<outArg>..</outArg>]</MethodResponse> out.
// A method is the public method of the service class named like the operation; arguments are
// bound by element name and converted to the parameter types.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace GalteZo.StandInServer
{
	static class Soap
	{
		internal const string Envelope11 = "http://schemas.xmlsoap.org/soap/envelope/";
		const string Envelope12 = "http://www.w3.org/2003/05/soap-envelope";
		const string Xsi = "http://www.w3.org/2001/XMLSchema-instance";
		static readonly ConcurrentDictionary<string, XmlSerializer> serializers = new ConcurrentDictionary<string, XmlSerializer>();

		/// <summary>The operation element inside soap:Body.</summary>
		internal static XmlElement Operation(Stream body)
		{
			var doc = new XmlDocument { PreserveWhitespace = true };
			doc.Load(body);
			var env = doc.DocumentElement;
			if (env == null || env.LocalName != "Envelope" || (env.NamespaceURI != Envelope11 && env.NamespaceURI != Envelope12))
				throw new FormatException("The request is not a SOAP envelope.");
			var soapBody = env.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Body");
			var op = soapBody == null ? null : soapBody.ChildNodes.OfType<XmlElement>().FirstOrDefault();
			if (op == null) throw new FormatException("The SOAP body holds no operation.");
			return op;
		}

		internal static MethodInfo Find(Type service, XmlElement op)
		{
			var methods = service.GetMethods(BindingFlags.Public | BindingFlags.Instance)
				.Where(m => m.DeclaringType != typeof(object) && m.DeclaringType != typeof(Services.ServiceBase)).ToList();
			var named = methods.Where(m => m.Name == op.LocalName).ToList();
			if (named.Count == 0) named = methods.Where(m => string.Equals(m.Name, op.LocalName, StringComparison.OrdinalIgnoreCase)).ToList();
			if (named.Count == 0)
				throw new MissingMethodException("Server did not recognize the value of HTTP Header SOAPAction: http://tempuri.org/" + op.LocalName + " (" + service.Name + ".asmx).");
			var given = op.ChildNodes.OfType<XmlElement>().Select(e => e.LocalName.ToLowerInvariant()).ToList();
			named = named.Where(m => !m.IsSpecialName).ToList();
			if (named.Count == 0) throw new MissingMethodException(op.LocalName);
			return named.OrderBy(m => given.Count(g => !m.GetParameters().Any(p => p.Name.ToLowerInvariant() == g)))
				.ThenBy(m => m.GetParameters().Length).First();
		}

		internal static object[] Arguments(MethodInfo m, XmlElement op)
		{
			var ps = m.GetParameters();
			var args = new object[ps.Length];
			for (int i = 0; i < ps.Length; i++)
			{
				Type t = ps[i].ParameterType.IsByRef ? ps[i].ParameterType.GetElementType() : ps[i].ParameterType;
				var e = Child(op, ps[i].Name);
				args[i] = ps[i].IsOut ? Default(t) : FromXml(e, t);
			}
			return args;
		}

		static XmlElement Child(XmlElement op, string name)
		{
			var children = op.ChildNodes.OfType<XmlElement>().ToList();
			return children.FirstOrDefault(c => c.LocalName == name) ?? children.FirstOrDefault(c => string.Equals(c.LocalName, name, StringComparison.OrdinalIgnoreCase));
		}

		static object Default(Type t) { return t.IsValueType ? Activator.CreateInstance(t) : null; }

		static object FromXml(XmlElement e, Type t)
		{
			if (e == null || e.GetAttribute("nil", Xsi) == "true") return Default(t);
			Type u = Nullable.GetUnderlyingType(t) ?? t;
			string s = e.InnerText;
			if (u == typeof(string)) return s;
			if (u == typeof(byte[])) return Convert.FromBase64String(s);
			if (u == typeof(DateTime)) return XmlConvert.ToDateTime(s, XmlDateTimeSerializationMode.RoundtripKind);
			if (u == typeof(bool)) return XmlConvert.ToBoolean(s);
			if (u == typeof(Guid)) return XmlConvert.ToGuid(s);
			if (u.IsEnum) return Enum.Parse(u, s.Trim());
			if (u.IsPrimitive || u == typeof(decimal)) return Convert.ChangeType(s.Trim(), u, CultureInfo.InvariantCulture);
			using (var reader = new XmlNodeReader(e))
				return Serializer(u, e.LocalName, e.NamespaceURI).Deserialize(reader);
		}

		static XmlSerializer Serializer(Type t, string name, string ns)
		{
			return serializers.GetOrAdd(t.FullName + "|" + name + "|" + ns, _ => new XmlSerializer(t, new XmlRootAttribute(name) { Namespace = ns }));
		}

		static void ToXml(XmlWriter w, string name, string ns, object v)
		{
			if (v == null) return;   // absent element: null on the client's side
			string text = null;
			if (v is string) text = (string)v;
			else if (v is DateTime) text = XmlConvert.ToString((DateTime)v, XmlDateTimeSerializationMode.RoundtripKind);
			else if (v is bool) text = XmlConvert.ToString((bool)v);
			else if (v is byte[]) text = Convert.ToBase64String((byte[])v);
			else if (v is Guid) text = XmlConvert.ToString((Guid)v);
			else if (v is Enum) text = v.ToString();
			else if (v is double) text = XmlConvert.ToString((double)v);
			else if (v is float) text = XmlConvert.ToString((float)v);
			else if (v.GetType().IsPrimitive || v is decimal) text = Convert.ToString(v, CultureInfo.InvariantCulture);
			if (text != null) { w.WriteElementString(name, ns, text); return; }
			var none = new XmlSerializerNamespaces();
			none.Add("", ns);
			Serializer(v.GetType(), name, ns).Serialize(w, v, none);
		}

		internal static byte[] Response(XmlElement op, MethodInfo m, object result, object[] args)
		{
			string ns = op.NamespaceURI;
			return Envelope(w =>
			{
				w.WriteStartElement(op.LocalName + "Response", ns);
				if (m.ReturnType != typeof(void)) ToXml(w, op.LocalName + "Result", ns, result);
				var ps = m.GetParameters();
				for (int i = 0; i < ps.Length; i++)
					if (ps[i].ParameterType.IsByRef) ToXml(w, ps[i].Name, ns, args[i]);
				w.WriteEndElement();
			});
		}

		internal static byte[] Fault(string message)
		{
			return Envelope(w =>
			{
				w.WriteStartElement("soap", "Fault", Envelope11);
				w.WriteElementString("faultcode", "soap:Server");
				w.WriteElementString("faultstring", message);
				w.WriteElementString("detail", "");
				w.WriteEndElement();
			});
		}

		static byte[] Envelope(Action<XmlWriter> body)
		{
			var ms = new MemoryStream();
			using (var w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
			{
				w.WriteStartDocument();
				// Every reply, faults included, goes out as SOAP 1.1 even when Operation accepted
				// a SOAP 1.2 request. ASP.NET web services answer in the request's own SOAP
				// version.
				w.WriteStartElement("soap", "Envelope", Envelope11);
				w.WriteAttributeString("xmlns", "xsi", null, Xsi);
				w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
				w.WriteStartElement("soap", "Body", Envelope11);
				body(w);
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndDocument();
			}
			return ms.ToArray();
		}
	}
}
