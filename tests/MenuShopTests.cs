/*
 * Tests for the menu's shop: trading courage for loot, unlocking maps with loot, market packs, ad
 * rewards, banner and full-screen ads, rating, and the share panel. Market payments are simulated
 * with Purchase, which raises StoreEvents.OnMarketPurchase directly with an empty payload and no
 * extras, so only the game's purchase handler runs. Tests read results from the printed screen,
 * from saved values via Game.Load, from scene state, and from the calls the game logs.
 */
using System.Collections.Generic;
using Soomla.Store;
using UnityEngine;
using Xunit;

public class MenuShopTests
{
    static void Purchase(PurchasableVirtualItem item) => StoreEvents.OnMarketPurchase(item, "", new Dictionary<string, string>());

    // J12
    [Fact]
    public void Courage_buys_loot_at_the_chosen_rate_while_it_lasts()
    {
        // Courage 300 and loot 100. At rate 2, one purchase turns 200 courage into 2500 loot,
        // leaving 100 courage and 2600 loot.
        using var game = new Game("i\t__SH\t300\ni\t__GH\t100\ni\taction2\t1\n");
        var screen = game.Run("wait 2", "click Convert_GH_SH.clid_1(2)", "click Convert_GH_SH.kharid", "wait 3", "show");
        Assert.Contains("txt_shojaat: 100", screen);
        Assert.Contains("txt_ghanimat: 2600", screen);
        Assert.Null(GameObject.Find("shojaat_kam_ast"));

        // With only 100 courage left, the same purchase shows the not-enough panel, and both
        // values stay where they were.
        screen = game.Run("click Convert_GH_SH.clid_1(2)", "click Convert_GH_SH.kharid", "wait 3", "show");
        Assert.NotNull(GameObject.Find("shojaat_kam_ast"));
        Assert.Contains("txt_shojaat: 100", screen);
        Assert.Contains("txt_ghanimat: 2600", screen);
    }

    // J14
    [Theory]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    public void Enough_loot_unlocks_a_map_and_opens_it(int map)
    {
        using var game = new Game();
        game.Run("wait 2");
        Game.Save("__GH", 1000000);
        // The first click only asks, through panel_soal; the map stays locked until taaed(1)
        // confirms it.
        var screen = game.Run("click Select_Map_" + map + ".select_map", "show");
        Assert.Contains("[image] img_map_" + map + ": sprite_img_ghofl", screen);
        Assert.Contains("[panel] panel_soal", screen);

        screen = game.Run("click Select_Map_" + map + ".taaed(1)", "wait 0.1", "show");
        Assert.Contains("[image] img_map_" + map + ": sprite_img_asli", screen);
        Assert.DoesNotContain("[panel] panel_soal", screen);
        Assert.True(Game.Load("__GH") < 1000000);
        // The value 110 is what marks a map unlocked. After the 2.5 s wait the Loading scene opens
        // with the map's battle scene as its target.
        Assert.Equal(110, Game.Load("__map" + map));
        game.Run("wait 2.5");
        Assert.Equal("Loading", Engine.SceneName);
        Assert.Equal("Main_" + map, open_scene.target_scene);
    }

    [Fact]
    public void Too_little_loot_keeps_the_map_locked()
    {
        using var game = new Game();
        game.Run("wait 2");
        Game.Save("__GH", 10);
        // With 10 loot the confirm fails, so the scene stays Menu and the loot is untouched.
        var screen = game.Run("click Select_Map_2.select_map", "click Select_Map_2.taaed(1)", "wait 3", "show");
        Assert.Contains("[panel] panel_kam_bood_ghanimat", screen);
        Assert.Contains("[image] img_map_2: sprite_img_ghofl", screen);
        Assert.Contains("txt_gh: 10", screen);
        Assert.Equal("Menu", Engine.SceneName);
    }

