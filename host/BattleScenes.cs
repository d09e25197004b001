// The battle scenes Main, Main_2, Main_3 and Main_4: one map each, built alike; the scene's name
// picks the wave counter (moj, moj2, moj3, moj4), and Main_4 has the zombie and the props too.
using System.Linq;
using UnityEngine;

public static partial class Scenes
{
    /// <summary>
    /// The position of each name is its weapon id. Gun's arrays, the hand guns (the first five),
    /// the reload and shoot clips and the __set_guns buttons all follow this order.
    /// </summary>
    static readonly string[] gunNames = { "kolt", "ak47", "rpg", "rpk", "svd", "narenjak", "j3", "kheybar", "narenjakandaz", "mp5" };

    /// <summary>
    /// Builds a battle scene in a fixed order. The player comes first because the enemies and items
    /// need its controller. The enemies come before the items, so the GameObject.Find("temp") call
    /// there finds the spawner's container rather than making a new one. BattleProps runs last,
    /// only for Main_4.
    /// </summary>
    static void Battle()
    {
        var scripts = GameScripts();
        var open = OpenScene();
        Click("open_scene.open(Menu)", () => open.open("Menu"));
        var pc = BattlePlayer();
        var quality = scripts.AddComponent<Set_Quality_oto>();
        // The color effect sits on the player camera, so BattlePlayer must run before this line.
        quality.amplifycoloreffect = pc.PCamera.gameObject.AddComponent<AmplifyColorEffect>();
        quality.wtr = Obj("Water").AddComponent<UnityStandardAssets.Water.Water>();
        quality.chaman = Obj("chaman");
        // The banner made in battle is turned off during play.
        var adad = Obj("AdadPlugin").AddComponent<AdadPlugin>();
        var banner = Obj("adadmanager").AddComponent<adadmanager>();
        (banner.adadd, banner.DeActive) = (adad, true);
        BattleEnemies(pc);
        BattleItems(scripts, pc);
        // The last map has the patch of ground with the zombie and the props beside the battle.
        if (Engine.SceneName == "Main_4") BattleProps(scripts, pc);
    }

    /// <summary>The soldier, the camera that follows him, his weapons and the HUD.</summary>
    static TPSA_PlayerController BattlePlayer()
    {
        var player = new GameObject("Player", typeof(Animator), typeof(CapsuleCollider)) { tag = "Player" };
        player.GetComponent<CapsuleCollider>().center = new Vector3(0, 1, 0);
        var spine = Obj("MiddleSpine", player.transform);
        spine.transform.localPosition = new Vector3(0, 1.2f, 0);

        var cam = new GameObject("MainCamera", typeof(Camera), typeof(AudioListener)) { tag = "MainCamera" };
        var view = cam.AddComponent<TPSA_PlayerCamera>();
        view.Player = player.transform;
        cam.AddComponent<SphereCollider>().isTrigger = true;
        cam.GetComponent<SphereCollider>().radius = 1.5f;
        // A kinematic Rigidbody with a trigger sphere of radius 1.5 lets the camera take part in
        // trigger contacts without physics moving it.
        cam.AddComponent<Rigidbody>().isKinematic = true;
        var shake = cam.AddComponent<larzesh_camera>();
        shake.blood = Obj("blood_larzesh", Canvas).AddComponent<UnityEngine.UI.Image>();
        shake.blood.gameObject.SetActive(false);
        Fill(shake);
        // Both blood speeds are set after Fill, so they are 0.1 whatever Fill leaves.
        shake.blood_speed_on = shake.blood_speed_off = 0.1f;

        var weapons = Obj("Weapons", player.transform).AddComponent<TPSA_WeaponController>();
        // Select's index becomes the weapon id, so weapon i is gunNames[i].
        weapons.Weapons = gunNames.Select((name, i) => Gun(name, i, player.transform)).ToArray();

        var aim = player.AddComponent<TPSA_AimController>();
        aim.MiddleSpine = spine.transform;
        aim.PCamera = view;
        var pc = Put<TPSA_PlayerController>(player);
        pc.PWController = weapons;
        pc.PCamera = view;
        pc.AimController = aim;
        // A camera that keeps the soldier in view.
        var watch = new GameObject("LookAt_camera", typeof(Camera)).AddComponent<LookAt_camera>();
        watch.transform.position = new Vector3(0, 6, -8);
        watch.character = player.transform;
        var hands = Put<IK_Dast_Chsp>(player);
        // Take(5) gives the models of ids 0 to 4: kolt, ak47, rpg, rpk and svd. Each gets a
        // makan_dast child at its own origin.
        hands.guns = weapons.Weapons.Take(5).Select(w => w.WeaponGM).ToArray();
        hands.makan_dast = hands.guns.Select(g => Obj("makan_dast", g.transform).transform).ToArray();
        Put<joon_bazikon>(player);

        var gui = Put<TPSA_PlayerGUI>("TPSA_PlayerGUI");
        gui.PController = pc;
        // Four textures, WeaponBullets_0 to WeaponBullets_3.
        gui.WeaponBullets = Enumerable.Range(0, 4).Select(i => (Texture)Asset(typeof(Texture), "WeaponBullets_" + i)).ToArray();
        var reload = Put<reload_gun>("reload_gun");
        reload.PWController = weapons;
        reload.pw = pc;
        // The reload and shoot clip arrays follow gunNames, so clip i belongs to weapon id i.
        reload.ac = gunNames.Select(n => (AudioClip)Asset(typeof(AudioClip), "reload_" + n)).ToArray();
        reload.ac_shoot = gunNames.Select(n => (AudioClip)Asset(typeof(AudioClip), "shoot_" + n)).ToArray();
        var select = Put<_select_gun>("_select_gun");
        select.t_pc = pc;
        var hits = Put<TPSA_HitParticle>("TPSA_HitParticle");
        // The health bar image helal sits under parent_helal, on the Canvas.
        hits.blood_speed_on = hits.blood_speed_off = 0.1f;
        hits.parent_helal = Obj("parent_helal", Canvas).transform;
        Obj("helal", hits.parent_helal).AddComponent<UnityEngine.UI.Image>();

        Click("TPSA_PlayerController.click_neshastan", pc.click_neshastan);
        Click("reload_gun.click_kheshab_avaz_kardan", reload.click_kheshab_avaz_kardan);
        Click("reload_gun.__start", reload.__start);
        for (int i = 0; i < gunNames.Length; i++)
        {
            // C#'s for loop shares one variable across iterations. Without this copy, every button
            // would call __set_guns(10) after the loop ends.
            int gun = i;
            Click("_select_gun.__set_guns(" + gun + ")", () => { select.__set_guns(gun); pc.ChangeWeapon(gun); });
        }
        return pc;
    }

