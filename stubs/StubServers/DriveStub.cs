// Stand-in (stubs/) for Google Drive v3: serves the calls DriveHelper makes (files.list with the
// q clauses it writes, files.create for folders and resumable uploads, files.get with alt=media,
// files.delete, about.get) from a local folder. A Drive folder is a sub-directory, a Drive file is
// a file, its id is its path below the root (base64url), and its createdTime is the file's
// last-write time. It needs no sign-in. The program reaches it when BELBEREX_DRIVE_URL holds its
// address.
using System.Collections.Concurrent;
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace StubServers;

public sealed class DriveStub : StubServer
{
    public const string FolderMimeType = "application/vnd.google-apps.folder";

    private readonly string _root;
    private readonly string _email;
    private readonly ConcurrentDictionary<string, UploadSession> _uploads = new();
    private readonly object _lock = new();

    private sealed class UploadSession
    {
        public string Name = "";
        public string ParentId = "root";
        public MemoryStream Data = new();
    }

    public DriveStub(string rootFolder, string email = "backup.user@localhost", int port = 0) : base(port)
    {
        _root = Path.GetFullPath(rootFolder);
        _email = email;
        Directory.CreateDirectory(_root);
    }

    /// <summary>The local path behind a Drive id ("root" is the root folder).</summary>
    public string PathOf(string id) =>
        id == "root" ? _root : Path.Combine(_root, Encoding.UTF8.GetString(Convert.FromBase64String(
            id.Replace('-', '+').Replace('_', '/').PadRight((id.Length + 3) / 4 * 4, '='))));

    private string IdOf(string path)
    {
        var rel = Path.GetRelativePath(_root, path).Replace('\\', '/');
        return rel == "." ? "root" : Convert.ToBase64String(Encoding.UTF8.GetBytes(rel)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
    }

    private object Describe(string path)
    {
        bool isDir = Directory.Exists(path);
        // Every file is reported as application/octet-stream whatever its content, where Drive
        // reports each file's own MIME type. All these fields come back whatever the fields
        // parameter asks for, because the stub never reads it.
        return new
        {
            kind = "drive#file",
            id = IdOf(path),
            name = Path.GetFileName(path),
            mimeType = isDir ? FolderMimeType : "application/octet-stream",
            parents = new[] { IdOf(Path.GetDirectoryName(path)!) },
            createdTime = (isDir ? Directory.GetLastWriteTimeUtc(path) : File.GetLastWriteTimeUtc(path))
                .ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture),
            size = isDir ? null : new FileInfo(path).Length.ToString(CultureInfo.InvariantCulture)
        };
    }

    protected override void Handle(HttpListenerRequest request, HttpListenerResponse response)
    {
        var segments = request.Url!.AbsolutePath.Trim('/').Split('/');
        var query = request.QueryString;
        lock (_lock)
        {
            if (query["uploadType"] == "resumable")
                HandleUpload(request, response);
            else if (segments[^1] == "about")
                Write(response, 200, new { kind = "drive#about", user = new { displayName = _email, emailAddress = _email } });
            else if (segments[^1] == "files" && request.HttpMethod == "GET")
                Write(response, 200, new { kind = "drive#fileList", files = List(query["q"], query["orderBy"]) });
            else if (segments[^1] == "files" && request.HttpMethod == "POST")
            {
                var meta = JsonNode.Parse(ReadBody(request))!;
                // Names have the characters a file name cannot hold replaced by "_". A file of the
                // same name is overwritten and a folder of the same name is reused, whereas Drive
                // keeps duplicate names as separate items with their own ids.
                var path = Path.Combine(PathOf(ParentOf(meta)), SafeName((string)meta["name"]!));
                if ((string?)meta["mimeType"] == FolderMimeType) Directory.CreateDirectory(path);
                else File.WriteAllBytes(path, []);
                Write(response, 200, Describe(path));
            }
            else if (segments.Length >= 2 && segments[^2] == "files")
                HandleFile(segments[^1], request, response);
            else
                Write(response, 404, new { error = new { code = 404, message = "Unknown call " + request.Url.AbsolutePath } });
        }
    }

    private void HandleFile(string id, HttpListenerRequest request, HttpListenerResponse response)
    {
        var path = PathOf(id);
        if (!File.Exists(path) && !Directory.Exists(path))
        {
            Write(response, 404, new { error = new { code = 404, message = "File not found: " + id } });
            return;
        }
        if (request.HttpMethod == "DELETE")
        {
            if (Directory.Exists(path)) Directory.Delete(path, true); else File.Delete(path);
            response.StatusCode = 204;
        }
        else if (request.HttpMethod == "GET" && request.QueryString["alt"] == "media")
        {
            var bytes = File.ReadAllBytes(path);
            response.StatusCode = 200;
            response.ContentType = "application/octet-stream";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }
        else if (request.HttpMethod == "GET")
            Write(response, 200, Describe(path));
        else
            Write(response, 405, new { error = new { code = 405, message = "Method not served" } });
    }

