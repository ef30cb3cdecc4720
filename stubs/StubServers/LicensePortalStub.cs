// Stand-in (stubs/) for the licence portal: it refuses every activation and re-verification
// request (HTTP 403 with status "InvalidKey"), so no licence is ever granted through it.
// The program reaches it when BELBEREX_LICENSE_PORTAL holds its address.
using System.Net;

namespace StubServers;

public sealed class LicensePortalStub : StubServer
{
    public LicensePortalStub(int port = 0) : base(port) { }

    protected override void Handle(HttpListenerRequest request, HttpListenerResponse response)
    {
        ReadBody(request);
        Write(response, 403, new { status = "InvalidKey", message = "This licence portal stand-in grants no licences." });
    }
}