    // J12, J13, J14: each "not enough" panel closes with its button.
    [Theory]
    [InlineData("Select_Map_2.taaed(1)", "panel_kam_bood_ghanimat")]
    [InlineData("kharid.kharid_tir_rpg", "panel_kambod")]
    [InlineData("Convert_GH_SH.kharid", "shojaat_kam_ast")]
    public void A_not_enough_panel_closes(string buy, string panel)
    {
        using var game = new Game();
        // Opening map 2's question and choosing rate 4 first means each buy button in the theory
        // is reachable. Dropping loot to 10 afterwards makes every buy fail.
        game.Run("wait 2", "click Select_Map_2.select_map", "click Convert_GH_SH.clid_1(4)");
        Game.Save("__GH", 10);
        Assert.Null(GameObject.Find(panel));
        game.Run("click " + buy, "wait 3");
        Assert.NotNull(GameObject.Find(panel));
        game.Run("click active_deactive.__de_active_deactive(" + panel + ")");
        Assert.Null(GameObject.Find(panel));
    }

    [Fact]
    public void An_unlocked_map_opens_without_asking()
    {
        using var game = new Game();
        game.Run("wait 2");
        // A map already stored as 110 skips the question and goes straight to loading its scene.
        Game.Save("__map4", 110);
        Assert.DoesNotContain("[panel] panel_soal", game.Run("click Select_Map_4.select_map", "show"));
        game.Run("wait 2.5");
        Assert.Equal("Main_4", open_scene.target_scene);
    }

    // J15
    [Fact]
    public void A_pack_is_left_unpaid_and_a_market_purchase_credits_it()
    {
        using var game = new Game();
        // Starting a purchase alone credits nothing, so loot stays at the fresh-game 2000.
        var output = game.Run("wait 4", "click GameHandler.BuyGame(SG500002)", "wait 2", "show");
        Assert.Contains("purchase of SG500002 started; not paid", output);
        Assert.Contains("txt_ghanimat: 2000", output);

        // The pack adds 50000, giving 52000. It alone sets f_kharid to 110 and __DO to 1; the
        // other packs leave __DO unset.
        Purchase(StoreAssets.SG500002);
        Assert.Contains("txt_ghanimat: 52000", game.Run("wait 3", "show"));
        Assert.Equal(110, Game.Load("f_kharid"));
        Assert.Equal(1, Game.Load("__DO"));
    }

    [Theory]
    [InlineData("Coin10000", 10000)]
    [InlineData("SG30000", 30000)]
    [InlineData("SG50000", 50000)]
    [InlineData("SG100000", 100000)]
    [InlineData("SG400000", 400000)]
    public void Each_pack_credits_its_loot(string item, int loot)
    {
        using var game = new Game();
        game.Run("wait 5");
        Game.Save("__GH", 5);
        // The good is looked up by its ItemId among the store's goods. Loot rises by exactly the
        // pack's amount from a base of 5.
        Purchase(System.Array.Find(new StoreAssets().GetGoods(), g => g.ItemId == item));
        Assert.Equal(5 + loot, Game.Load("__GH"));
        Assert.False(PlayerPrefs.HasKey("__DO"));
    }

    [Fact]
    public void A_purchase_after_the_menu_opens_again_credits_once()
    {
        using var game = new Game();
        game.Run("wait 5");
        Engine.LoadScene("Menu");
        game.Run("wait 4");
        // After the menu has opened twice, one purchase gives 2000 + 10000 = 12000. A handler left
        // over from the first menu would have credited twice, giving 22000.
        Purchase(StoreAssets.SG10000);
        Assert.Equal(12000, Game.Load("__GH"));
    }

    // J16: the reward button pays once and closes its popup.
    [Fact]
    public void A_finished_ad_adds_its_loot_once()
    {
        using var game = new Game();
        // Before an ad is shown, the reward button is inactive.
        Assert.Contains("no active button Test.Add_Daraei", game.Run("wait 2", "click Test.Add_Daraei"));
        // The first reward click pays 400 (2000 → 2400) and removes the button, so the second
        // click finds it inactive.
        var output = game.Run("click Test.Show", "wait 2", "click Test.Add_Daraei", "wait 2", "click Test.Add_Daraei", "wait 2", "show");
        Assert.Contains("[tapsell] showing ad", output);
        Assert.Contains("no active button Test.Add_Daraei", output);
        Assert.Contains("txt_ghanimat: 2400", output);
    }

