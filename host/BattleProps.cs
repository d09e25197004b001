// The battle scene's props and helpers, on a patch of ground left of the soldier: the zombie that
// patrols, senses, chases and attacks him; the thrower of objects that explode; the inventory with
// its slots and the keys; the ball, the pushable and jumpable obstacles and the small helpers.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// Layer 9 is set on the zombie's body, hand and feet, and layer 8 on the thrown tir objects.
    /// </summary>
    const int enemyLayer = 9, thrownLayer = 8;

    /// <summary>
    /// Builds the side area for Main_4: ground, AI sounds, zombie, thrower, crate, inventory, keys,
    /// ball, push and jump obstacles, shaking objects and scope panels. Most objects are placed
    /// around x = -30, left of the soldier at the origin.
    /// </summary>
    static void BattleProps(GameObject scripts, TPSA_PlayerController pc)
    {
        var ground = Obj("zamin");
        ground.tag = "Concrete";
        ground.transform.position = new Vector3(-30, -21, 0);
        // The box is centered at y = -21 and is 40 tall, so its top is at -1. It covers x -45..-15
        // and z -15..15. Objects set at y -0.7 or -0.5 below are placed just above that top; the
        // 0.3-radius ball at -0.7 touches it.
        ground.AddComponent<BoxCollider>().size = new Vector3(30, 40, 30);

        var sounds = scripts.AddComponent<TPSA_AI_Sounds>();
        // Each surface gets two clips, named like FootstepsConcrete_0 and FootstepsConcrete_1.
        sounds.FootstepsConcrete = Clips("FootstepsConcrete", 2);
        sounds.FootstepsDirty = Clips("FootstepsDirty", 2);
        sounds.FootstepsForest = Clips("FootstepsForest", 2);
        sounds.FootstepsGravel = Clips("FootstepsGravel", 2);
        sounds.FootstepsMetal = Clips("FootstepsMetal", 2);
        sounds.FootstepsWood = Clips("FootstepsWood", 2);
        Zombie();

        var thrower = Obj("Object_shoot").AddComponent<Object_shoot>();
        // The thrower sits two units directly above the crate, which is placed at (-30, 0, -6)
        // below.
        thrower.transform.position = new Vector3(-30, 2, -6);
        thrower.speed_partab = 20;
        thrower.tir = Engine.Prefab(() =>
        {
            var tir = new GameObject("tir", typeof(SphereCollider), typeof(Rigidbody)) { layer = thrownLayer };
            tir.GetComponent<SphereCollider>().radius = 0.2f;
            var fire = tir.AddComponent<TPSA_PhysicsFireObject>();
            fire.ImpactAudio = (AudioClip)Asset(typeof(AudioClip), "ImpactAudio");
            fire.DamageInformation = new TPSA_Damage { Damage = 40, Power = 10 };
            fire.DamageRange = 5;
            // 1 | 1 << 9 is 1 | 512 = 513: a mask of layer 0 and the enemy layer 9. The thrown
            // layer 8 is not in it.
            fire.CheckLayer = 1 | 1 << enemyLayer;
            fire.ImpactPrefab = Engine.Prefab(() => new GameObject("enfejar", typeof(ParticleSystem), typeof(AutoDestroy)));
            // Each explosion carries an AutoDestroy with time 2.
            fire.ImpactPrefab.GetComponent<AutoDestroy>().time = 2;
            return tir;
        });
        var crate = new GameObject("jabe", typeof(BoxCollider), typeof(Rigidbody), typeof(sabet_negah_dashtan));
        crate.transform.position = new Vector3(-30, 0, -6);
        // With gravity off, the crate's Rigidbody does not fall toward the ground below it.
        crate.GetComponent<Rigidbody>().useGravity = false;

        var inventory = Inventory(pc);
        var keys = pc.gameObject.AddComponent<TPSA_PlayerKeysController>();
        // Two keys are configured, ids 1 and 2, but the click below calls PickupKey only for key
        // 1.
        keys.Keys = new[] { new TPSA_KeyConfig { KeyId = 1 }, new TPSA_KeyConfig { KeyId = 2 } };
        Click("TPSA_PlayerKeysController.PickupKey(1)", () => keys.PickupKey(1, 1));

        var ball = new GameObject("Soccer", typeof(SphereCollider), typeof(Rigidbody), typeof(Soccer), typeof(ResetPosition));
        ball.transform.position = new Vector3(-20, -0.7f, 4);
        ball.GetComponent<SphereCollider>().radius = 0.3f;
        ball.GetComponent<Rigidbody>().useGravity = false;
        ball.GetComponent<Rigidbody>().drag = 1;
        // The ball has gravity off and drag 1; its ResetPosition distance is 30.
        ball.GetComponent<ResetPosition>().distanceToReset = 30;

        var push = new GameObject("TPSA_PushObject", typeof(BoxCollider)).AddComponent<TPSA_PushObject>();
        push.transform.position = new Vector3(-24, 0, 8);
        // Both hand points are children of the push object and keep its position, since no local
        // offset is set.
        push.LeftHandPosition = Obj("LeftHandPosition", push.transform).transform;
        push.RightHandPosition = Obj("RightHandPosition", push.transform).transform;
        var jump = new GameObject("TPSA_JumpObject", typeof(BoxCollider)).AddComponent<TPSA_JumpObject>();
        jump.transform.position = new Vector3(-36, -0.5f, 8);
        jump.JumpType = TPSA_Jump.Type.JumpOver;
        var shaking = Obj("Tekan_khordan_particle").AddComponent<Tekan_khordan_particle>();
        shaking.transform.position = new Vector3(-20, 1, 10);
        shaking.speed = 0.02f;
        shaking.max_move = 0.5f;
        var leaves = new GameObject("bargha", typeof(MeshRenderer)).AddComponent<tekan_khordan_bargha>();
        leaves.transform.position = new Vector3(-40, 0, 12);
        leaves.baze_min = 0.5f;
        // A chained assignment sets zarib_sin_z first, then zarib_sin_x and baze_max, so all three
        // are 1; baze_min is 0.5.
        leaves.baze_max = leaves.zarib_sin_x = leaves.zarib_sin_z = 1;
        // The leaves get a WindZone with windMain 1.
        leaves.wz = new GameObject("WindZone").AddComponent<WindZone>();
        leaves.wz.windMain = 1;

        scripts.AddComponent<active_scope>().panels = new[] { inventory.LeftUpPanel, inventory.LeftDownPanel, inventory.RightUpPanel,
            pc.GetComponent<joon_bazikon>().panel_mordan, Obj("panel_scope", Canvas) };
        // Index 4 is panel_scope, the last element of the array just built, so it is the panel
        // switched off here; the other four keep their state.
        scripts.GetComponent<active_scope>().panels[4].SetActive(false);
        Obj("FPS").AddComponent<FPS>();
        scripts.AddComponent<time_delay_for_milaria>();
    }

    /// <summary>
    /// Loads name_0 up to name_(count-1) as AudioClips, in index order.
    /// </summary>
    static AudioClip[] Clips(string name, int count) =>
        Enumerable.Range(0, count).Select(i => (AudioClip)Asset(typeof(AudioClip), name + "_" + i)).ToArray();

    /// <summary>The big zombie: patrols between two points, sees the soldier within its sensing
    /// sphere, chases him and strikes with its hand; its animator's states carry the tags it reads.</summary>
    static void Zombie()
    {
        // The root is on Unity's built-in layer 2 (Ignore Raycast). Its child colliders go on
        // enemyLayer, and the fire object's CheckLayer mask covers that layer.
        var zombie = new GameObject("Zombie", typeof(Rigidbody), typeof(Animator), typeof(SphereCollider), typeof(NavMeshAgent)) { layer = 2 };
        zombie.transform.position = new Vector3(-30, -0.5f, 0);
        // A yaw of 90 turns it to face +x, toward the second waypoint at x = -16 from its start at
        // x = -30.
        zombie.transform.rotation = Quaternion.Euler(0, 90, 0);
        zombie.GetComponent<NavMeshAgent>().stoppingDistance = 1;
        // Each state's condition names the trigger for it. Only GetHit is on animator layer 2, and
        // it has the shortest length, 0.5.
        zombie.GetComponent<Animator>().runtimeAnimatorController = new RuntimeAnimatorController
        {
            states = new[]
            {
                new AnimatorState { name = "Attack", tag = "Attack", condition = "Attack", length = 1.5f },
                new AnimatorState { name = "Wounded", tag = "Wounded", condition = "Wounded", length = 3 },
                new AnimatorState { name = "Die", tag = "Die", condition = "Die", length = 3 },
                new AnimatorState { name = "GetHit", tag = "Hit", condition = "GetHit", layer = 2, length = 0.5f },
            },
        };
        var body = new GameObject("badan", typeof(CapsuleCollider)) { layer = enemyLayer };
        body.transform.SetParent(zombie.transform, false);
        body.GetComponent<CapsuleCollider>().center = new Vector3(0, 1, 0);
        // The hand sphere (radius 0.3) is 1.2 up and 0.8 in front of the zombie, where the strike
        // reaches.
        var hand = new GameObject("dast", typeof(SphereCollider), typeof(TPSA_AI_ZombieWeaponAttack)) { layer = enemyLayer };
        hand.transform.SetParent(zombie.transform, false);
        hand.transform.localPosition = new Vector3(0, 1.2f, 0.8f);
        hand.GetComponent<SphereCollider>().radius = 0.3f;
        // Two feet, at x = -0.2 and 0.2, each with a small trigger box and an AudioSource. Their
        // hitLayer of 1 is a mask of layer 0 only, which is the ground's layer.
        foreach (var side in new[] { -0.2f, 0.2f })
        {
            var foot = new GameObject("pa", typeof(BoxCollider), typeof(AudioSource)) { layer = enemyLayer };
            foot.transform.SetParent(zombie.transform, false);
            foot.transform.localPosition = new Vector3(side, -0.45f, 0);
            foot.GetComponent<BoxCollider>().size = Vector3.one * 0.2f;
            foot.GetComponent<BoxCollider>().isTrigger = true;
            foot.AddComponent<TPSA_AI_FootstepsSounds>().hitLayer = 1;
        }

        var ai = zombie.AddComponent<TPSA_AI_BigZombieBehaviour>();
        ai.Animation = new TPSA_AI.AnimatorOptions();
        ai.Sensor = new TPSA_AI.SensorOptions();
        // The root's sphere is sized from the Sensor just created. This must come after ai.Sensor
        // is assigned, and it makes the sensing sphere match VisionRange.
        zombie.GetComponent<SphereCollider>().radius = ai.Sensor.VisionRange;
        var waypoints = Obj("TPSA_WayPointManager").AddComponent<TPSA_WayPointManager>();
        waypoints.WayPoints = new List<TPSA_AI_WayPoint>();
        // Patrol runs between x = -30, where the zombie starts, and x = -16, both at the zombie's
        // height of -0.5.
        foreach (var x in new[] { -30f, -16f })
        {
            var point = Obj("TPSA_AI_WayPoint", waypoints.transform).AddComponent<TPSA_AI_WayPoint>();
            point.transform.position = new Vector3(x, -0.5f, 0);
            waypoints.WayPoints.Add(point);
        }
        // ValidLayers = 1 is a mask of layer 0 only.
        ai.Brain = new TPSA_AI.BrainOptions { Waypoints = waypoints, ValidLayers = 1 };
    }

    /// <summary>The inventory: its panels hold the item and weapon grids, made from the slot prefab;
    /// buttons stand for the pickups, and on the item panel for the use and the slot drags.</summary>
    static TPSA_PlayerInventory Inventory(TPSA_PlayerController pc)
    {
        // The three panels sit under the Canvas. ItemsList goes under LeftUpPanel and WeaponsList
        // under LeftDownPanel, so each grid shows or hides with its panel.
        var inventory = Obj("TPSA_PlayerInventory", Canvas).AddComponent<TPSA_PlayerInventory>();
        inventory.PController = pc;
        inventory.LeftUpPanel = Obj("LeftUpPanel", Canvas);
        inventory.LeftDownPanel = Obj("LeftDownPanel", Canvas);
        inventory.RightUpPanel = Obj("RightUpPanel", Canvas);
        inventory.ItemsList = Obj("ItemsList", inventory.LeftUpPanel.transform);
        inventory.WeaponsList = Obj("WeaponsList", inventory.LeftDownPanel.transform);
        inventory.SelectedSlotPrefab = Obj("SelectedSlot", Canvas);
        inventory.SelectedSlotPrefab.AddComponent<TPSA_InventorySelectedItem>();
        inventory.ItemDescriptionName = Obj("ItemDescriptionName", inventory.RightUpPanel.transform).AddComponent<Text>();
        inventory.ItemDescription = Obj("ItemDescription", inventory.RightUpPanel.transform).AddComponent<Text>();
        inventory.ItemDescriptionImage = Obj("ItemDescriptionImage", inventory.RightUpPanel.transform).AddComponent<RawImage>();
        // Each slot has three children: two RawImages and the Qtd text.
        inventory.SlotPrefab = Engine.Prefab(() =>
        {
            var slot = new GameObject("Slot", typeof(RectTransform));
            Obj("SlotImage", slot.transform).AddComponent<RawImage>();
            Obj("InventoryImage", slot.transform).AddComponent<RawImage>();
            Obj("Qtd", slot.transform).AddComponent<Text>();
            return slot;
        });
        // Fill runs after every field above is set and before the buttons are defined.
        Fill(inventory);

        var bandage = (Texture)Asset(typeof(Texture), "Bandage");
        var bullets = (Texture)Asset(typeof(Texture), "BulletBox");
        Click("TPSA_PlayerInventory.AddItem(Bandage)", () => inventory.AddItem("Bandage", 1, TPSA_Object.Type.Bandage, "Bandage", 1, bandage));
        Click("TPSA_PlayerInventory.AddItem(BulletBox)", () => inventory.AddItem("BulletBox", 2, TPSA_Object.Type.BulletBox, "BulletBox", 30, bullets));
        var panel = inventory.LeftUpPanel.transform;
        // The use and drag buttons are given LeftUpPanel as their third argument; the add and drop
        // buttons are not.
        Click("TPSA_PlayerInventory.UseItem(Bandage)", () => inventory.UseItem("Bandage", 1, TPSA_Object.Type.Bandage), panel);
        // GetWeaponById(1) is called inside the lambda, so the weapon is looked up when the button
        // is clicked, not when it is built.
        Click("TPSA_PlayerInventory.AddWeapon(1)", () => inventory.AddWeapon(1, "ak47", pc.PWController.GetWeaponById(1).WeaponGUI));
        Click("TPSA_PlayerInventory.DropWeapon(1)", () => inventory.DropWeapon(1));
        // Items[0] and Items[1] are read at click time, so they refer to whatever the list holds
        // then.
        Click("TPSA_PlayerInventory.SetMovingItem(0)", () => inventory.SetMovingItem(inventory.Items[0]), panel);
        Click("TPSA_PlayerInventory.MoveItem(1)", () => inventory.MoveItem(inventory.Items[1]), panel);
        return inventory;
    }
}
