using System.Linq;
using UnityEngine;
using Xunit;

public class BattleTests
{
    static GameObject Temp => GameObject.Find("temp");
    /// <summary>The enemy soldier nearest the soldier: nothing stands between them.</summary>
    static GameObject Nearest() =>
        Temp.transform.Cast<Transform>().Where(t => t.tag == "Enemy").OrderBy(t => t.position.magnitude).First().gameObject;

    static GameObject First(string name) => Temp.GetComponentsInChildren<Transform>().Select(t => t.gameObject).FirstOrDefault(g => g.name == name);

    /// <summary>Runs until the condition holds, a second at a time, at most seconds long.</summary>
    static bool Until(Game game, System.Func<bool> done, int seconds)
    {
        for (int i = 0; i < seconds && !done(); i++) game.Run("wait 1");
        return done();
    }

    // J21
    [Fact]
    public void A_wave_ends_when_its_enemies_and_tanks_are_gone_and_pays_its_rewards()
    {
        using var game = new Game();
        game.Battle("Main", ("moj", 1), ("__b_ak47", 300), ("__b_rpg", 5), ("__GH", 0), ("__SH", 0));
        // The map's soldiers and tanks don't end the soldier's life during the test.
        joon_bazikon.joon_jelighe = joon_bazikon.joon = 1000;
        Assert.Equal(1, ijad_doshman.shomare_moj);
        game.Run("click _select_gun.__set_guns(1)");
        Assert.True(Until(game, () =>
        {
            var tank = First("tank(Clone)");
            if (First("sar") != null) game.Run("click _select_gun.__set_guns(1)", "aim sar", "key Mouse0", "wait 0.2");
            else if (tank != null && !ijad_doshman.active_moj) game.Run("click _select_gun.__set_guns(2)", "aim tank(Clone)", "key Mouse0", "wait 2");
            return Temp.transform.childCount == 0 && !ijad_doshman.active_moj && !ijad_doshman.active_moj_tank;
        }, 90));
        var summary = game.Run("wait 3", "show");
        Assert.Contains("[panel] panel_emtiazat_kasb_shode", summary);
        Assert.True(Game.Load("__GH") >= 4 * 20 + 4 * 10 + 50 + 110);
        Assert.True(Game.Load("__SH") > 0);
        Assert.Equal(Game.Load("__SH"), Game.Load("SH_ROO"));
        game.Run("wait 8");
        Assert.Equal(2, Game.Load("moj"));
        Assert.Equal(2, ijad_doshman.shomare_moj);
        Assert.True(Until(game, () => Temp.transform.childCount > 0, 10));
    }

    // J22
    [Fact]
    public void Enemy_shots_that_reach_the_soldier_take_armour_then_health()
    {
        using var game = new Game();
        game.Battle();
        joon_bazikon.joon_jelighe = 1;
        Assert.True(Until(game, () => GameObject.Find("parent_helal") != null, 300));
        Assert.Equal(0, joon_bazikon.joon_jelighe);
    }

    // J23: body hits up to the weapon's count, a one-hit weapon, a head shot; each kill counted.
    [Theory]
    [InlineData(1, "body", 3)]
    [InlineData(4, "body", 1)]
    [InlineData(1, "sar", 1)]
    public void An_enemy_dies_after_its_hits_and_is_counted(int gun, string part, int hits)
    {
        using var game = new Game();
        game.Battle("Main", ("__b_ak47", 100), ("__b_svd", 100), ("t_d", 5), ("t_h_d", 2));
        joon_bazikon.joon_jelighe = joon_bazikon.joon = 1000;
        game.Run("click _select_gun.__set_guns(" + gun + ")");
        Assert.True(Until(game, () => GameObject.FindWithTag("Enemy") != null, 20));
        var enemy = Nearest().GetComponent<doshman_deed>();
        var target = part == "sar" ? enemy.transform.Find("sar").gameObject : enemy.gameObject;
        float bar = enemy.navar_khoon.localScale.x;
        for (int i = 1; i <= hits; i++)
        {
            Assert.True(enemy);
            // The health bar shows the hits still needed, out of its full width.
            Assert.Equal(bar * (hits - i + 1) / hits, enemy.navar_khoon.localScale.x, 4);
            game.Shoot(target);
        }
        Assert.False(enemy);
        Assert.Equal(6, Game.Load("t_d"));
        Assert.Equal(part == "sar" ? 3 : 2, Game.Load("t_h_d"));
        Assert.Equal(1, manager.counter_koshtan);
    }

    // J24
    // A crouched soldier lets the shell pass, and the next one after he stands hits him; a map
    // played before any wave of Main is saved aims its shells as at wave 1.
    [Theory]
    [InlineData(false, "Main")]
    [InlineData(true, "Main")]
    [InlineData(false, "Main_2")]
    public void A_tank_shell_at_the_camera_shakes_it_and_takes_health_unless_crouched(bool crouched, string map)
    {
        using var game = new Game();
        game.Battle(map, ("__map2", 110));
        joon_bazikon.joon_jelighe = 1000;
        if (crouched) game.Run("click TPSA_PlayerController.click_neshastan");
        int i = 0;
        while (i++ < 600 && !game.Run("wait 0.5").Contains("tir tank")) { }
        Assert.True(i < 600);
        Assert.Equal(!crouched, GameObject.Find("blood_larzesh") != null);
        Assert.Equal(crouched ? 10 : 7, joon_bazikon.joon);
        Assert.DoesNotContain(Object.FindObjectsOfType<tirzadan_tank>(), t => float.IsNaN(t.character_asli.position.x));
        if (!crouched) return;
        game.Run("click TPSA_PlayerController.click_neshastan");
        i = 0;
        while (i++ < 600 && !game.Run("wait 0.5").Contains("tir tank")) { }
        Assert.Equal(7, joon_bazikon.joon);
    }