    // J17
    [Fact]
    public void The_menu_enables_the_banner_and_shows_a_full_screen_ad_on_return()
    {
        // A null target stands for the first menu start, when only the banner is enabled. Setting
        // "Menu" before reloading stands for coming back from another scene.
        open_scene.target_scene = null;
        using var game = new Game();
        var output = game.Run("wait 4");
        Assert.Contains("enableBannerAds()", output);
        Assert.DoesNotContain("createBannerAds", output);
        Assert.DoesNotContain("Interstitial", output);

        open_scene.target_scene = "Menu";
        Engine.LoadScene("Menu");
        output = game.Run("wait 1");
        Assert.Contains("prepareInterstitial(ir.adad.client.InterstitialAdListener)", output);
        Assert.DoesNotContain("showInterstitial", output);
        // The full-screen ad is prepared within the first second and shown only after about
        // another 1.5 s.
        Assert.Contains("showInterstitial(", game.Run("wait 1.5"));
    }

    [Fact]
    public void A_battle_creates_the_banner_and_turns_it_off()
    {
        using var game = new Game();
        var output = game.Run("wait 2", "click open_scene.open(Main)", "wait 7");
        Assert.Equal("Main", Engine.SceneName);
        // The banner is created during the battle's load, and it must be disabled somewhere after
        // that point in the output.
        int created = output.IndexOf("createBannerAds(");
        Assert.True(created > 0);
        Assert.Contains("disableBannerAds()", output.Substring(created));
    }

    // J18
    [Fact]
    public void Rating_marks_the_player_and_opens_the_store_page()
    {
        using var game = new Game();
        var output = game.Run("wait 2", "click Sabt_Nazar.Nazar");
        // Rating saves 110 under hami before the store page opens.
        Assert.Equal(110, Game.Load("hami"));
        Assert.Contains("parse(\"bazaar://details?id=ir.Prirelia.SarbazaneGomnam\")", output);
        Assert.Contains("setPackage(\"com.farsitel.bazaar\")", output);
        Assert.Contains("startActivity(android.content.Intent)", output);
    }

    [Theory]
    [InlineData("i\tmoj\t30\n", true)]
    [InlineData("i\tmoj\t29\n", false)]
    [InlineData("i\tmoj\t40\ni\tenteshar\t1\n", false)]
    public void The_share_panel_asks_from_wave_30_until_declined(string prefs, bool asks)
    {
        // The panel appears at wave 30 or more, and only while enteshar is unset: 29 is too low,
        // and 40 with enteshar set stays hidden.
        using var game = new Game(prefs);
        Assert.Equal(asks, game.Run("wait 2", "show").Contains("[panel] panel_enteshar"));
    }

    [Fact]
    public void The_share_panel_asks_once_a_run_and_never_after_no()
    {
        using var game = new Game("i\tmoj\t30\n");
        var output = game.Run("wait 2", "click enteshar.enteshar_dar_fazaye_majazi", "show");
        Assert.Contains("setType(\"text/plain\")", output);
        Assert.Contains("startActivity(android.content.Intent)", output);
        Assert.DoesNotContain("[panel] panel_enteshar", output);
        Engine.LoadScene("Menu");
        Assert.DoesNotContain("[panel] panel_enteshar", game.Run("wait 1", "show"));

        // Setting the static flag back to true acts as a new run. After "never" is clicked, even a
        // new run does not ask again.
        enteshar.active = true;
        Engine.LoadScene("Menu");
        Assert.DoesNotContain("[panel] panel_enteshar", game.Run("wait 1", "click enteshar.kolan_nemikham", "show"));
        enteshar.active = true;
        Engine.LoadScene("Menu");
        Assert.DoesNotContain("[panel] panel_enteshar", game.Run("wait 1", "show"));
    }
}
