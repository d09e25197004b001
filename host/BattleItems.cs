// What the soldier has beside his weapons in battle: the revive of the death panel (J27), the
// vest, the first aid, the air strike and the shop (J28), the pause menu and the streak reward with
// the weekly score (J29).
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    static void BattleItems(GameObject scripts, TPSA_PlayerController pc)
    {
        var joon = pc.GetComponent<joon_bazikon>();
        var nabood = Obj("panel_nabood", Canvas);
        nabood.SetActive(false);
        Click("joon_bazikon.__reload(panel_nabood)", () => joon.__reload(nabood));

        var jelighe = Put<kharj_jelighe>("kharj_jelighe");
        Click("kharj_jelighe.__kharj_jelighe", jelighe.__kharj_jelighe);
        Click("kharj_jelighe.kharid", jelighe.kharid, jelighe.dashtan_jelighe.transform);
        foreach (var panel in new[] { jelighe.dashtan_jelighe, jelighe.nadashtan_jelighe }) Click("kharj_jelighe.ensraf", jelighe.ensraf, panel.transform);
        var komak = Put<kharj_komak_avalie>("kharj_komak_avalie");
        Click("kharj_komak_avalie.__kharj_komak_avalie", komak.__kharj_komak_avalie);
        Click("kharj_komak_avalie.kharid", komak.kharid, komak.dashtan_jabe_komak_avalie.transform);
        foreach (var panel in new[] { komak.dashtan_jabe_komak_avalie, komak.nadashtan_jabe_komak_avalie }) Click("kharj_komak_avalie.ensraf", komak.ensraf, panel.transform);
        foreach (var panel in new[] { jelighe.dashtan_jelighe, jelighe.nadashtan_jelighe, komak.dashtan_jabe_komak_avalie, komak.nadashtan_jabe_komak_avalie })
            panel.sprite = (Sprite)Asset(typeof(Sprite), panel.name);

        // The air strike: missiles over the enemies' ground; the spawner's container "temp" holds
        // the enemies and tanks that it wrecks.
        var temp = GameObject.Find("temp") ?? Obj("temp");
        var havaee = Put<komak_havaee>("komak_havaee");
        (havaee.y, havaee.min_x, havaee.max_x, havaee.min_z, havaee.max_z) = (40, -15, 15, 20, 60);
        havaee.moshak = Engine.Prefab(() => new GameObject("moshak", typeof(Rigidbody))).GetComponent<Rigidbody>();
        havaee.temp = temp.transform;
        havaee.rpg = Obj("rpg_barkhord", Canvas).AddComponent<rpg_barkhord>();
        havaee.rpg.tank_sokhte = Wreck();
        Fill(havaee.rpg);
        havaee.rpg.parent_tank = temp.transform;
        havaee.rpg.time_particle = 1;
        // The strike's own object is never fired, so its fuse never runs out.
        havaee.rpg.time_narenjak = float.MaxValue;
        Click("komak_havaee.komak", havaee.komak);

        var shop = Kharid();
        shop.tpc = pc;
        shop.k_h = havaee;

        var pause = Obj("pouse_menu", Canvas).AddComponent<pouse_menu>();
        pause.ash = Put<add_score_hafte>("add_score_hafte");
        pause.panel_mordan = joon.panel_mordan.AddComponent<Image>();
        Fill(pause);
        pause.image_moj_posht_sar_ham.gameObject.AddComponent<efect>();
        pause.txt_moj_posht_sar_ham.gameObject.AddComponent<efect>();
        Click("pouse_menu.active_panel_posue", pause.active_panel_posue);
        Click("pouse_menu.de_active_panel_posue", pause.de_active_panel_posue);
        Click("pouse_menu.de_active_panel_posue_2", pause.de_active_panel_posue_2);
        Click("pouse_menu.on_listener", pause.on_listener);
        Click("pouse_menu.reduce_time_scale(0.5)", () => pause.reduce_time_scale(0.5f));
        Click("pouse_menu.add_time_scale(0)", () => pause.add_time_scale(0));
    }
}
