/*
 * Tests for the menu's network features: name entry, registration, ranks and titles, restoring a
 * save on a known device, linking, the leaderboard, offline panels, weekly scores, the version
 * check, online polling and daily loot. Each test runs a Game against its own GameServer where one
 * is needed. It changes PlayerPrefs or the save between Run calls to set up the case, then checks
 * the screen or counts requests in the server's log. Persian shapes expected text the way the
 * screen shows it, and Font reads the font name off a named Text.
 */
using System;
using System.Linq;
using PersianSupportForSilverlight;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuNetTests
{
    static string Persian(string s) => new PersianMaker().ToPersian(s).Replace("\n", "");
    static string Font(string name) => GameObject.Find(name).GetComponent<Text>().font.name;
    /// <summary>
    /// Matches " /path " with a space on each side, so a request for a longer path that merely
    /// begins with the same name is not counted.
    /// </summary>
    static int Count(string log, string path) => log.Split('\n').Count(l => l.Contains(" /" + path + " "));

    // J4
    [Theory]
    [InlineData("Ali", "Ali", "font_eng")]
    [InlineData("علی", null, "font_frs")]
    public void A_typed_name_is_shown_Latin_as_written_else_shaped(string name, string shown, string font)
    {
        // A null expected value means the name is Persian, and the screen shows its shaped form.
        shown ??= Persian(name);
        using var game = new Game();
        game.Run("wait 2");
        // Saved after the menu has started, so the level shown later comes from reading the saved
        // courage again.
        Game.Save("__SH", 55);
        Assert.Contains("text_print: " + shown, game.Run("type Set_Text_Name.End_Edit " + name, "show"));
        Assert.Equal(font, Font("text_print"));
        var screen = game.Run("click sabte_name.___set_txt", "show");
        Assert.Contains("txt_name: " + shown, screen);
        Assert.Contains("txt_level: 55", screen);
    }

    [Fact]
    public void An_empty_name_asks_for_one()
    {
        using var game = new Game();
        Assert.DoesNotContain("Lotfan_Name_Vared_Konid", game.Run("wait 2", "show"));
        Assert.Contains("[image] Lotfan_Name_Vared_Konid", game.Run("type Set_Text_Name.End_Edit", "show"));
        Assert.Equal("", PlayerPrefs.GetString("player_name"));
    }

    // J5: a new device gets an id and a rank; a known one gets a title from its courage against the
    // top score.
    [Theory]
    [InlineData(600, "سردار")]
    [InlineData(250, "ستوان")]
    [InlineData(100, "سرباز")]
    public void Registration_gives_a_rank_then_a_title(int courage, string title)
    {
        using var server = new GameServer();
        using var game = new Game(server: server);
        game.Run("wait 1");
        // Setting action2 marks the one-time courage recompute as done, as in the achievement
        // tests, so the 600 saved next is kept.
        PlayerPrefs.SetInt("action2", 1);
        Game.Save("__SH", 600);
        // A device the server has never seen is registered here: it gets id 1 and rank 1, and 600
        // becomes the top score.
        var screen = game.Run("wait 2", "show");
        Assert.Contains("txt_rotbe: 1", screen);
        Assert.Contains("[panel] panel_sabt_nam", screen);
        Assert.Equal(1, Game.Load("player_id"));

        // Reloading the menu with a new courage shows a title measured against the top score of
        // 600. The cases give 600 → سردار, 250 → ستوان and 100 → سرباز.
        Game.Save("__SH", courage);
        Engine.LoadScene("Menu");
        Assert.Contains("txt_rotbe: " + Persian(title), game.Run("wait 1", "show"));
    }

    // J5: a player with an id, on a device the server doesn't know, is registered under that id.
    [Fact]
    public void A_saved_id_on_an_unknown_device_registers_under_that_id()
    {
        using var server = new GameServer();
        using var game = new Game(server: server);
        game.Run("wait 1");
        PlayerPrefs.SetInt("action2", 1);
        Game.Save("player_id", 3);
        Game.Save("__SH", 600);
        var screen = game.Run("wait 2", "show");
        // The trailing "\n" makes sure the rank is exactly 1, not a longer number starting with 1.
        Assert.Contains("txt_rotbe: 1\n", screen);
        Assert.Contains("[panel] panel_sabt_nam", screen);
    }

    // J6: a reinstalled game on a known device restores its save; linking enables the restore button.
    [Fact]
    public void A_known_device_without_an_id_restores_its_save()
    {
        using var server = new GameServer();
        using var game = new Game(server: server);
        game.Run("wait 1");
        PlayerPrefs.SetInt("action2", 1);
        PlayerPrefs.SetString("player_name", "Ali");
        Game.Save("__GH", 4321);
        Game.Save("__SH", 55);
        Game.Save("__b_mp5", 3);
        Game.Save("moj4", 9);
        // This first run stores the player's data on the server under the device.
        game.Run("wait 2");

        // Deleting every pref acts as a reinstall on the same device, with no id left locally.
        PlayerPrefs.DeleteAll();
        Engine.LoadScene("Menu");
        Assert.Contains("[panel] panel_get_info", game.Run("wait 1", "show"));
        // The restore brings back loot, name, courage and id 1, along with unrelated keys such as
        // __b_mp5 and moj4.
        var screen = game.Run("click Get_Info.__get_info", "wait 1", "click sabte_name.___set_txt", "show");
        Assert.Contains("txt_gh: 4321", screen);
        Assert.Contains("txt_name: Ali", screen);
        Assert.Contains("txt_level: 55", screen);
        Assert.Equal(1, Game.Load("player_id"));
        Assert.Equal(3, Game.Load("__b_mp5"));
        Assert.Equal(9, Game.Load("moj4"));
    }

    [Fact]
    public void Linking_the_device_enables_the_restore_button()
    {
        using var server = new GameServer();
        using var game = new Game(server: server);
        game.Run("wait 2");
        // The restore button stays inactive until Sabt links the device. After linking, the
        // server's answer begins with "1-".
        Assert.Contains("no active button Get_Info.__get_info", game.Run("click Get_Info.__get_info"));
        game.Run("click Get_Info.Sabt", "wait 1");
        Assert.Contains("javab: 1-", game.Run("click Get_Info.__get_info", "wait 1"));
    }

    // J7
    [Theory]
    [InlineData("Ali", "Ali", "font_eng")]
    [InlineData("علی", null, "font_prs")]
    public void Leaderboard_lists_the_players_Latin_names_in_the_Latin_font(string name, string shown, string font)
    {
        using var server = new GameServer();
        using var game = new Game(server: server);
        game.Run("wait 1");
        PlayerPrefs.SetInt("action2", 1);
        PlayerPrefs.SetString("player_name", name);
        Game.Save("__SH", 300);
        // The font checked below is the one chosen for the first leaderboard row, which holds this
        // player's name.
        var screen = game.Run("wait 2", "click sabte_name.sabt", "wait 1", "show");
        Assert.Contains("name_player_0: " + (shown ?? Persian(name)), screen);
        Assert.Contains("score_player_0: 300", screen);
        Assert.Contains("[panel] panel_sabt_shod", screen);
        Assert.Equal(font, Font("name_player_0"));
    }

    // J7, J10: no answer from the server shows the panel that says so.
    [Theory]
    [InlineData("sabte_name.sabt", "net_ghat_ast")]
    [InlineData("ghanimat_rayegan.get_ghanimat", "internet_ghat_ast")]
    public void No_network_shows_its_panel(string button, string panel)
    {
        var server = new GameServer();
        using var game = new Game(server: server);
        game.Run("wait 2");
        Game.Save("__GH", 500);
        // Disposed after the menu is up and loot is set to 500. The click then gets no answer, and
        // the unchanged 500 shows nothing was paid or registered.
        server.Dispose();
        var screen = game.Run("click " + button, "wait 1", "show");
        Assert.Contains("[image] " + panel, screen);
        Assert.DoesNotContain("panel_sabt_shod", screen);
        Assert.Contains("txt_gh: 500", screen);
    }

    // J8: the pending weekly score goes once the device is linked, and only once.
    [Fact]
    public void Pending_weekly_score_is_sent_once_when_linked()
    {
        using var server = new GameServer();
        using var game = new Game(server: server);
        game.Run("wait 1");
        // A pending weekly score of 40, saved after the menu's first second.
        Game.Save("SH_ROO", 40);
        game.Run("wait 2");
        // Three more menu starts give the game repeated chances to send the score. The log must
        // still hold exactly one add request.
        for (int i = 0; i < 3; i++)
        {
            Engine.LoadScene("Menu");
            game.Run("wait 1");
        }
        Assert.Contains("score_player_hafte_0: 40", game.Run("click sabte_name.sabt", "wait 1", "show"));
        Assert.Equal(1, Count(server.Log, "url_add_score_hafte"));
    }

    // J9
    [Theory]
    [InlineData("1.1", true)]
    [InlineData("1.0", false)]
    public void A_newer_version_opens_the_update_panel(string version, bool shown)
    {
        // The variable only needs to exist while the server process is launched. "1.1" opens the
        // update panel and "1.0" does not.
        Environment.SetEnvironmentVariable("GAME_VERSION", version);
        using var server = new GameServer();
        Environment.SetEnvironmentVariable("GAME_VERSION", null);
        using var game = new Game(server: server);
        Assert.Equal(shown, game.Run("wait 2", "show").Contains("[image] pnl_get_update"));
    }

    [Fact]
    public void Online_status_is_polled_once_there_is_an_id_then_every_minute()
    {
        using var server = new GameServer();
        using var game = new Game(server: server);
        game.Run("wait 2");
        // No poll happens in the first two seconds. After that one arrives each minute: 1 after 60
        // s and 2 after 120 s.
        Assert.Equal(0, Count(server.Log, "check_online_new.php"));
        game.Run("wait 60");
        Assert.Equal(1, Count(server.Log, "check_online_new.php"));
        game.Run("wait 60");
        Assert.Equal(2, Count(server.Log, "check_online_new.php"));

        // A poll that finds no server is tried again a minute later.
        server.Dispose();
        // This poll runs while no server is listening.
        game.Run("wait 60");
        using var back = new GameServer();
        // The new server listens on a different port, so the component's URL is pointed at it. A
        // single request in its log shows the failed poll was retried once, a minute later.
        UnityEngine.Object.FindObjectOfType<check_online>().url_check_online = back.Url + "check_online_new.php";
        game.Run("wait 60");
        Assert.Equal(1, Count(back.Log, "check_online_new.php"));
    }

    // J10
    [Theory]
    [InlineData(10, 1500)]
    [InlineData(60, 2500)]
    [InlineData(150, 3500)]
    public void Daily_loot_by_wave_once_a_day(int wave, int loot)
    {
        using var server = new GameServer();
        using var game = new Game(server: server);
        game.Run("wait 2");
        // Starting from 500 loot, wave 10 pays 1000, wave 60 pays 2000 and wave 150 pays 3000
        // (1500, 2500 and 3500 in total).
        Game.Save("moj", wave);
        Game.Save("__GH", 500);
        var screen = game.Run("click ghanimat_rayegan.get_ghanimat", "wait 1", "show");
        Assert.Contains("[image] ghanimat_kasb_shod", screen);
        Assert.Contains("txt_gh: " + loot, screen);

        Engine.LoadScene("Menu");
        // After a menu reload the same day, the second claim shows the already-claimed image, and
        // the loot total does not change.
        screen = game.Run("wait 1", "click ghanimat_rayegan.get_ghanimat", "wait 1", "show");
        Assert.Contains("[image] ghanimat_emrooz_kasb_kardi", screen);
        Assert.Contains("txt_gh: " + loot, screen);
    }
}
