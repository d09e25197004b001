using System.Linq;
using UnityEngine;
using Xunit;

public class BattlePropsTests
{
    static Game Battle(GameServer server, string gun = null)
    {
        var game = new Game(server: server);
        game.Run("wait 2");
        if (gun != null) Game.Save("__b_" + gun, 90);
        Game.Save("__map4", 110);
        game.Run("click Select_Map_4.select_map", "wait 4");
        // The map's enemy soldiers and tanks don't end the soldier's life during these tests.
        joon_bazikon.joon_jelighe = joon_bazikon.joon = 1000;
        return game;
    }

    static T Find<T>() where T : Object => Object.FindObjectOfType<T>();
    static int Count(string name) => Engine.AllObjects().Count(g => g.name == name);

    // J30: the zombie patrols towards the soldier, sees him, chases him and strikes once per attack.
    [Fact]
    public void Zombie_patrols_sees_chases_and_strikes_the_soldier()
    {
        using var server = new GameServer();
        using var game = Battle(server);
        var zombie = Find<TPSA_AI_BigZombieBehaviour>();
        var soldier = Find<TPSA_PlayerController>();
        game.Run("wait 3");
        Assert.Equal(TPSA_AI.States.Patrolling, zombie.Brain.State);
        game.Run("wait 2.5");
        Assert.Equal(TPSA_AI.States.Chasing, zombie.Brain.State);
        game.Run("wait 3");
        Assert.Equal(TPSA_AI.States.Attacking, zombie.Brain.State);
        Assert.Contains("[progress] HealthCircle: 0.80", game.Run("show"));
        game.Run("wait 10");
        Assert.Equal(80, soldier.Health);
    }

    // J30: sent to a place, the zombie keeps walking until it is there.
    [Fact]
    public void Zombie_sent_to_a_place_walks_there()
    {
        using var server = new GameServer();
        using var game = Battle(server);
        var zombie = Find<TPSA_AI_BigZombieBehaviour>();
        var place = zombie.transform.position + new Vector3(0, 0, -6);
        zombie.Sensor.GoToPosition = place;
        zombie.Sensor.GoTo = true;
        game.Run("wait 0.5");
        Assert.Equal(TPSA_AI.States.GoToPosition, zombie.Brain.State);
        game.Run("wait 3");
        Assert.True(Vector3.Distance(place, zombie.transform.position) < 1.5f);
    }

    // J30: a shot wounds it, and while wounded (15 s) it takes no damage; then shots kill it and
    // its body goes 13 s later.
    [Fact]
    public void A_shot_zombie_is_wounded_then_dies_and_is_removed()
    {
        using var server = new GameServer();
        using var game = Battle(server, "ak47");
        var zombie = Find<TPSA_AI_BigZombieBehaviour>();
        game.Run("click _select_gun.__set_guns(1)", "aim Zombie", "key Mouse0", "wait 0.2", "aim Zombie", "key Mouse0");
        Assert.True(zombie.IsWounded);
        Assert.Equal(90, zombie.Brain.Health);
        game.Run("wait 15");
        Assert.False(zombie.IsWounded);
        // Nine hits kill it; a shot at it as it strikes the soldier may pass its side.
        for (int i = 0; i < 40 && zombie.Brain.Alive; i++) game.Run("aim Zombie", "key Mouse0", "wait 0.2");
        Assert.False(zombie.Brain.Alive);
        Assert.Equal(TPSA_AI.States.Dead, zombie.Brain.State);
        game.Run("wait 14");
        Assert.Equal(0, Count("Zombie"));
    }

    // J31: the thrower (key S on, E off) throws objects that explode on the ground: a sound, an
    // effect that removes itself, damage (the zombie is wounded), force (the crate, held on its
    // x and z, moves up or down); the soldier, out of range, is unharmed.
    [Fact]
    public void Thrown_objects_explode_with_sound_damage_and_force_and_clear_away()
    {
        using var server = new GameServer();
        using var game = Battle(server);
        var crate = GameObject.Find("jabe").transform;
        var start = crate.position;
        game.Run("key S", "wait 1");
        Assert.True(Count("Sound ImpactAudio") > 0);
        Assert.True(Count("enfejar(Clone)") > 0);
        Assert.True(Find<TPSA_AI_BigZombieBehaviour>().IsWounded);
        Assert.Equal(100, Find<TPSA_PlayerController>().Health);
        Assert.NotEqual(start.y, crate.position.y);
        Assert.Equal((start.x, start.z), (crate.position.x, crate.position.z));
        game.Run("key E", "wait 3.5");
        Assert.Equal(0, Count("tir(Clone)") + Count("enfejar(Clone)") + Count("Sound ImpactAudio"));
    }

