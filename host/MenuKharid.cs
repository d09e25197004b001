// The shop (J13): kharid with its counters, the not-enough-loot panel and a button per item, in the
// Menu scene and in battle; Reduce_Ghanimat in the Menu scene.
using UnityEngine;
using UnityEngine.Events;

public static partial class Scenes
{
    static readonly string[] kharidItems = { "tir_kolt", "tir_ak47", "tir_rpg", "tir_rpk", "tir_svd", "jelighe_nejat",
        "komak_avalie", "narenjak", "hamle_havaei", "j3", "kheybar", "narenjakandaz", "mp5" };

    static void MenuKharid(GameObject scripts)
    {
        Kharid();
        var reduce = scripts.AddComponent<Reduce_Ghanimat>();
        Click("Reduce_Ghanimat.reduce(500)", () => reduce.reduce(500));
    }

    /// <summary>The shop with what the editor sets: what each purchase adds, the pistol's price and
    /// the amounts a new player starts with; Start reads the other prices itself.</summary>
    static kharid Kharid()
    {
        var shop = Put<kharid>("kharid");
        shop.tedad_kam_shodan_ghanimat_tir_kolt = 50;
        shop.tedad_ezafe_shodan_tir_kolt = shop.tedad_defalt_kolt = 7;
        shop.tedad_ezafe_shodan_tir_ak47 = shop.tedad_defalt_ak47 = 30;
        shop.tedad_ezafe_shodan_tir_rpg = shop.tedad_defalt_rpg = 2;
        shop.tedad_ezafe_shodan_tir_rpk = shop.tedad_defalt_rpk = 75;
        shop.tedad_ezafe_shodan_tir_svd = shop.tedad_defalt_svd = 7;
        shop.tedad_ezafe_shodan_jelighe = shop.tedad_defalt_jelighe_nejat = 1;
        shop.tedad_ezafe_shodan_komak_haye_avalie = shop.tedad_defalt_komak_haye_avalie = 1;
        shop.tedad_ezafe_shodan_narenjak = shop.tedad_defalt_narenjak = 3;
        shop.tedad_ezafe_shodan_hamle_havaei = shop.tedad_defalt_hamle_havaei = 1;
        shop.tedad_ezafe_shodan_j3 = shop.tedad_defalt_j3 = 20;
        shop.tedad_ezafe_shodan_kheybar = shop.tedad_defalt_kheybar = 30;
        shop.tedad_ezafe_shodan_narenjakandaz = shop.tedad_defalt_narenjakandaz = 6;
        shop.tedad_ezafe_shodan_mp5 = shop.tedad_defalt_mp5 = 30;
        foreach (var item in kharidItems)
            Click("kharid.kharid_" + item, (UnityAction)System.Delegate.CreateDelegate(typeof(UnityAction), shop, "kharid_" + item));
        Closes(shop.panel_kambod);
        return shop;
    }
}