    [Theory]
    [InlineData(2, 1)]
    [InlineData(8, 4)]
    public void A_tank_is_wrecked_by_one_rocket_or_four_launcher_grenades(int gun, int shots)
    {
        using var game = new Game();
        game.Battle("Main", ("__b_ak47", 300), ("__b_rpg", 5), ("__b_narenjakandaz", 10));
        joon_bazikon.joon_jelighe = joon_bazikon.joon = 1000;
        Assert.True(Until(game, () =>
        {
            if (First("sar") != null) game.Run("click _select_gun.__set_guns(1)", "aim sar", "key Mouse0", "wait 0.2");
            var parked = First("tank(Clone)");
            return !ijad_doshman.active_moj && First("sar") == null && parked != null && !parked.GetComponent<UnityEngine.AI.NavMeshAgent>().enabled;
        }, 60));
        var tank = First("tank(Clone)");
        game.Run("click _select_gun.__set_guns(" + gun + ")");
        for (int i = 1; i <= shots; i++)
        {
            Assert.True(tank);
            game.Run("aim tank(Clone)", "key Mouse0", "wait 2.5");
        }
        Assert.False(tank);
        Assert.Equal(1, Game.Load("t_t_d"));
        Assert.NotNull(GameObject.Find("tank_sokhte(Clone)"));
    }

    // J25: crouching puts the weapon away and keeps it; standing takes it again; a camera keeps the
    // soldier in view; the play time is added to time_c on the way out of the battle.
    [Fact]
    public void The_soldier_crouches_into_cover_and_stands_with_his_weapon()
    {
        using var game = new Game();
        game.Battle("Main", ("__b_ak47", 50));
        var pc = Object.FindObjectOfType<TPSA_PlayerController>();
        game.Run("click _select_gun.__set_guns(1)", "click TPSA_PlayerController.click_neshastan");
        Assert.True(pc.IsCrouched);
        Assert.Equal(1, TPSA_PlayerController.save_gun);
        Assert.Null(pc.PWController.CurrentSelectedWeapon);
        Assert.NotNull(GameObject.Find("object_ak47"));
        game.Run("click _select_gun.__set_guns(4)", "click TPSA_PlayerController.click_neshastan");
        Assert.False(pc.IsCrouched);
        Assert.Equal(4, pc.PWController.GetCurrentWeaponIndex());
        Assert.Equal(1, TPSA_WeaponController.tedad_tir_doshman_for_koshtan);
        var watch = GameObject.Find("LookAt_camera").transform;
        Assert.True(Vector3.Angle(watch.forward, pc.transform.position - watch.position) < 1);

        int started = TPSA_PlayerController.time_shoro;
        game.Run("wait 10", "click open_scene.open(Menu)", "wait 3");
        Assert.Equal(0, TPSA_PlayerController.time_shoro);
        Assert.InRange(PlayerPrefs.GetInt("time_c"), 11, 14);
    }

    // J26: a shot spends a bullet of the chosen weapon and saves the rest; with none left it only
    // clicks; the reload button fills the magazine from the reserve.
    [Fact]
    public void Firing_spends_and_saves_bullets_and_an_empty_weapon_only_clicks()
    {
        using var game = new Game();
        game.Battle("Main", ("__b_ak47", 32), ("__b_kolt", 0));
        var screen = game.Run("click _select_gun.__set_guns(1)", "show");
        Assert.Contains("Bullets: 32 / 30", screen);
        Assert.Contains("[image] image_ak47: sprite_ak47_rangi", screen);
        game.Run("key Mouse0", "wait 0.2", "key Mouse0", "wait 0.2");
        Assert.Equal(30, Game.Load("__b_ak47"));
        Assert.Equal(2, PlayerPrefs.GetInt("tir_c"));
        Assert.Contains("Bullets: 30 / 30", game.Run("show"));

        game.Run("click _select_gun.__set_guns(0)", "key Mouse0", "wait 0.6");
        Assert.Equal(2, PlayerPrefs.GetInt("tir_c"));
        Assert.Equal(0, Game.Load("__b_kolt"));
    }

    // J26: after the mp5, another choice leaves only the new weapon marked, standing and crouched.
    [Fact]
    public void A_weapon_chosen_after_the_mp5_is_the_only_one_shown()
    {
        using var game = new Game();
        game.Battle();
        var screen = game.Run("click _select_gun.__set_guns(9)", "click _select_gun.__set_guns(1)", "show");
        Assert.Contains("[image] image_mp5: sprite_mp5\n", screen);
        Assert.Contains("[image] image_ak47: sprite_ak47_rangi", screen);
        game.Run("click _select_gun.__set_guns(9)", "click TPSA_PlayerController.click_neshastan");
        Assert.NotNull(GameObject.Find("object_mp5"));
        game.Run("click _select_gun.__set_guns(1)");
        Assert.Null(GameObject.Find("object_mp5"));
        Assert.NotNull(GameObject.Find("object_ak47"));
    }
}
