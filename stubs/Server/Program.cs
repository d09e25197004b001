// Stand-in for the game's server: HTTP on 127.0.0.1, one route per URL field of src, state in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

var port = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("GAME_PORT") ?? "8580";
var builder = WebApplication.CreateBuilder();
builder.Logging.ClearProviders();
builder.WebHost.UseUrls("http://127.0.0.1:" + port);
var app = builder.Build();

var game = new Store(coded: false);
var contest = new Store(coded: true);
var gate = new object();
var png = Png.Blank(64, 64);
const string ContestName = "مسابقه هفتگی";
const string ContestText = "در مسابقه شرکت کنید؛ هر که بیشترین شجاعت را کسب کند برنده است";

string Day(DateTime d) => d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

string ContestInfo()
{
    var today = DateTime.Today;
    var set = Environment.GetEnvironmentVariable("GAME_CONTEST_END");
    var end = string.IsNullOrEmpty(set) ? today.AddDays(7) : DateTime.Parse(set, CultureInfo.InvariantCulture);
    return "1_" + Day(today.AddDays(-7)) + "_" + Day(end) + "_" + Day(today) + "_" + ContestName + "_";
}

void Route(string path, Func<Form, IResult> answer) =>
    app.MapMethods(path, new[] { "GET", "POST" }, async (HttpContext ctx) =>
    {
        var form = await Form.Read(ctx.Request);
        Console.WriteLine(ctx.Request.Method + " " + path + " [" + string.Join(",", form.Names) + "]");
        lock (gate) return answer(form);
    });

void Text(string path, Func<Form, string> answer) =>
    Route(path, f => Results.Text(answer(f), "text/plain; charset=utf-8"));

foreach (var (suffix, s) in new[] { ("", game), ("_mosabeghe", contest) })
{
    Text("/url_sabt_name" + suffix, f => s.Register(f));
    Text("/url_check_id_2" + suffix, f => s.Known(f["id2"]));
    Text("/url_sabt_id_2" + suffix, f => s.Link(f["id2"], Codec.Num(f["id1"])));
    Text("/url_get_by_id_2" + suffix, f => s.SaveOf(f["id2"]));
    Text("/url_all" + suffix, f => s.AllTime());
    Text("/url_haftre" + suffix, f => s.Weekly());
    Text("/url_add_score_hafte" + suffix, f => s.AddWeekly(Codec.Num(f["u"]), Codec.Num(f["s"])));
    Text("/url_get_vaziat_dastavard" + suffix, f => s.Claim(Codec.Num(f["i"]), f["v"]));
}
Text("/check_online_new.php", f => "1");
Text("/check_online_new_m.php", f => "1");
Text("/get_update.php", f => (Environment.GetEnvironmentVariable("GAME_VERSION") ?? "1.0").Replace(".", ""));
Text("/get_time.php", f => Day(DateTime.Today));
Text("/get_info_mosabeghe.php", f => ContestInfo());
Text("/set_info_mosabeghe.php", f => contest.Enter(f));
Text("/matn_mosabeghe.php", f => ContestText);
Text("/get_score_mosabeghe.php", f => contest.ContestBoard(Codec.Num(f["sh"])));
Route("/image/Image_Mosabeghe.png", f => Results.Bytes(png, "image/png"));
Route("/url", f => Results.Bytes(png, "image/png"));

app.Start();
Console.WriteLine("game server stand-in on http://127.0.0.1:" + port + "/");
app.WaitForShutdown();

// The posted form (and query string); a field posted twice reads as its last value.
sealed class Form
{
    readonly Dictionary<string, string> values = new Dictionary<string, string>();
    public readonly List<string> Names = new List<string>();

    public string this[string name] => values.GetValueOrDefault(name, "");
    public bool Has(string name) => values.ContainsKey(name);

    void Add(string name, Microsoft.Extensions.Primitives.StringValues v)
    {
        if (!values.ContainsKey(name)) Names.Add(name);
        values[name] = v.Count > 0 ? v[v.Count - 1] ?? "" : "";
    }

    public static async Task<Form> Read(HttpRequest request)
    {
        var f = new Form();
        foreach (var q in request.Query) f.Add(q.Key, q.Value);
        if (request.HasFormContentType)
            foreach (var kv in await request.ReadFormAsync()) f.Add(kv.Key, kv.Value);
        return f;
    }
}

// A plain white RGB image: signature, IHDR, IDAT (zlib), IEND, each chunk with its CRC-32.
static class Png
{
    public static byte[] Blank(int width, int height)
    {
        int row = 1 + width * 3;
        var raw = new byte[row * height];
        for (int y = 0; y < height; y++) Array.Fill(raw, (byte)255, y * row + 1, width * 3);
        var packed = new MemoryStream();
        using (var z = new ZLibStream(packed, CompressionLevel.Optimal, leaveOpen: true)) z.Write(raw);
        var png = new MemoryStream();
        png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
        Chunk(png, "IHDR", BigEndian(width).Concat(BigEndian(height)).Concat(new byte[] { 8, 2, 0, 0, 0 }).ToArray());
        Chunk(png, "IDAT", packed.ToArray());
        Chunk(png, "IEND", new byte[0]);
        return png.ToArray();
    }

    static void Chunk(Stream s, string type, byte[] data)
    {
        var typed = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
        s.Write(BigEndian(data.Length));
        s.Write(typed);
        s.Write(BigEndian((int)Crc(typed)));
    }

    static uint Crc(byte[] bytes)
    {
        uint c = 0xFFFFFFFF;
        foreach (var b in bytes)
        {
            c ^= b;
            for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
        }
        return ~c;
    }

    static byte[] BigEndian(int v) => new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
}