    private void HandleUpload(HttpListenerRequest request, HttpListenerResponse response)
    {
        var uploadId = request.QueryString["upload_id"];
        if (uploadId == null)
        {
            // Start of a resumable upload: the body holds the file's metadata.
            var meta = JsonNode.Parse(ReadBody(request))!;
            var session = new UploadSession { Name = SafeName((string)meta["name"]!), ParentId = ParentOf(meta) };
            uploadId = Guid.NewGuid().ToString("N");
            _uploads[uploadId] = session;
            response.StatusCode = 200;
            response.AddHeader("Location", $"{Url}upload/drive/v3/files?uploadType=resumable&upload_id={uploadId}");
            return;
        }
        if (!_uploads.TryGetValue(uploadId, out var s))
        {
            Write(response, 404, new { error = new { code = 404, message = "Unknown upload" } });
            return;
        }
        // Content-Range: "bytes first-last/total" for a chunk, "bytes */total" for a status query.
        Body(request).CopyTo(s.Data);
        var range = request.Headers["Content-Range"] ?? "";
        var totalText = range.Contains('/') ? range[(range.LastIndexOf('/') + 1)..] : "*";
        if (totalText != "*" && s.Data.Length >= long.Parse(totalText, CultureInfo.InvariantCulture))
        {
            var path = Path.Combine(PathOf(s.ParentId), s.Name);
            File.WriteAllBytes(path, s.Data.ToArray());
            _uploads.TryRemove(uploadId, out _);
            Write(response, 200, Describe(path));
            return;
        }
        response.StatusCode = 308;
        if (s.Data.Length > 0) response.AddHeader("Range", $"bytes=0-{s.Data.Length - 1}");
    }

    private static string ParentOf(JsonNode meta) => (string?)meta["parents"]?[0] ?? "root";

    private static string SafeName(string name) =>
        string.Join("_", name.Split(Path.GetInvalidFileNameChars()));

    // ── files.list ────────────────────────────────────────────────

    private List<object> List(string? q, string? orderBy)
    {
        // All matches come back in one list with no nextPageToken, where Drive pages its results.
        var entries = Directory.EnumerateFileSystemEntries(_root, "*", SearchOption.AllDirectories)
            .Where(p => !string.IsNullOrWhiteSpace(q) ? Clauses(q).All(c => c(p)) : true);
        entries = orderBy?.Trim() switch
        {
            "createdTime desc" => entries.OrderByDescending(Created),
            "createdTime" => entries.OrderBy(Created),
            "name desc" => entries.OrderByDescending(Path.GetFileName),
            "name" => entries.OrderBy(Path.GetFileName),
            null or "" => entries,
            _ => throw new InvalidOperationException("orderBy not served: " + orderBy)
        };
        return entries.Select(Describe).ToList();
    }

    private static DateTime Created(string p) =>
        Directory.Exists(p) ? Directory.GetLastWriteTimeUtc(p) : File.GetLastWriteTimeUtc(p);

    /// <summary>The q clauses DriveHelper writes, joined by "and".</summary>
    private IEnumerable<Func<string, bool>> Clauses(string q)
    {
        foreach (var raw in SplitAnd(q))
        {
            var c = raw.Trim();
            if (c.EndsWith(" in parents"))
            {
                var parent = PathOf(Unquote(c[..^" in parents".Length].Trim()));
                yield return p => string.Equals(Path.GetDirectoryName(p), parent, StringComparison.Ordinal);
            }
            else if (c == "trashed = false" || c == "trashed=false")
                yield return _ => true;
            else if (c == "trashed = true" || c == "trashed=true")
                yield return _ => false;
            else
            {
                var m = System.Text.RegularExpressions.Regex.Match(c, @"^(\w+)\s*(=|!=|<|>|<=|>=)\s*('(?:[^'\\]|\\.)*')$");
                if (!m.Success) throw new InvalidOperationException("q clause not served: " + c);
                string field = m.Groups[1].Value, op = m.Groups[2].Value, value = Unquote(m.Groups[3].Value);
                switch (field)
                {
                    case "name":
                        // Any operator other than = acts as != here, and "contains" does not fit
                        // the pattern and throws, though Drive serves name contains.
                        yield return p => (op == "=") == (Path.GetFileName(p) == value); break;
                    case "mimeType":
                        // Only folder versus non-folder is told apart, so a mimeType = clause with
                        // any non-folder value matches every file.
                        yield return p => (op == "=") == (Directory.Exists(p) == (value == FolderMimeType)); break;
                    case "createdTime":
                    case "modifiedTime":
                        // Both createdTime and modifiedTime are compared against the same
                        // last-write time.
                        var t = DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
                        yield return p => op switch
                        {
                            "<" => Created(p) < t, "<=" => Created(p) <= t, ">" => Created(p) > t,
                            ">=" => Created(p) >= t, "=" => Created(p) == t, _ => Created(p) != t
                        };
                        break;
                    default: throw new InvalidOperationException("q field not served: " + field);
                }
            }
        }
    }

    private static IEnumerable<string> SplitAnd(string q)
    {
        var parts = new List<string>();
        var sb = new StringBuilder();
        bool quoted = false;
        for (int i = 0; i < q.Length; i++)
        {
            if (q[i] == '\\' && quoted && i + 1 < q.Length) { sb.Append(q[i]).Append(q[++i]); continue; }
            if (q[i] == '\'') quoted = !quoted;
            if (!quoted && string.Compare(q, i, " and ", 0, 5, StringComparison.OrdinalIgnoreCase) == 0)
            {
                parts.Add(sb.ToString()); sb.Clear(); i += 4; continue;
            }
            sb.Append(q[i]);
        }
        parts.Add(sb.ToString());
        return parts;
    }

    private static string Unquote(string s) =>
        s.Length >= 2 && s[0] == '\'' && s[^1] == '\''
            ? s[1..^1].Replace("\\'", "'").Replace("\\\\", "\\") : s;
}
