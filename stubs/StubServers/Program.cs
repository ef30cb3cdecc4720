// Stand-ins (stubs/): starts one replacement server by hand on 127.0.0.1 and prints its address.
//   dotnet run --project stubs/StubServers -- licence [port]
//   dotnet run --project stubs/StubServers -- drive <folder> [port]
//   dotnet run --project stubs/StubServers -- pincode [data.json] [port]
using StubServers;

int Port(int index) => args.Length > index ? int.Parse(args[index]) : 0;

StubServer? server = args.FirstOrDefault() switch
{
    "licence" => new LicensePortalStub(Port(1)),
    "drive" when args.Length > 1 => new DriveStub(args[1], port: Port(2)),
    "pincode" => new PincodeStub(args.Length > 1 ? args[1] : null, Port(2)),
    _ => null
};
if (server == null)
{
    Console.Error.WriteLine("usage: StubServers licence [port] | drive <folder> [port] | pincode [data.json] [port]");
    return 1;
}
Console.WriteLine($"{args[0]} stand-in listening on {server.Url} (Ctrl+C to stop)");
var stop = new ManualResetEventSlim();
Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Set(); };
stop.Wait();
server.Dispose();
return 0;
