using System.Linq;
using UnityEngine;
using Xunit;

public class BattleItemsTests
{
    static Game Battle(GameServer server = null)
    {
        var game = new Game(server: server);
        game.Run("wait 3", "click open_scene.open(Main)", "wait 4");
        Assert.Equal("Main", Engine.SceneName);
        return game;
    }

    static int Missiles() => Object.FindObjectsOfType<Rigidbody>().Count(r => r.name.StartsWith("moshak"));

    // J13: a purchase takes its price from the loot, counts it in a_l_gh and adds to the amount,
    // which the counter shows in full and the next visit reads back.
    [Fact]
    public void Shop_spends_loot_and_counts_the_amount_up()
    {
        using var game = new Game();
        Assert.Contains("txt_ak47: 30", game.Run("wait 3", "show"));
        var screen = game.Run("click kharid.kharid_tir_ak47", "wait 2", "show");
        int price = Game.Load("a_l_gh");
        Assert.True(price > 0);
        Assert.Contains("txt_ak47: 60", screen);
        Assert.Contains("txt_gh: " + (2000 - price), screen);
        Assert.Equal(2000 - price, manager.ghanimat);

        Engine.LoadScene("Menu");
        Assert.Contains("txt_ak47: 60", game.Run("wait 0.1", "show"));
        game.Run("click kharid.kharid_tir_ak47");
        Assert.Equal(2 * price, Game.Load("a_l_gh"));
    }

    [Theory]
    [InlineData(50, true)]
    [InlineData(49, false)]
    public void Shop_sells_when_the_loot_covers_the_price(int loot, bool sold)
    {
        using var game = new Game();
        game.Run("wait 3");
        Game.Save("__GH", loot);
        var screen = game.Run("click kharid.kharid_tir_kolt", "wait 2", "show");
        Assert.Equal(!sold, screen.Contains("[panel] panel_kambod"));
        Assert.Contains("txt_kolt: " + (sold ? 14 : 7), screen);
        Assert.Contains("txt_gh: " + (sold ? 0 : 49), screen);
    }

    [Theory]
    [InlineData(600, 100)]
    [InlineData(400, 400)]
    public void Reduce_takes_loot_only_when_there_is_enough(int loot, int left)
    {
        using var game = new Game();
        game.Run("wait 3");
        Game.Save("__GH", loot);
        Assert.Contains("txt_gh: " + left, game.Run("click Reduce_Ghanimat.reduce(500)", "wait 0.1", "show"));
    }

    // J27: the last shot that reaches the player slows the game and opens the death panel; 1000
    // loot revive him, less opens the "not enough" panel.
    [Theory]
    [InlineData(1500, true)]
    [InlineData(999, false)]
    public void Death_panel_and_revive_for_1000_loot(int loot, bool revived)
    {
        using var game = Battle();
        joon_bazikon.joon = 1;
        TPSA_HitParticle.Instance.SelectHitParticle2("Player", Vector3.zero);
        var screen = game.Run("wait 3", "show");
        Assert.Contains("[panel] panel_mordan", screen);
        Assert.Contains("[image] image_1: sefid", screen);
        Assert.Equal(0.4f, Time.timeScale);
        Assert.Equal(0f, AudioListener.volume);

        Game.Save("__GH", loot);
        screen = game.Run("click joon_bazikon.__reload(panel_nabood)", "wait 3", "show");
        Assert.Equal(revived, !screen.Contains("[panel] panel_mordan"));
        Assert.Equal(!revived, screen.Contains("[panel] panel_nabood"));
        Assert.Equal(revived ? 10 : 0, joon_bazikon.joon);
        Assert.Equal(revived ? 1f : 0.4f, Time.timeScale);
        Assert.Equal(revived ? 500 : 999, Game.Load("__GH"));
    }

    // J27: a shot takes armour first, then health; a second shot during the blood flash takes nothing.
    [Fact]
    public void Shots_take_armour_before_health()
    {
        using var game = Battle();
        joon_bazikon.joon_jelighe = 1;
        TPSA_HitParticle.Instance.SelectHitParticle2("Player", Vector3.zero);
        Assert.Null(TPSA_HitParticle.Instance.SelectHitParticle2("Player", Vector3.zero));
        game.Run("wait 1");
        TPSA_HitParticle.Instance.SelectHitParticle2("Player", Vector3.zero);
        var screen = game.Run("wait 0.1", "show");
        Assert.Equal((0, 9), (joon_bazikon.joon_jelighe, joon_bazikon.joon));
        Assert.Contains("[image] image_9: ghermez", screen);
        Assert.Contains("[image] image_10: sefid", screen);
    }

