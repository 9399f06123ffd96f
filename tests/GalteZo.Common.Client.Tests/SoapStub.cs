/*
 * Runs a minimal HTTP listener on a free loopback port, so client tests can make SOAP calls
 * without a real server. The constructor picks the port, starts the listener and then a background
 * thread. Serve handles one request at a time: it records the call in Calls under a lock, then
 * asks the handler for the result. It wraps a non-null result in a response envelope and sends a
 * fault when the handler returns null. DataSetAnswer builds a compressed payload a handler can
 * return, and Dispose closes the listener, which ends the loop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GalteZo.Common.Client.Tests
{
	/// <summary>
	/// A tiny SOAP 1.1 answerer on 127.0.0.1 for the tests: records each call and answers
	/// with what the test's handler returns (the inner XML of MethodResult), or a SOAP fault.
	/// </summary>
	internal sealed class SoapStub : IDisposable
	{
		internal sealed class Call
		{
			public string Path, Action, Body;
		}

		private readonly HttpListener Listener = new HttpListener();
		private readonly Func<Call, string> Handler;
		/// <summary>
		/// Serve adds to this list on its own thread, so readers should lock it as Serve does.
		/// </summary>
		public readonly List<Call> Calls = new List<Call>();
		public readonly string Url;

		public SoapStub(Func<Call, string> handler)
		{
			Handler = handler;
			// Port 0 lets the operating system choose a free port; the probe is stopped so the
			// listener can bind that port.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Url = "http://127.0.0.1:" + port;
			Listener.Prefixes.Add(Url + "/");
			Listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		private void Serve()
		{
			while (Listener.IsListening)
			{
				HttpListenerContext ctx;
				// GetContext throws once Dispose closes the listener, and returning here ends the
				// background thread.
				try { ctx = Listener.GetContext(); } catch (Exception) { return; }
				Call call = new Call { Path = ctx.Request.Url.AbsolutePath, Action = ctx.Request.Headers["SOAPAction"] };
				using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
				{
					call.Body = r.ReadToEnd();
				}
				lock (Calls) { Calls.Add(call); }
				string method = call.Action.Trim('"').Substring("http://tempuri.org/".Length);
				string result = Handler(call);
				string body = result == null
					? "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>stub refused</faultstring></soap:Fault>"
					: "<" + method + "Response xmlns=\"http://tempuri.org/\"><" + method + "Result>" + result + "</" + method + "Result></" + method + "Response>";
				byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
				// A fault goes out with status 500, as SOAP 1.1 over HTTP uses for server faults;
				// a result goes out with 200.
				ctx.Response.StatusCode = result == null ? 500 : 200;
				ctx.Response.ContentType = "text/xml; charset=utf-8";
				ctx.Response.ContentLength64 = bytes.Length;
				ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
				ctx.Response.Close();
			}
		}

		/// <summary>
		/// The compressed DataSet form the server sends: WriteXml with schema, GZip, base64.
		/// </summary>
		public static string DataSetAnswer(DataSet ds)
		{
			MemoryStream xml = new MemoryStream();
			ds.WriteXml(xml, XmlWriteMode.WriteSchema);
			MemoryStream zipped = new MemoryStream();
			using (GZipStream gz = new GZipStream(zipped, CompressionMode.Compress))
			{
				// The GZipStream is disposed before zipped is read, which flushes its final block
				// into the stream.
				gz.Write(xml.ToArray(), 0, (int)xml.Length);
			}
			return Convert.ToBase64String(zipped.ToArray());
		}

		public void Dispose()
		{
			Listener.Close();
		}
	}
}
