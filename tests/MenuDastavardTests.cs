/*
 * Tests for the menu's achievement rows and its contest screens. Each test builds a Game from a
 * tab-separated save, one "type letter, key, value" entry per line, and some also point it at a
 * fresh GameServer. The test drives the game with Run commands such as wait, click, type and show.
 * Assertions check the printed screen, PlayerPrefs or the server's request log. A test that needs
 * the network to vanish creates its server without using, then disposes it at a chosen step.
 * ClaimedBefore writes claims straight to the server, so the game sees them only when it asks.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using PersianSupportForSilverlight;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuDastavardTests
{
    // A registered and linked player who has passed 12 waves and has 1000 loot.
    const string Player = "i\tmoj\t12\ni\tplayer_id\t5\ni\t__GH\t1000\ns\tid222\tok\n";

    /// <summary>
    /// Expected Persian text goes through the same PersianMaker shaping the screen shows, with its
    /// newlines removed so that it matches within a single printed line.
    /// </summary>
    static string Shaped(string text) => new PersianMaker().ToPersian(text).Replace("\n", "");

    /// <summary>
    /// Sets the saved flags _d1 to _d50 to 1 ("i\t_d1\t1\n" and so on), so the client alone
    /// believes every row is claimed whatever the server holds.
    /// </summary>
    static string AllClaimed => string.Concat(Enumerable.Range(1, 50).Select(n => "i\t_d" + n + "\t1\n"));

    /// <summary>Claims achievements for player 5 on the server, as another device of his would.</summary>
    static void ClaimedBefore(GameServer server, IEnumerable<int> rows)
    {
        // One client serves every post. Each post is waited on, so all the claims are on the
        // server before the test's next click. The "i" value 5 matches player_id in Player.
        using var http = new HttpClient();
        foreach (var n in rows)
            http.PostAsync(server.Url + "url_get_vaziat_dastavard", new FormUrlEncodedContent(new Dictionary<string, string> { ["v"] = "d_" + n, ["i"] = "5" })).Wait();
    }

    // J19
    [Fact]
    public void Achievement_rows_show_progress_and_a_reached_row_pays_its_reward_once()
    {
        using var server = new GameServer();
        using var game = new Game(Player, server: server);
        // "wait 3" lets the menu load and fetch the rows. Row 7 needs 20 waves and the player has
        // 12, so it shows 12/20 and a progress of 12 / 20 = 0.60.
        var screen = game.Run("wait 3", "show");
        Assert.Contains("txt_tedad: 3", screen);
        Assert.Contains("[image] img_sabt_4_etmam_avalin_moj: sprite_sabz", screen);
        Assert.Contains("Txt_7_etmam_bistomin_moj: 12/20", screen);
        Assert.Contains("[progress] lpi_7_etmam_bistomin_moj: 0.60", screen);
        Assert.Contains("Txt_btn_7_etmam_bistomin_moj: " + Shaped("در حال کسب"), screen);

        // Row 4 is clicked twice with a wait between, then the unreached row 7 is clicked. Loot
        // goes 1000 → 1400, so only one payment of 400 happened. The trailing "\n" on the courage
        // check stops 400 from passing as 40, and the ready count drops from 3 to 2.
        screen = game.Run("click Dastavardha.btn_4", "wait 1", "click Dastavardha.btn_4", "click Dastavardha.btn_7", "wait 1", "show");
        Assert.Contains("txt_gh: 1400", screen);
        Assert.Contains("txt_sh: 40\n", screen);
        Assert.Contains("txt_tedad: 2", screen);
        Assert.Contains("[image] img_sabt_4_etmam_avalin_moj: sprite_tik", screen);
        Assert.Contains("Txt_btn_4_etmam_avalin_moj: " + Shaped("کسب شده"), screen);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void A_claim_without_network_or_link_pays_nothing_and_shows_the_network_panel(bool linked)
    {
        // The server is created without using because each case disposes it at a different step. A
        // linked player loses the server before clicking. An unlinked player (its id222 line
        // removed) keeps the server up through the assertions, so the panel there comes from the
        // missing link alone.
        var server = new GameServer();
        using var game = new Game(linked ? Player : Player.Replace("s\tid222\tok\n", ""), server: server);
        game.Run("wait 3");
        if (linked) server.Dispose();
        var screen = game.Run("click Dastavardha.btn_4", "wait 1", "show");
        Assert.Contains("[image] net_ghat_ast_dastavardha", screen);
        Assert.Contains("txt_gh: 1000\n", screen);
        Assert.Contains("[image] img_sabt_4_etmam_avalin_moj: sprite_sabz", screen);
        if (!linked) server.Dispose();
    }

    [Fact]
    public void A_reward_the_server_has_already_given_is_marked_and_not_paid()
    {
        using var server = new GameServer();
        using var game = new Game(Player, server: server);
        game.Run("wait 3");
        // The claim reaches the server after the menu has loaded, so the game learns of it only
        // through the click.
        ClaimedBefore(server, new[] { 4 });
        var screen = game.Run("click Dastavardha.btn_4", "wait 1", "show");
        Assert.Contains("[image] ghablan_kasb_karde", screen);
        Assert.Contains("txt_gh: 1000\n", screen);
        Assert.Contains("[image] img_sabt_4_etmam_avalin_moj: sprite_tik", screen);
    }

    // Row 51 pays only when the server, not the saved flags alone, has all fifty claimed.
    [Theory]
    [InlineData(50, "txt_gh: 6100\n", "sprite_tik")]
    [InlineData(49, "txt_gh: 1000\n", "sprite_sabz")]
    public void The_last_row_asks_the_server_for_all_fifty_claims(int claimedOnServer, string loot, string sprite)
    {
        // The save marks all fifty rows claimed, so row 51 already reads 1/1 and counts as ready
        // before the server is asked anything.
        using var server = new GameServer();
        using var game = new Game(Player + AllClaimed, server: server);
        var screen = game.Run("wait 3", "show");
        // Posted after the first screen, so the 1/1 above rests on the saved flags only. With 50
        // claims the click pays 6100 − 1000 = 5100 and ticks the row. With 49 it pays nothing and
        // the row stays green.
        ClaimedBefore(server, Enumerable.Range(1, claimedOnServer));
        Assert.Contains("Txt_51_be_dast_avardan_tamam: 1/1", screen);
        Assert.Contains("txt_tedad: 1", screen);
        screen = game.Run("click Dastavardha.btn_51", "wait 1", "show");
        Assert.Contains(loot, screen);
        Assert.Contains("[image] img_sabt_51_be_dast_avardan_tamam: " + sprite, screen);
    }

    // On its first run courage becomes what the waves and claimed rewards give (here only rows 4
    // and 5: 40 + 50) if the save has more, and loot is capped at a million; it never runs again.
    [Theory]
    [InlineData("", "txt_gh: 1000000\n", "txt_sh: 90\n")]
    [InlineData("i\taction2\t1\n", "txt_gh: 2000000\n", "txt_sh: 5000\n")]
    public void Courage_is_recomputed_and_loot_capped_once(string before, string loot, string courage)
    {
        // No server is passed. In the "" case the save has no action2 key, so the recompute runs:
        // 2,000,000 loot becomes 1,000,000 and courage becomes 90. When action2 is already 1, the
        // saved 2,000,000 and 5000 come back unchanged.
        using var game = new Game(before + "i\t__GH\t2000000\ni\t__SH\t5000\ni\t_d4\t1\ni\t_d5\t1\n");
        var screen = game.Run("wait 3", "show");
        Assert.Contains(loot, screen);
        Assert.Contains(courage, screen);
    }

    // J20
    [Fact]
    public void Contest_shows_its_text_and_dates_takes_an_entry_and_lists_it()
    {
        using var server = new GameServer();
        using var game = new Game(server: server);
        // Before the contest panel opens, the submit button is not active, and Run reports that
        // instead of clicking it.
        Assert.Contains("no active button", game.Run("wait 3", "click piade_sazi_mosabeghe.___sabt"));
        var screen = game.Run("click piade_sazi_mosabeghe.___panel_Mosabeghe", "wait 1", "show");
        Assert.Matches("txt_matn_mosabeghe: .+", screen);
        // The panel's two images are fetched from the server. A non-null sprite shows each
        // download was applied.
        Assert.NotNull(GameObject.Find("image_in_server").GetComponent<Image>().sprite);
        Assert.NotNull(GameObject.Find("mt").GetComponent<Image>().sprite);

        // The expected start is seven days before today, written as Persian-calendar
        // year/month/day from plain ints, so it has no zero padding.
        var start = DateTime.Today.AddDays(-7);
        var persian = new PersianCalendar();
        screen = game.Run("click piade_sazi_mosabeghe.___Start_Mosabeghe", "wait 1", "show");
        Assert.Contains("txt_zaman_shoro_mosabeghe: " + persian.GetYear(start) + "/" + persian.GetMonth(start) + "/" + persian.GetDayOfMonth(start), screen);
        Assert.Contains("[panel] panel_sabt_mosabeghe", screen);

        // Submit is clicked twice. A single filled entry (row 1 stays empty) with rank 1 shows the
        // second click added nothing. The name-and-phone panel closes, and the mobile is kept
        // under "mob".
        screen = game.Run("type i_f_name Ali", "type i_f_mob 09121234567", "click piade_sazi_mosabeghe.___sabt", "wait 1",
            "click piade_sazi_mosabeghe.___sabt", "wait 1", "show");
        Assert.Contains("txt_rotbe: 1", screen);
        Assert.Contains("name_player_mosabeghe_0: Ali", screen);
        Assert.Contains("name_player_mosabeghe_1: \n", screen);
        Assert.DoesNotContain("[panel] Panel_nam_va_shmare_telfon", screen);
        Assert.Equal("09121234567", PlayerPrefs.GetString("mob"));
        // The wave's two copies and moj2's are four fields.
        Assert.Contains(",amoj,amoj2,moj2,moj22,", server.Log.Split('\n').First(l => l.Contains("/set_info_mosabeghe.php")));
    }

    // Registration stays open until the contest's last day, also when that day is in the next year.
    [Theory]
    [InlineData(1, "panel_sabt_mosabeghe")]
    [InlineData(-1, "panel_etmam_mosabeghe")]
    public void The_contest_is_open_until_its_last_day(int nextYear, string panel)
    {
        // A positive nextYear ends the contest on 1 January of next year, which is still ahead, so
        // registration stays open. Otherwise the end was yesterday, so the ended panel shows.
        var end = nextYear > 0 ? new DateTime(DateTime.Today.Year + 1, 1, 1) : DateTime.Today.AddDays(-1);
        // The variable is set only while the server process starts, because the child takes the
        // parent's environment at launch. Clearing it right after keeps later servers from
        // inheriting it.
        Environment.SetEnvironmentVariable("GAME_CONTEST_END", end.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        using var server = new GameServer();
        Environment.SetEnvironmentVariable("GAME_CONTEST_END", null);
        using var game = new Game(server: server);
        Assert.Contains("[panel] " + panel, game.Run("wait 3", "click piade_sazi_mosabeghe.___Start_Mosabeghe", "wait 1", "show"));
    }

    [Theory]
    [InlineData(null, "09121234567")]
    [InlineData("Ali", "0912123456")]
    public void An_entry_needs_a_name_and_an_eleven_digit_mobile(string name, string mobile)
    {
        using var server = new GameServer();
        using var game = new Game(server: server);
        game.Run("wait 3", "click piade_sazi_mosabeghe.___Start_Mosabeghe", "wait 1");
        // A null name skips typing, leaving the name field empty. The mobile "0912123456" has 10
        // digits, one short of the 11 required.
        if (name != null) game.Run("type i_f_name " + name);
        var screen = game.Run("type i_f_mob " + mobile, "click piade_sazi_mosabeghe.___sabt", "wait 1", "show");
        Assert.Contains("[panel] Panel_nam_va_shmare_telfon", screen);
        Assert.Contains("txt_rotbe: \n", screen);
        // The form stays open with no rank after a rejected entry, and it closes only through its
        // own close button.
        Assert.DoesNotContain("[panel] Panel_nam_va_shmare_telfon", game.Run("click active_deactive.__de_active_deactive(Panel_nam_va_shmare_telfon)", "show"));
    }

    // A save from an earlier contest loses its contest courage and entry id.
    [Theory]
    [InlineData(1, "500", true)]
    [InlineData(7, "0", false)]
    public void A_new_contest_number_clears_the_contest_courage(int savedContest, string courage, bool keepsEntry)
    {
        using var server = new GameServer();
        using var game = new Game(server: server);
        game.Run("wait 3");
        // The values are saved after the menu loads and before Start is clicked, so the Start
        // handler is what reads them. Contest 1 is kept with its 500 courage and player_id2.
        // Contest 7 resets courage to 0 and deletes player_id2.
        Game.Save("n_mosabeghe", savedContest);
        Game.Save("shojaat_m", 500);
        Game.Save("player_id2", 3);
        var screen = game.Run("click piade_sazi_mosabeghe.___Start_Mosabeghe", "wait 1", "show");
        Assert.Contains("txt_shojaat_shoma_dar_mosabeghe: " + courage, screen);
        Assert.Equal(keepsEntry, PlayerPrefs.HasKey("player_id2"));
    }

    [Fact]
    public void Contest_without_network_shows_the_network_panel()
    {
        var server = new GameServer();
        using var game = new Game(server: server);
        game.Run("wait 3");
        // Disposed after the menu has loaded, so only the Start click finds no listener.
        server.Dispose();
        Assert.Contains("[panel] panel_net_ghat_ast", game.Run("click piade_sazi_mosabeghe.___Start_Mosabeghe", "wait 1", "show"));
    }

    /// <summary>
    /// Mixed Latin and Persian text is shown exactly as typed, and pure Persian is shaped. The
    /// one-letter "A" is replaced by the shaped default name.
    /// </summary>
    [Theory]
    [InlineData("Ali علی", "Ali علی", false)]
    [InlineData("علی", "علی", true)]
    [InlineData("A", "سرباز گمنام", true)]
    public void A_typed_name_shows_Latin_as_typed_and_Persian_shaped(string typed, string shown, bool shaped)
    {
        using var game = new Game();
        var screen = game.Run("wait 3", "type i_f_name " + typed, "show");
        Assert.Contains("txt_name: " + (shaped ? Shaped(shown) : shown) + "\n", screen);
    }

    [Fact]
    public void Saved_name_and_mobile_are_put_back()
    {
        // The click on set_avalie reads the saved name and mobile back into the fields, with the
        // name shaped.
        using var game = new Game("s\tplayer_name\tعلی\ns\tmob\t09121234567\n");
        var screen = game.Run("wait 3", "click set_name_mobile.__set_avalie", "show");
        Assert.Contains("txt_name: " + Shaped("علی"), screen);
        Assert.Contains("txt_shomare: 09121234567", screen);
    }

    [Fact]
    public void A_save_of_the_contest_build_is_cleared()
    {
        // A save carrying raya is wiped on start. Loot shows the fresh-game 2000 rather than the
        // saved 1500, and the raya key itself is deleted.
        using var game = new Game("i\traya\t1\ni\t__GH\t1500\n");
        Assert.Contains("txt_ghanimat: 2000", game.Run("wait 3", "show"));
        Assert.False(PlayerPrefs.HasKey("raya"));
    }
}
