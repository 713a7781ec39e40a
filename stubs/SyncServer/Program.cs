// Stand-in for the maker's server (shared editing and licence check), which is not available.
// It answers the calls the program makes at the address in its setting "syncServer":
// sharedEditingUpdate.php and sharedEditingPoll2.php (SharedEditing.cs) relay updates between the computers of an
// account, kept in memory only; checkKey.php (LicenseMgr.cs) refuses every licence key.
// Start it on loopback: dotnet run --project stubs/SyncServer -- --urls http://127.0.0.1:5080
var builder = WebApplication.CreateBuilder(args);
// an update carries its whole SQL in the request line (a match with its players passes Kestrel's default 8 KB)
builder.WebHost.ConfigureKestrel(o => o.Limits.MaxRequestLineSize = (int)o.Limits.MaxRequestBufferSize.Value);
var app = builder.Build();
var updates = new List<(string account, string compId, string itemId, string content)>(); // the sequence number is the index + 1

// Stores one update; an empty body tells the client that it was accepted (any text is shown to the user).
// The poll answer is read line by line, so an empty id or content, or a line break in them, is refused.
app.MapGet("/sharedEditingUpdate.php", (string account, string compId, string itemId, string content) =>
{
    if (string.IsNullOrEmpty(itemId) || string.IsNullOrEmpty(content) || (itemId + content).IndexOfAny(new[] { '\r', '\n' }) >= 0)
    {
        return Results.BadRequest();
    }
    lock (updates)
    {
        updates.Add((account, compId, itemId, content));
    }
    return Results.Ok();
});

// The other computers' updates of the account after the timestamp, as "itemId\ncontent\n" pairs in the order they came,
// then "LastTimestamp:\n<sequence number of the account's latest update>\n".
app.MapGet("/sharedEditingPoll2.php", (string account, string compId, string timestamp) =>
{
    long.TryParse(timestamp, out long since);
    var body = new System.Text.StringBuilder();
    long last = 0;
    lock (updates)
    {
        for (int i = 0; i < updates.Count; i++)
        {
            var u = updates[i];
            if (u.account != account)
            {
                continue;
            }
            last = i + 1;
            if (last > since && u.compId != compId)
            {
                body.Append(u.itemId + "\n" + u.content + "\n");
            }
        }
    }
    return Results.Text(body + "LastTimestamp:\n" + last + "\n");
});

app.MapGet("/checkKey.php", () => "REFUSED");

app.Run();
