// The Menu scene's shop part: courage to loot, maps, paid packs, the rewarded and the banner ads,
// rating and sharing.
using System.Linq;
using Soomla.Store;
using UnityEngine;

public static partial class Scenes
{
    /// <summary>
    /// Builds the courage-to-loot exchange, the three map locks, a buy button per store good, the
    /// two ads, rating and sharing.
    /// </summary>
    static void MenuShop(GameObject scripts)
    {
        var convert = Obj("Convert_GH_SH", Canvas).AddComponent<Convert_GH_SH>();
        // The exchange shares the courage text of set_ghanimat_shojaat_menu, found by name, so
        // Menu makes that first; Fill then leaves it as set.
        convert.txt_shojaat = GameObject.Find("set_ghanimat_shojaat_menu").GetComponent<set_ghanimat_shojaat_menu>().txt_shojaat;
        Fill(convert);
        (convert.shojaat_1, convert.ghanimat_1, convert.string_matn_1) = (100, 1000, "100 > 1000");
        (convert.shojaat_2, convert.ghanimat_2, convert.string_matn_2) = (200, 2500, "200 > 2500");
        (convert.shojaat_3, convert.ghanimat_3, convert.string_matn_3) = (500, 7000, "500 > 7000");
        (convert.shojaat_4, convert.ghanimat_4, convert.string_matn_4) = (1000, 15000, "1000 > 15000");
        Off(convert.shojaat_kam_ast, convert.taad_kharid.gameObject);
        // Each pass gets its own n, so the buttons call clid_1(1) to clid_1(4).
        foreach (var n in Enumerable.Range(1, 4)) Click("Convert_GH_SH.clid_1(" + n + ")", () => convert.clid_1(n));
        Click("Convert_GH_SH.kharid", convert.kharid, convert.taad_kharid.transform);
        Closes(convert.shojaat_kam_ast);

        var open = GameObject.Find("open_scene").GetComponent<open_scene>();
        Map<Select_Map_2>(open);
        Map<Select_Map_3>(open);
        Map<Select_Map_4>(open);

        var store = Put<GameHandler>("GameHandler");
        // One button per good that StoreAssets lists, named GameHandler.BuyGame(itemId), each
        // buying its own id.
        foreach (var id in new StoreAssets().GetGoods().Select(g => g.ItemId)) Click("GameHandler.BuyGame(" + id + ")", () => store.BuyGame(id));
        Put<StoreEventHandler>("StoreEventHandler");

        var ad = Put<Test>("Test");
        Off(ad.img_net_ghat_ast.gameObject);
        Click("Test.Show", ad.Show);
        // The reward button pays and closes its popup.
        var toggles = Toggles();
        // Listeners run in the order added: Add_Daraei first, then the popup is hidden.
        Click("Test.Add_Daraei", ad.Add_Daraei, ad.img_add_coin.transform).onClick.AddListener(() => toggles.__de_active_deactive(ad.img_add_coin.gameObject));

        // One AdadPlugin, shared by both banner scripts.
        var adad = Put<AdadPlugin>("AdadPlugin");
        Put<adadmanager>("adadmanager").adadd = adad;
        Put<adad_baner_tamam_safe>("adad_baner_tamam_safe").ap = adad;

        var nazar = Put<Sabt_Nazar>("Sabt_Nazar");
        Click("Sabt_Nazar.Nazar", nazar.Nazar);
        var share = Put<enteshar>("enteshar");
        Off(share.panel_enteshar.gameObject);
        var panel = share.panel_enteshar.gameObject;
        // Either choice runs its own call, then hides the panel; Closes adds a third, plain close
        // button.
        Click("enteshar.kolan_nemikham", share.kolan_nemikham, panel.transform).onClick.AddListener(() => toggles.__de_active_deactive(panel));
        Click("enteshar.enteshar_dar_fazaye_majazi", share.enteshar_dar_fazaye_majazi, panel.transform).onClick.AddListener(() => toggles.__de_active_deactive(panel));
        Closes(panel);
    }

    /// <summary>A map's lock: its question and "not enough loot" panels start hidden.</summary>
    static void Map<T>(open_scene open) where T : MonoBehaviour
    {
        // dynamic lets one body use the same member names on each map type; a type missing one
        // throws a RuntimeBinderException when that line runs.
        dynamic map = Put<T>(typeof(T).Name);
        map.o_s = open;
        Off(map.panel_soal.gameObject, map.panel_kam_bood_ghanimat.gameObject);
        Click(typeof(T).Name + ".select_map", () => map.select_map());
        // The casts keep the calls statically bound, as C# allows no lambda in a dynamically
        // dispatched call.
        Click(typeof(T).Name + ".taaed(1)", () => map.taaed(1), (Transform)map.panel_soal.transform);
        Closes((GameObject)map.panel_kam_bood_ghanimat.gameObject);
    }

    /// <summary>Panels that the editor leaves inactive.</summary>
    static void Off(params GameObject[] panels)
    {
        foreach (var p in panels) p.SetActive(false);
    }
}
