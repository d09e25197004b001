/*
 * Tests for menu start-up and general behaviour: choosing a quality tier from memory size and
 * saved frame rate, the battle effects of each tier, opening scenes through Loading, the story
 * image, clearing prefs, exiting, button press effects, the saved-number format, and the animated
 * loot counter. Each test starts a Game from an optional save string and an optional memory size,
 * runs timed commands, then checks PlayerPrefs, engine state or the printed screen. Number checks
 * depend on Game.Save writing the game's own format, which a copied or hand-edited value fails.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    // J1: the tier comes from the memory size; a saved frame rate under 30 drops one tier, one of 30
    // or more raises a middle tier once.
    [Theory]
    [InlineData(2048, null, 3, QualityLevel.Simple, 1920)]
    [InlineData(1200, null, 2, QualityLevel.Fast, 1280)]
    [InlineData(512, null, 1, QualityLevel.Fastest, 640)]
    [InlineData(2048, "20", 2, QualityLevel.Fast, 1280)]
    [InlineData(1200, "45", 3, QualityLevel.Simple, 1920)]
    public void Quality_tier_follows_memory_and_frame_rate(int memory, string minFrame, int tier, QualityLevel level, int width)
    {
        // The second argument is the memory size. 2048 gives tier 3, 1200 tier 2 and 512 tier 1. A
        // saved minimum frame rate of 20 drops 3 to 2, and 45 raises 2 to 3. The screen width
        // follows the tier: 1920, 1280 or 640.
        using var game = new Game(minFrame == null ? null : "f\tmin_frem\t" + minFrame + "\n", memory);
        game.Run("wait 2");
        Assert.Equal("Menu", Engine.SceneName);
        Assert.Equal(tier, PlayerPrefs.GetInt("sath"));
        Assert.Equal(level, QualitySettings.currentLevel);
        Assert.Equal(width, Screen.width);
    }

    // J1: in battle the water takes the tier's texture size, the grass shows from the middle tier,
    // the colour effect only at the top one.
    [Theory]
    [InlineData(2048, true, true)]
    [InlineData(512, false, false)]
    public void A_battle_sets_water_grass_and_colour_effect_by_tier(int memory, bool grass, bool colour)
    {
        using var game = new Game(memory: memory);
        game.Battle();
        // Water uses a texture size of 512 at the top tier and 1 at the lowest.
        Assert.Equal(memory == 2048 ? 512 : 1, Object.FindObjectOfType<UnityStandardAssets.Water.Water>().textureSize);
        Assert.Equal(grass, GameObject.Find("chaman") != null);
        Assert.Equal(colour, Object.FindObjectOfType<AmplifyColorEffect>().enabled);
    }

    // J2
    [Fact]
    public void Open_shows_loading_then_opens_the_Loading_scene()
    {
        using var game = new Game();
        game.Run("wait 2");
        // Clicking shows the loading image at once, but the scene changes only after the 2.5 s
        // wait.
        Assert.Contains("[image] Loading:", game.Run("click open_scene.open(Main)", "show"));
        game.Run("wait 2.5");
        Assert.Equal("Loading", Engine.SceneName);
        Assert.Equal("Main", open_scene.target_scene);
    }

    // The story image fades in and out from each start of the menu, however long the game has run.
    [Fact]
    public void The_story_image_fades_in_and_out_after_a_later_menu_start()
    {
        using var game = new Game();
        // After ten seconds of play the menu is reloaded. The image must be visible again within 2
        // s and gone after 6 more.
        game.Run("wait 10");
        Engine.LoadScene("Menu");
        game.Run("wait 2");
        Assert.True(GameObject.Find("image_revyat").GetComponent<Image>().color.a > 0.2f);
        game.Run("wait 6");
        Assert.Null(GameObject.Find("image_revyat"));
    }

    [Fact]
    public void Open_clear_keeps_only_the_quality_settings()
    {
        using var game = new Game("s\tend_set_q\tdone\ni\tlevel_q\t2\nf\tmin_frem\t40\ni\t__GH\t700\n");
        // The clear drops loot but keeps the three quality keys with their types: a string, an int
        // and a float.
        game.Run("wait 2", "click open_scene.open_clear(Menu)");
        Assert.False(PlayerPrefs.HasKey("__GH"));
        Assert.Equal("done", PlayerPrefs.GetString("end_set_q"));
        Assert.Equal(2, PlayerPrefs.GetInt("level_q"));
        Assert.Equal(40f, PlayerPrefs.GetFloat("min_frem"));
        game.Run("wait 2.5");
        Assert.Equal("Loading", Engine.SceneName);
    }

    [Fact]
    public void Escape_opens_the_exit_panel_and_exit_ends_the_game()
    {
        using var game = new Game();
        Assert.DoesNotContain("[panel] panel_exit_app", game.Run("wait 2", "show"));
        Assert.Contains("[panel] panel_exit_app", game.Run("key Escape", "show"));
        Assert.DoesNotContain("[panel] panel_exit_app", game.Run("click open_scene.de_active_panel(panel_exit_app)", "wait 0.2", "show"));
        // Exit is inactive until Escape has opened the panel again. Clicking it then ends the
        // game.
        Assert.Contains("no active button", game.Run("click open_scene.Exit_app"));
        game.Run("key Escape", "click open_scene.Exit_app", "wait 1");
        Assert.True(game.Commands.Ended);
    }

    [Fact]
    public void A_pressed_button_shrinks_and_grows_back_on_release()
    {
        using var game = new Game();
        game.Run("wait 2");
        var button = GameObject.Find("open_scene.active_panel(panel_exit_app)").transform;
        game.Run("click efect_key.efect_down(" + button.name + ")", "wait 0.2");
        // Pressing scales the button to 0.88, and releasing restores it exactly to one.
        Assert.Equal(0.88f, button.localScale.x, 3);
        game.Run("click efect_key.efect_up(" + button.name + ")", "wait 0.2");
        Assert.Equal(Vector3.one, button.localScale);
    }

    // J3
    [Fact]
    public void A_saved_number_reads_back_and_a_copied_or_edited_one_reads_zero()
    {
        using var game = new Game();
        game.Run("wait 2");
        Game.Save("__GH", 4321);
        Game.Save("__SH", 55);
        var screen = game.Run("wait 0.1", "show");
        Assert.Contains("txt_gh: 4321", screen);
        Assert.Contains("txt_sh: 55", screen);

        // Copying __SH's stored string into __SH__2, or writing an arbitrary digit string into
        // __GH, makes both values read 0, and the screen shows "ban".
        PlayerPrefs.SetString("__SH__2", PlayerPrefs.GetString("__SH"));
        PlayerPrefs.SetString("__GH", "1111111111111111111");
        screen = game.Run("wait 0.1", "show");
        Assert.Contains("txt_gh: 0", screen);
        Assert.Contains("txt_sh: 0", screen);
        Assert.Contains("ban", screen);
    }

    [Fact]
    public void A_save_from_another_device_reads_zero()
    {
        using var game = new Game(memory: 2048);
        game.Run("wait 2");
        Game.Save("__GH", 900);
        // The memory size changes after saving, so a value written under 2048 reads 0.
        SystemInfo.SetSystemMemorySize(512);
        Assert.Contains("txt_gh: 0", game.Run("wait 0.1", "show"));
    }

    [Fact]
    public void Plain_numbers_of_an_old_save_become_the_save_format_once()
    {
        using var game = new Game("i\t__GH\t1500\ni\t__SH\t300\ni\tmoj\t7\n");
        var screen = game.Run("wait 2", "show");
        Assert.Contains("txt_ghanimat: 1500", screen);
        Assert.Contains("txt_shojaat: 300", screen);
        // The plain int 1500 is replaced by the string format, so GetInt now gives 0 and __GH__2
        // is filled in.
        Assert.Equal(0, PlayerPrefs.GetInt("__GH"));
        Assert.True(PlayerPrefs.GetString("__GH__2").Length > 1);
        var saved = PlayerPrefs.GetString("__GH");

        Engine.LoadScene("Menu");
        game.Run("wait 2");
        // A second start leaves the stored string unchanged, so the conversion happens only once.
        Assert.Equal(saved, PlayerPrefs.GetString("__GH"));
        Assert.Contains("txt_gh: 1500", game.Run("show"));
    }

    // J11
    [Fact]
    public void Menu_shows_saved_loot_and_courage_and_counts_to_a_new_value()
    {
        using var game = new Game("i\t__GH\t1500\ni\t__SH\t300\ni\tmoj\t12\n");
        var screen = game.Run("wait 2", "show");
        Assert.Contains("txt_ghanimat: 1500", screen);
        // What the first 12 waves pay in loot, as Calculator_Ghanimat reckons it at the menu's start.
        Assert.Contains("2374", screen.Split('\n'));
        Game.Save("__GH", 4200);
        // Right after a save the counter still shows the old value, and it reaches 4200 only by
        // counting up over the next 2 s.
        Assert.DoesNotContain("txt_ghanimat: 4200", game.Run("show"));
        Assert.Contains("txt_ghanimat: 4200", game.Run("wait 2", "show"));
        Game.Save("__GH", 3000);
        Assert.Contains("txt_ghanimat: 3000", game.Run("wait 3", "show"));
    }

    [Fact]
    public void Manager_copies_every_reward_rate()
    {
        // The static fields are set to other values first, so the asserted 10, 100 and 0 can only
        // come from the manager starting up.
        manager.ghanimat_tamam_kardan_moj_jam = 0;
        manager.counter_koshtan = 5;
        using var game = new Game();
        game.Run("wait 0.1");
        Assert.Equal(10, manager.ghanimat_tamam_kardan_moj_jam);
        Assert.Equal(100, manager.ghanimat_tamam_kardan_moj);
        Assert.Equal(0, manager.counter_koshtan);
    }
}