    // J32: key I shows the inventory; items stack, are used and moved; weapons are added and dropped;
    // a key is picked up.
    [Fact]
    public void Inventory_shows_with_I_and_keeps_items_weapons_and_keys()
    {
        using var server = new GameServer();
        using var game = Battle(server);
        Assert.DoesNotContain("Qtd:", game.Run("click TPSA_PlayerInventory.AddItem(Bandage)", "click TPSA_PlayerInventory.AddItem(Bandage)",
            "click TPSA_PlayerInventory.AddItem(BulletBox)", "click TPSA_PlayerInventory.AddWeapon(1)", "show"));
        var screen = game.Run("key I", "show");
        Assert.Contains("Qtd: 2\n", screen);
        Assert.Contains("Qtd: 30\n", screen);
        Assert.Equal(3, screen.Split("[image] InventoryImage").Length - 1);

        screen = game.Run("click TPSA_PlayerInventory.UseItem(Bandage)", "click TPSA_PlayerInventory.SetMovingItem(0)",
            "click TPSA_PlayerInventory.MoveItem(1)", "click TPSA_PlayerInventory.DropWeapon(1)", "show");
        Assert.True(screen.IndexOf("Qtd: 30\n") < screen.IndexOf("Qtd: 1\n"));
        Assert.Equal(2, screen.Split("[image] InventoryImage").Length - 1);
        Assert.False(Find<TPSA_WeaponController>().GetWeaponById(1).HasWeapon);

        game.Run("click TPSA_PlayerInventory.UseItem(Bandage)", "click TPSA_PlayerKeysController.PickupKey(1)");
        Assert.DoesNotContain("Qtd: 1\n", game.Run("show"));
        Assert.DoesNotContain("Qtd:", game.Run("key I", "show"));
        var key = Find<TPSA_PlayerKeysController>().Keys[0];
        Assert.True(key.HasKey);
        Assert.Equal(1, key.Quantity);
    }

    // J32: the weapon in hand stays; a moved item into an empty slot leaves the old one empty.
    [Fact]
    public void The_weapon_in_hand_is_not_dropped_and_a_moved_item_leaves_its_slot_empty()
    {
        using var server = new GameServer();
        using var game = Battle(server);
        game.Run("click _select_gun.__set_guns(1)", "click TPSA_PlayerInventory.AddWeapon(1)", "click TPSA_PlayerInventory.DropWeapon(1)");
        Assert.True(Find<TPSA_WeaponController>().GetWeaponById(1).HasWeapon);

        Assert.Contains("no active button TPSA_PlayerInventory.SetMovingItem(0)", game.Run("click TPSA_PlayerInventory.SetMovingItem(0)"));
        game.Run("click TPSA_PlayerInventory.AddItem(Bandage)", "key I", "click TPSA_PlayerInventory.SetMovingItem(0)", "click TPSA_PlayerInventory.MoveItem(1)");
        var items = Find<TPSA_PlayerInventory>().Items;
        Assert.True(items[0].Empty);
        Assert.False(items[1].Empty);
        Assert.Equal(2, game.Run("click TPSA_PlayerInventory.AddItem(Bandage)", "show").Split("Qtd: 2\n").Length);
    }

    // J33: a click kicks the ball; past 30 units it is put back where it lay. The frame rate label
    // and the once-a-second print run.
    [Fact]
    public void A_click_kicks_the_ball_which_is_put_back_past_its_reset_distance()
    {
        using var server = new GameServer();
        using var game = Battle(server);
        var ball = GameObject.Find("Soccer").transform;
        var start = ball.position;
        var output = game.Run("click Soccer", "show");
        Assert.True(ball.position.z > start.z && ball.position.y > start.y);
        Assert.Matches(@"\[gui\] FPS: 3\d\.\d ms \((29|30|31) fps\)", output);
        output = game.Run("wait 1");
        Assert.True(Vector3.Distance(start, ball.position) < 30);
        Assert.Contains("salam", output);

        // A ball turned to face x is kicked along x.
        ball.rotation = Quaternion.Euler(0, 90, 0);
        var turned = ball.position;
        game.Run("click Soccer");
        Assert.True(ball.position.x - turned.x > Mathf.Abs(ball.position.z - turned.z));
    }

    // J33: the shaking prop moves up and down within its range, from 0.35 s on.
    [Fact]
    public void The_shaking_prop_moves_within_its_range()
    {
        using var server = new GameServer();
        using var game = Battle(server);
        var prop = GameObject.Find("Tekan_khordan_particle").transform;
        float low = float.MaxValue, high = float.MinValue;
        for (int i = 0; i < 90; i++)
        {
            game.Run("wait 0.034");
            low = Mathf.Min(low, prop.position.y);
            high = Mathf.Max(high, prop.position.y);
        }
        Assert.InRange(low, 0.45f, 0.55f);
        Assert.InRange(high, 1.45f, 1.55f);
    }

    // J33: the scope is off while a panel that covers it (the inventory here) is open.
    [Fact]
    public void The_scope_is_off_while_the_inventory_is_open()
    {
        using var server = new GameServer();
        using var game = Battle(server);
        Assert.True(active_scope.__active_scope);
        game.Run("key I", "wait 0.1");
        Assert.False(active_scope.__active_scope);
        game.Run("key I", "wait 0.1");
        Assert.True(active_scope.__active_scope);
    }
}
