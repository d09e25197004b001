// Stand-in for the game's server (HTTP on 127.0.0.1): the state it keeps in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

sealed class Player
{
    public long Id;
    public string Name = Store.DefaultName;
    public long Best;
    public Dictionary<string, string> Save = new Dictionary<string, string>();
}

sealed class Entry
{
    public long Id;
    public int Contest;
    public string Name, Mobile;
    public long Score;
}

sealed class Store
{
    public const string DefaultName = "سرباز گمنام";
    static readonly string[] SaveKeys = { "score", "coin", "moj", "moj2", "__map2", "hami", "f_kharid", "t_d", "t_t_d",
        "t_h_d", "m_p_s_h", "a_l_gh", "__DO", "__b_kolt", "__b_ak47", "__b_rpg", "__b_rpk", "__b_svd", "__b_jelighe", "__b_komak_avalie" };
    const int BoardRows = 10;

    readonly bool coded;
    readonly Dictionary<long, Player> players = new Dictionary<long, Player>();
    readonly Dictionary<string, long> devices = new Dictionary<string, long>();
    readonly Dictionary<long, long> weekly = new Dictionary<long, long>();
    readonly Dictionary<long, HashSet<string>> claimed = new Dictionary<long, HashSet<string>>();
    readonly List<Entry> entries = new List<Entry>();
    string week = "";
    long nextId = 1, nextEntry = 1;

    public Store(bool coded) { this.coded = coded; }

    Player At(long id)
    {
        if (!players.TryGetValue(id, out var p))
        {
            players[id] = p = new Player { Id = id };
            nextId = Math.Max(nextId, id + 1);
        }
        return p;
    }

    long Rank(long score) => 1 + players.Values.Count(p => p.Best > score);

    public string Register(Form f)
    {
        // The game's own store takes the id as a plain number, as the client sends it outside the contest.
        long id = coded || !Codec.IsCode(f["i"]) ? Codec.Num(f["i"]) : 0;
        var p = At(id > 0 ? id : nextId);
        foreach (var name in f.Names) p.Save[name] = f[name];
        if (Clean(f["n"]) != "") p.Name = Clean(f["n"]);
        p.Best = Math.Max(p.Best, Codec.Num(f["score"]));
        if (f["i2"] != "" && !Codec.IsCode(f["i2"])) devices[f["i2"]] = p.Id;
        if (id <= 0) return Rank(p.Best) + "_" + p.Id;
        if (f.Has("deviceModel")) return p.Best == 0 ? "no_rate" : Rank(p.Best).ToString();
        return players.Values.Max(q => q.Best).ToString();
    }

    public string Known(string device) => devices.ContainsKey(device) ? "h" : "n";

    public string Link(string device, long id)
    {
        if (device == "" || id <= 0) return "E";
        devices[device] = At(id).Id;
        return "ok";
    }

    public string SaveOf(string device)
    {
        if (!devices.TryGetValue(device, out var id)) return "E";
        var p = At(id);
        string Field(string k) => p.Save.GetValueOrDefault(k == "moj" && !p.Save.ContainsKey("moj") ? "amoj" : k, "");
        var numbers = new[] { p.Id }.Concat(SaveKeys.Select(k => Codec.Num(Field(k))));
        var extras = Field("__b_new_obj").Split('_', StringSplitOptions.RemoveEmptyEntries).Select(Codec.Num)
            .Concat(Enumerable.Repeat(0L, 8)).Take(8);
        return string.Concat(numbers.Select(n => (coded ? Codec.Encode(n) : n.ToString()) + "-"))
            + p.Name + "-" + string.Concat(extras.Select(n => n + "_"));
    }

    void RollWeek()
    {
        var now = DateTime.Now;
        var key = ISOWeek.GetYear(now) + "W" + ISOWeek.GetWeekOfYear(now);
        if (key != week) { weekly.Clear(); week = key; }
    }

    public string AddWeekly(long id, long score)
    {
        if (id <= 0) return "E";
        RollWeek();
        weekly[At(id).Id] = weekly.GetValueOrDefault(id) + score;
        return "ok";
    }

    public string AllTime() => Board(players.Values.Select(p => (p.Name, p.Best)));

    public string Weekly()
    {
        RollWeek();
        return Board(weekly.Where(w => w.Value > 0).Select(w => (At(w.Key).Name, w.Value)));
    }

    public string Claim(long id, string what)
    {
        if (!claimed.TryGetValue(id, out var set)) claimed[id] = set = new HashSet<string>();
        if (what == "d_52") return string.Concat(Enumerable.Range(1, 50).Select(n => set.Contains("d_" + n) ? '1' : '0'));
        return set.Add(what) ? "0" : "1";
    }

    public string Enter(Form f)
    {
        long id = Codec.Num(f["i"]);
        var e = id > 0 ? entries.FirstOrDefault(x => x.Id == id) : null;
        if (e == null)
        {
            entries.Add(e = new Entry { Id = id > 0 ? id : nextEntry });
            nextEntry = Math.Max(nextEntry, e.Id + 1);
        }
        e.Contest = (int)Codec.Num(f["sh_mosabeghe"]);
        e.Name = Clean(f["n"]) == "" ? DefaultName : Clean(f["n"]);
        e.Mobile = f["mob"];
        e.Score = Codec.Num(f["shojaat_m"]);
        long rank = 1 + entries.Count(x => x.Contest == e.Contest && x.Score > e.Score);
        return id > 0 ? rank.ToString() : rank + "_" + e.Id;
    }

    public string ContestBoard(long contest) =>
        Board(entries.Where(e => e.Contest == contest).Select(e => (e.Name, e.Score)));

    static string Board(IEnumerable<(string Name, long Score)> rows) =>
        string.Concat(rows.OrderByDescending(r => r.Score).Take(BoardRows).Select(r => Clean(r.Name) + "_" + r.Score + "-"));

    static string Clean(string name) => (name ?? "").Replace("_", "").Replace("-", "").Replace("\n", "").Trim();
}

// Numbers the client posts in its save format (19 digits) are read with the game's own decode_16,
// and numbers it reads in that format are written with its code_16; plain numbers stay as they are.
static class Codec
{
    static readonly decode_16 decoder = new decode_16();
    static readonly code_16 coder = new code_16();

    public static bool IsCode(string s) => s != null && s.Length == 19 && s.All(char.IsAsciiDigit);

    public static long Num(string s)
    {
        s = (s ?? "").Trim();
        if (IsCode(s)) s = decoder.decode(s, false);
        return long.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var v) ? v : 0;
    }

    public static string Encode(long value) => coder.code(value.ToString(CultureInfo.InvariantCulture), true);
}
