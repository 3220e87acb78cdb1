// Stand-in for the Notification Server (NS), the server that commands other machines; not rebuilt.
// Host: serves the .asmx pages under this folder through System.Web's own hosting, fed by an HttpListener.
// Requests are served one at a time, so the Store needs no locks. Any credentials are accepted (no challenge).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace NotificationServer
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
			string[] prefixes = args.Length > 0 ? args : new[] { "http://127.0.0.1:80/", "http://localhost:80/" };
			var host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", root);
			host.Start(prefixes);
			Console.WriteLine("NotificationServer listening on " + string.Join(" ", prefixes));
			Thread.Sleep(Timeout.Infinite);
		}
	}

	/// <summary>Lives in the ASP.NET application domain; takes requests from the listener and hands them to HttpRuntime.</summary>
	public class Host : MarshalByRefObject
	{
		public override object InitializeLifetimeService() { return null; }

		public void Start(string[] prefixes)
		{
			var listener = new HttpListener();
			foreach (string p in prefixes) listener.Prefixes.Add(p);
			listener.Start();
			new Thread(() =>
			{
				while (true)
				{
					var worker = new Worker(listener.GetContext());
					try { HttpRuntime.ProcessRequest(worker); worker.Done.WaitOne(120000); }
					catch (Exception e) { Console.Error.WriteLine(e); worker.EndOfRequest(); }
				}
			}) { IsBackground = true }.Start();
		}
	}

	/// <summary>One HTTP request: request members read the listener's request, the response is buffered and sent at the end.</summary>
	public class Worker : HttpWorkerRequest
	{
		readonly HttpListenerContext ctx;
		readonly string path, query;
		readonly byte[] body;
		readonly MemoryStream output = new MemoryStream();
		public readonly ManualResetEvent Done = new ManualResetEvent(false);

		public Worker(HttpListenerContext context)
		{
			ctx = context;
			path = Canonical(ctx.Request.Url.AbsolutePath);
			query = ctx.Request.Url.Query.TrimStart('?');
			using (var ms = new MemoryStream()) { ctx.Request.InputStream.CopyTo(ms); body = ms.ToArray(); }
		}

		/// <summary>URL paths are matched case-insensitively against the files on disk (the callers spell some paths in several ways).</summary>
		static string Canonical(string virtualPath)
		{
			string dir = HttpRuntime.AppDomainAppPath, result = "";
			foreach (string part in Uri.UnescapeDataString(virtualPath).TrimStart('~').Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string name = Directory.Exists(dir) ? Directory.GetFileSystemEntries(dir).Select(Path.GetFileName)
					.FirstOrDefault(n => string.Equals(n, part, StringComparison.OrdinalIgnoreCase)) ?? part : part;
				dir = Path.Combine(dir, name);
				result += "/" + name;
			}
			return result.Length == 0 ? "/" : result;
		}

		public override string MapPath(string virtualPath) { return Path.Combine(HttpRuntime.AppDomainAppPath, Canonical(virtualPath).TrimStart('/')); }
		public override string GetUriPath() { return path; }
		public override string GetFilePath() { return path; }
		public override string GetFilePathTranslated() { return MapPath(path); }
		public override string GetPathInfo() { return ""; }
		public override string GetQueryString() { return query; }
		public override string GetRawUrl() { return query.Length > 0 ? path + "?" + query : path; }
		public override string GetHttpVerbName() { return ctx.Request.HttpMethod; }
		public override string GetHttpVersion() { return "HTTP/" + ctx.Request.ProtocolVersion; }
		public override string GetRemoteAddress() { return ctx.Request.RemoteEndPoint.Address.ToString(); }
		public override int GetRemotePort() { return ctx.Request.RemoteEndPoint.Port; }
		public override string GetLocalAddress() { return ctx.Request.LocalEndPoint.Address.ToString(); }
		public override int GetLocalPort() { return ctx.Request.LocalEndPoint.Port; }
		public override string GetAppPath() { return HttpRuntime.AppDomainAppVirtualPath; }
		public override string GetAppPathTranslated() { return HttpRuntime.AppDomainAppPath; }
		public override string GetKnownRequestHeader(int index) { return ctx.Request.Headers[GetKnownRequestHeaderName(index)]; }
		public override string GetUnknownRequestHeader(string name) { return ctx.Request.Headers[name]; }
		public override string[][] GetUnknownRequestHeaders()
		{
			return ctx.Request.Headers.AllKeys.Where(k => GetKnownRequestHeaderIndex(k) < 0)
				.Select(k => new[] { k, ctx.Request.Headers[k] }).ToArray();
		}
		public override byte[] GetPreloadedEntityBody() { return body; }
		public override bool IsEntireEntityBodyIsPreloaded() { return true; }
		public override int GetTotalEntityBodyLength() { return body.Length; }
		public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

		public override void SendStatus(int statusCode, string statusDescription)
		{
			ctx.Response.StatusCode = statusCode;
			ctx.Response.StatusDescription = statusDescription;
		}
		public override void SendKnownResponseHeader(int index, string value) { SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value); }
		public override void SendUnknownResponseHeader(string name, string value)
		{
			if (name == "Content-Type") ctx.Response.ContentType = value;
			else if (name != "Content-Length" && name != "Transfer-Encoding" && name != "Connection" && name != "Keep-Alive") ctx.Response.AddHeader(name, value);
		}
		public override void SendResponseFromMemory(byte[] data, int length) { output.Write(data, 0, length); }
		public override void SendResponseFromFile(string filename, long offset, long length)
		{
			using (var f = File.OpenRead(filename)) { var buf = new byte[length]; f.Position = offset; output.Write(buf, 0, f.Read(buf, 0, buf.Length)); }
		}
		public override void SendResponseFromFile(IntPtr handle, long offset, long length) { throw new NotSupportedException(); }
		/// <summary>
		/// Does nothing in this stub, so the response stays in memory until EndOfRequest sends it
		/// all at once with its length, whereas ASP.NET under IIS sends flushed output to the
		/// client as it goes.
		/// </summary>
		public override void FlushResponse(bool finalFlush) { }
		public override void EndOfRequest()
		{
			if (Done.WaitOne(0)) return;
			try
			{
				ctx.Response.ContentLength64 = output.Length;
				output.WriteTo(ctx.Response.OutputStream);
				ctx.Response.Close();
			}
			catch (Exception e) { Console.Error.WriteLine(e.Message); }
			Done.Set();
		}
	}
}