    // J28: using the vest or the first aid asks on the "have" panel, spends one and fills armour or
    // health; with none left the "don't have" panel asks instead.
    [Theory]
    [InlineData("kharj_jelighe", "dashtan_jelighe", "nadashtan_jelighe", "__b_jelighe")]
    [InlineData("kharj_komak_avalie", "dashtan_jabe_komak_avalie", "nadashtan_jabe_komak_avalie", "__b_komak_avalie")]
    public void Vest_and_first_aid_fill_up_while_one_is_left(string item, string have, string none, string key)
    {
        using var game = Battle();
        joon_bazikon.joon = 4;
        Assert.Contains("no active button " + item + ".kharid", game.Run("click " + item + ".kharid"));
        var screen = game.Run("click " + item + ".__" + item, "wait 1", "show");
        Assert.Contains("[image] " + have + ":", screen);
        Assert.True(Time.timeScale < 0.001f);

        screen = game.Run("click " + item + ".kharid", "wait 1", "show");
        Assert.DoesNotContain("[image] " + have + ":", screen);
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(0, Game.Load(key));
        Assert.Equal(item == "kharj_jelighe" ? (10, 4) : (0, 10), (joon_bazikon.joon_jelighe, joon_bazikon.joon));

        // Cancelled as soon as the panel shows, before the game stops behind it: the game runs on.
        Assert.Contains("[image] " + none + ":", game.Run("click " + item + ".__" + item, "wait 0.55", "show"));
        Assert.DoesNotContain("[image] " + none + ":", game.Run("click " + item + ".ensraf", "wait 1", "show"));
        Assert.Equal(1f, Time.timeScale);
    }

    // J28: the air strike spends a charge, drops seven missiles, wrecks the wave's tank, which
    // fades out, and kills its soldiers; with no charge left it does nothing.
    [Fact]
    public void Air_strike_spends_a_charge_and_wrecks_the_wave()
    {
        using var game = Battle();
        game.Run("wait 4");
        var temp = GameObject.Find("temp").transform;
        var tank = temp.Cast<Transform>().First(t => t.tag == "tank");
        var soldiers = temp.Cast<Transform>().Select(t => t.GetComponent<doshman_deed>()).Where(d => d != null).ToList();
        Assert.NotEmpty(soldiers);
        var screen = game.Run("click komak_havaee.komak", "wait 1.5");
        Assert.DoesNotContain("Exception", screen);
        var wreck = GameObject.Find("tank_sokhte(Clone)").GetComponentsInChildren<Renderer>();
        screen = game.Run("wait 3", "show");
        Assert.Contains("txt_tedad: 0", screen);
        Assert.Equal(7, Missiles());
        Assert.True(tank == null);
        Assert.True(wreck[0].material.color.a < 1);
        Assert.All(soldiers, d => Assert.True(d == null || d.deed));

        game.Run("click komak_havaee.komak", "wait 4");
        Assert.Equal(7, Missiles());
    }

    // J28: the shop in battle shows a grenade purchase on the soldier's counter and an air strike
    // on the strike's.
    [Fact]
    public void Battle_shop_fills_the_grenade_and_air_strike_counters()
    {
        using var game = Battle();
        Game.Save("__GH", 100000);
        game.Run("click kharid.kharid_narenjak", "click kharid.kharid_hamle_havaei");
        Assert.Equal("6", Object.FindObjectOfType<TPSA_PlayerController>().txt_narenjak.text);
        Assert.Contains("txt_tedad: 2", game.Run("show"));
    }

    // J29: the pause panel stops the game and its sound until it closes.
    [Fact]
    public void Pause_stops_the_game_until_closed()
    {
        using var game = Battle();
        Assert.Contains("[panel] panel_pouse", game.Run("click pouse_menu.active_panel_posue", "wait 1", "show"));
        Assert.True(Time.timeScale < 0.001f);
        Assert.Equal(0f, AudioListener.volume);
        Assert.DoesNotContain("[panel] panel_pouse", game.Run("click pouse_menu.de_active_panel_posue", "click pouse_menu.on_listener", "show"));
        Assert.Equal((1f, 1f), (Time.timeScale, AudioListener.volume));

        game.Run("click pouse_menu.reduce_time_scale(0.5)", "wait 0.6");
        Assert.True(Time.timeScale < 0.001f);
        game.Run("click pouse_menu.add_time_scale(0)", "wait 0.1");
        Assert.Equal(1f, Time.timeScale);
    }

    // J29: leaving through the death or pause panel pays the streak reward and sends it as the
    // weekly score.
    [Fact]
    public void Leaving_pays_the_streak_reward_and_sends_the_weekly_score()
    {
        using var server = new GameServer();
        using var game = Battle(server);
        Game.Save("player_id", 7);
        Game.Save("__GH", 1000);
        (manager.last_ghanimat_moj, manager.counter_moj_posht_sar_ham_all, manager.counter_koshtan_all) = (100, 3, 5);
        var screen = game.Run("click pouse_menu.de_active_panel_posue_2", "wait 1", "show");
        Assert.Contains("ok", screen.Split('\n'));
        Assert.Contains("txt_moj_posht_sar_ham: " + new PersianSupportForSilverlight.PersianMaker().ToPersian("3  موج پشت سرهم  =    15  شجاعت    300  غنیمت"), screen);
        Assert.Equal((1300, 15, 15, 3), (Game.Load("__GH"), Game.Load("__SH"), Game.Load("shojaat_m"), Game.Load("m_p_s_h")));
        Assert.Equal(0, Game.Load("SH_ROO"));
    }
}
