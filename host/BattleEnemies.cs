// The enemies of the battle scenes: the wave spawner, its doors and points, the enemy soldiers and
// tanks it copies, and their shots. The soldier stands at the origin looking along +z; the enemies
// come from +z.
using System.Linq;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// Builds the enemy spawner and fills its fields: the aim point, three sets of placed points,
    /// four lola_dar components and three prefabs made by Soldier and Tank. The loop after Fill
    /// reads the spawner's txt_ fields and panel_emtiazat_kasb_shode, and nothing earlier in this
    /// method assigns them, so Fill has to run before that loop.
    /// </summary>
    static void BattleEnemies(TPSA_PlayerController pc)
    {
        var player = pc.transform;
        var temp = Obj("temp");
        var aimPoint = Obj("mahal_character");
        // With the soldier at the origin facing +z, this point sits at head height two units
        // behind him.
        aimPoint.transform.position = new Vector3(0, 1.7f, -2);

        var spawner = Obj("ijad_doshman").AddComponent<ijad_doshman>();
        spawner.temp = temp;
        spawner.mahal_character = aimPoint.transform;
        // Three spawn points at z = 60: i = 0, 1, 2 give x = -10, 0, 10.
        spawner.makan_ijad = Points("makan_ijad", 3, i => new Vector3(-10 + 10 * i, 0, 60));
        // Seven points from x = -15 to 15 in steps of 5 at z = 40. The maghsad set on the next
        // line uses the same x values five units nearer the soldier, at z = 35.
        spawner.mabda = Points("mabda", 7, i => new Vector3(-15 + 5 * i, 0, 40));
        spawner.maghsad = Points("maghsad", 7, i => new Vector3(-15 + 5 * i, 0, 35));
        // Range(3, 4) yields 3, 4, 5, 6, which gives the names lola3 to lola6. The next line
        // assigns them to the four fields in that same order.
        var doors = Enumerable.Range(3, 4).Select(i => Obj("lola" + i).AddComponent<lola_dar>()).ToArray();
        (spawner.lola3, spawner.lola4, spawner.lola5, spawner.lola6) = (doors[0], doors[1], doors[2], doors[3]);
        // The callback runs inside Soldier after the body, head and animator exist but before
        // doshman_deed and the rifle are added. This kind walks within x -10..10 and z 20..35,
        // which lies between the soldier and the mabda points at z = 40.
        spawner.doshman = Engine.Prefab(() => Soldier("doshman", pc, s =>
        {
            var walk = s.AddComponent<doshman_nev>();
            walk.character_asli = player;
            (walk.x_min, walk.x_max, walk.z_min, walk.z_max) = (-10, 10, 20, 35);
            s.AddComponent<lookat_doshman>().character_asli = player;
        }));
        // The second kind gets doshman_nev_2 with no walking bounds set here, and lookat_doshman2
        // instead of lookat_doshman.
        spawner.doshman_2 = Engine.Prefab(() => Soldier("doshman_2", pc, s =>
        {
            s.AddComponent<doshman_nev_2>();
            s.AddComponent<lookat_doshman2>().character_asli = player;
        }));
        spawner.tank = Engine.Prefab(() => Tank(player));
        // The tank prefab sits at z = 80, behind the soldiers' spawn points at z = 60.
        spawner.tank.transform.position = new Vector3(0, 0, 80);
        Fill(spawner);
        foreach (var text in new[] { spawner.txt_head_shoot, spawner.txt_koshtan, spawner.txt_enfejar_tank, spawner.txt_tamam_kardan_moj, spawner.txt_head_shoot_posht_sar_ham })
        {
            text.gameObject.AddComponent<efect>();
            text.transform.SetParent(spawner.panel_emtiazat_kasb_shode.transform);
        }
        // The points panel gets its own efect as well as each text placed under it.
        spawner.panel_emtiazat_kasb_shode.AddComponent<efect>();
        var banner = Obj("panel_moj", Canvas);
        banner.AddComponent<efect>();
        spawner.show_text_next_moj.transform.SetParent(banner.transform);
    }

    /// <summary>
    /// Makes count objects named name_0, name_1 and so on, each placed at at(i). The array keeps
    /// index order, so element i is the point for i, and a count of 0 gives an empty array.
    /// </summary>
    static Transform[] Points(string name, int count, System.Func<int, Vector3> at) =>
        Enumerable.Range(0, count).Select(i =>
        {
            var point = Obj(name + "_" + i).transform;
            point.position = at(i);
            return point;
        }).ToArray();

    /// <summary>An enemy soldier: body and head to be hit, a health bar, a rifle whose shots fly at
    /// the soldier, and a ragdoll for his death.</summary>
    static GameObject Soldier(string name, TPSA_PlayerController pc, System.Action<GameObject> walk)
    {
        // The body box spans y 0 to 1.5 (center 0.75, height 1.5). The head sphere below is
        // centered at 1.75 with radius 0.25, so it covers 1.5 to 2.0, just above the box. Its own
        // tag, Enemy_head, tells head hits apart from body hits.
        var s = new GameObject(name, typeof(BoxCollider), typeof(Animator), typeof(NavMeshAgent)) { tag = "Enemy" };
        var body = s.GetComponent<BoxCollider>();
        (body.center, body.size) = (new Vector3(0, 0.75f, 0), new Vector3(0.8f, 1.5f, 0.6f));
        var head = Obj("sar", s.transform);
        head.tag = "Enemy_head";
        var skull = head.AddComponent<SphereCollider>();
        (skull.center, skull.radius) = (new Vector3(0, 1.75f, 0), 0.25f);
        walk(s);

        var deed = s.AddComponent<doshman_deed>();
        deed.tpsa_player = pc;
        // The health bar point is at 2.3, above the top of the head at 2.0.
        deed.navar_khoon = Obj("navar_khoon", s.transform).transform;
        deed.navar_khoon.localPosition = new Vector3(0, 2.3f, 0);
        deed._ragdoll = Engine.Prefab(() =>
        {
            var ragdoll = new GameObject(name + "_ragdoll");
            // The ragdoll carries a single bone Rigidbody as its rg array.
            ragdoll.AddComponent<RagDoll>().rg = new[] { Obj("bone", ragdoll.transform).AddComponent<Rigidbody>() };
            return ragdoll;
        });

        var rifle = s.AddComponent<tir_zadan_doshman>();
        rifle.makan_tir = Obj("makan_tir", s.transform).transform;
        // The shots start half a unit in front of the soldier at chest height, 1.5.
        rifle.makan_tir.localPosition = new Vector3(0, 1.5f, 0.5f);
        rifle.muzeel = Obj("muzeel", s.transform);
        (rifle.time_delay_min, rifle.time_delay_max) = (2, 4);
        rifle.line_renderer = Engine.Prefab(() =>
        {
            // The shot has gravity off, so its Rigidbody does not pull it down. The
            // shoot_line_renderer on it carries a speed of 60.
            var shot = new GameObject("tir_doshman", typeof(Rigidbody), typeof(LineRenderer));
            shot.GetComponent<Rigidbody>().useGravity = false;
            var line = shot.AddComponent<shoot_line_renderer>();
            line.hadaf_tir = Obj("hadaf_tir", shot.transform).transform;
            (line._x, line._y, line._z, line.speed) = (0, 1, 0, 60);
            return shot;
        });
        return s;
    }

    /// <summary>A tank: it drives to a firing place, turns its turret to the soldier and fires shells
    /// at the camera.</summary>
    static GameObject Tank(Transform player)
    {
        // The hull box is 3 by 2 by 5 with its center at y = 1, so it spans y 0 to 2.
        var t = new GameObject("tank", typeof(BoxCollider), typeof(NavMeshAgent), typeof(counter_tir_to_tank)) { tag = "tank" };
        t.GetComponent<BoxCollider>().size = new Vector3(3, 2, 5);
        t.GetComponent<BoxCollider>().center = new Vector3(0, 1, 0);
        var root = Obj("root", t.transform);
        var turret = Obj("look_at", root.transform).transform;
        var aim = Obj("look_at_temp", root.transform).transform;
        var obstacle = Obj("nav_obstacle", t.transform);
        // The obstacle object starts inactive and is handed to the drive component in both
        // branches.
        obstacle.SetActive(false);
        // Only the scene named Main roams a random box of x -15..15 and z 45..55. Every other
        // scene gets tank_nev2 with two fixed destinations.
        if (Engine.SceneName == "Main")
        {
            var drive = t.AddComponent<tank_nev>();
            (drive._character, drive.look_at, drive.look_at_temp, drive.nav_obstacle) = (player, turret, aim, obstacle.transform);
            (drive.x_min, drive.x_max, drive.z_min, drive.z_max) = (-15, 15, 45, 55);
        }
        else
        {
            var drive = t.AddComponent<tank_nev2>();
            (drive._character, drive.look_at, drive.look_at_temp, drive.nav_obstacle) = (player, turret, aim, obstacle.transform);
            // i = 0 gives x = -12 and i = 1 gives x = 12, both at z = 50.
            drive.maghsad_tankha = Points("maghsad_tank", 2, i => new Vector3(-12 + 24 * i, 0, 50));
        }
        t.AddComponent<speed_tank>();

        var gun = t.AddComponent<tirzadan_tank>();
        // The shell point is a child of the turret, 1.5 up and 3 ahead, so it turns with the
        // turret.
        gun.mahal_golole = Obj("mahal_golole", turret).transform;
        gun.mahal_golole.localPosition = new Vector3(0, 1.5f, 3);
        gun.fire_muzeel = Obj("fire_muzeel", turret);
        (gun.time_delay_tir_zadan_min, gun.time_delay_tir_zadan_max, gun.speed, gun.speed_action) = (3, 6, 40, 0.1f);
        gun.golole = Engine.Prefab(() =>
        {
            // The shell is a gravity-free trigger sphere with radius 0.3, tagged tir_tank.
            var shell = new GameObject("golole", typeof(Rigidbody)) { tag = "tir_tank" };
            shell.GetComponent<Rigidbody>().useGravity = false;
            shell.AddComponent<SphereCollider>().isTrigger = true;
            shell.GetComponent<SphereCollider>().radius = 0.3f;
            return shell;
        }).transform;
        return t;
    }
}