    /// <summary>One weapon of the soldier: its model in his hands, its magazine, its shots.</summary>
    static TPSA_WeaponConfig Gun(string name, int id, Transform player)
    {
        // Both arrays are indexed by id. For example, id 1 (ak47) has 30 rounds and
        // tir_counter_dead 3, and id 4 (svd) has 7 and 1.
        int[] magazine = { 7, 30, 1, 75, 7, 1, 20, 30, 6, 30 };
        int[] kill = { 4, 3, 1, 3, 1, 1, 3, 3, 1, 4 };
        var bullet = new[] { TPSA_BulletType.Type.Pistol, TPSA_BulletType.Type.AK47, TPSA_BulletType.Type.RocketLauncher,
            TPSA_BulletType.Type.AK47, TPSA_BulletType.Type.Sniper, TPSA_BulletType.Type.Grenade, TPSA_BulletType.Type.M4A1,
            TPSA_BulletType.Type.AK47, TPSA_BulletType.Type.Grenade, TPSA_BulletType.Type.UMP45 }[id];
        var model = Obj(name, player);
        model.transform.localPosition = new Vector3(0.3f, 1.3f, 0.4f);
        model.SetActive(false);
        var w = new TPSA_WeaponConfig
        {
            Name = name, WeaponId = id, BulletType = bullet, HasWeapon = true, WeaponGM = model, Weapon = model.transform,
            MaxBullets = magazine[id], tir_counter_dead = kill[id], ShootRange = 300, Power = 40, Damage = 10,
            Timeouttir = bullet == TPSA_BulletType.Type.Pistol || bullet == TPSA_BulletType.Type.Sniper ? 0.5f : 0.1f,
            FireType = TPSA_FireType.Type.Raycast, WeaponGUI = (Texture)Asset(typeof(Texture), "gui_" + name),
        };
        // rpg, narenjak and narenjakandaz (ids 2, 5, 8) override the raycast fire and the timeout
        // set above. They fire a trigger object once a second from the model's position.
        if (id == 2 || id == 5 || id == 8)
        {
            w.FireType = TPSA_FireType.Type.Physics;
            w.Timeouttir = 1;
            w.PhysicsFireObjectPosition = model.transform;
            w.PhysicsFireObject = Engine.Prefab(() =>
            {
                var shot = new GameObject(name + "_tir", typeof(rpg_barkhord));
                shot.AddComponent<SphereCollider>().radius = 0.2f;
                shot.GetComponent<SphereCollider>().isTrigger = true;
                shot.AddComponent<Rigidbody>().useGravity = false;
                var barkhord = shot.GetComponent<rpg_barkhord>();
                barkhord.tank_sokhte = Wreck();
                Fill(barkhord);
                // The two flags tell the grenade (id 5) and the launcher (id 8) apart from the
                // rpg, which has both false.
                barkhord.bool_narenjak = id == 5;
                barkhord.bool_narenjak_andaz = id == 8;
                barkhord.time_particle = 1;
                barkhord.speed_curve = barkhord.speed_curve_narenjak_andaz = 1;
                return shot;
            });
        }
        return w;
    }

    /// <summary>A wrecked tank, put where a tank is destroyed: its hull and turret fade out.</summary>
    static GameObject Wreck() => Engine.Prefab(() =>
    {
        var wreck = new GameObject("tank_sokhte", typeof(reduce_color_tank_leh));
        foreach (var part in new[] { "Main_Turret", "badane" }) Obj(part, wreck.transform).AddComponent<MeshRenderer>();
        return wreck;
    });
}
