// Stand-in (stubs/) for the pincode service: serves GET /pincode/{pin} in that service's JSON shape
// from a small data file (pincodes.json: pin -> list of post offices). An unknown pin gets
// [{"Status":"Error",...,"PostOffice":null}]. The program reaches it when BELBEREX_PINCODE_API
// holds its address.
using System.Net;
using System.Text.Json;

namespace StubServers;

public sealed class PincodeStub : StubServer
{
    public sealed record PostOffice(string Name, string Division, string District, string State, string Country);

    private readonly Dictionary<string, List<PostOffice>> _data;

    /// <summary>Number of lookups served so far.</summary>
    public int Requests;

    public PincodeStub(string? dataFile = null, int port = 0) : base(port)
    {
        dataFile ??= Path.Combine(AppContext.BaseDirectory, "pincodes.json");
        _data = JsonSerializer.Deserialize<Dictionary<string, List<PostOffice>>>(File.ReadAllText(dataFile))!;
    }

    protected override void Handle(HttpListenerRequest request, HttpListenerResponse response)
    {
        var parts = request.Url!.AbsolutePath.Trim('/').Split('/');
        if (request.HttpMethod != "GET" || parts.Length != 2 || parts[0] != "pincode")
        {
            Write(response, 404, new { error = "not found" });
            return;
        }
        Interlocked.Increment(ref Requests);
        var pin = parts[1];
        if (_data.TryGetValue(pin, out var offices) && offices.Count > 0)
            Write(response, 200, new[] { new { Message = $"Number of pincode(s) found:{offices.Count}", Status = "Success", PostOffice = (object?)offices } });
        else
            Write(response, 200, new[] { new { Message = "No records found", Status = "Error", PostOffice = (object?)null } });
    }
}
