// Stand-in (stubs/): the small HTTP host the three replacement servers share. It listens on
// 127.0.0.1 on a free port and hands each request to the server's Handle method.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;

namespace StubServers;

public abstract class StubServer : IDisposable
{
    private readonly HttpListener _listener = new();

    /// <summary>Base address, e.g. http://127.0.0.1:41234/ (always ends with a slash).</summary>
    public string Url { get; }

    protected StubServer(int port = 0)
    {
        if (port == 0)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
        }
        Url = $"http://127.0.0.1:{port}/";
        _listener.Prefixes.Add(Url);
        _listener.Start();
        _ = Task.Run(LoopAsync);
    }

    private async Task LoopAsync()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext ctx;
            try { ctx = await _listener.GetContextAsync(); }
            catch { return; }
            _ = Task.Run(() =>
            {
                try { Handle(ctx.Request, ctx.Response); }
                catch (Exception ex) { Write(ctx.Response, 500, new { error = new { code = 500, message = ex.Message } }); }
                finally { try { ctx.Response.Close(); } catch { } }
            });
        }
    }

    protected abstract void Handle(HttpListenerRequest request, HttpListenerResponse response);

    protected static void Write(HttpListenerResponse response, int status, object body)
    {
        response.StatusCode = status;
        response.ContentType = "application/json; charset=utf-8";
        var bytes = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(body));
        response.OutputStream.Write(bytes, 0, bytes.Length);
    }

    /// <summary>The request body, unzipped when the client sent it gzip-encoded.</summary>
    protected static Stream Body(HttpListenerRequest request) =>
        request.Headers["Content-Encoding"] == "gzip"
            ? new System.IO.Compression.GZipStream(request.InputStream, System.IO.Compression.CompressionMode.Decompress)
            : request.InputStream;

    protected static string ReadBody(HttpListenerRequest request)
    {
        using var reader = new StreamReader(Body(request), Encoding.UTF8);
        return reader.ReadToEnd();
    }

    public void Dispose()
    {
        try { _listener.Stop(); _listener.Close(); } catch { }
    }
}
