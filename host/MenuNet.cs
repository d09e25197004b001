// The Menu scene's part that talks to the server: name entry, registration and rank, link and
// restore, leaderboards, weekly score, online status and update, daily loot.
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static partial class Scenes
{
    static void MenuNet(GameObject scripts)
    {
        var names = Put<Set_Text_Name>("Set_Text_Name");
        Typed("Set_Text_Name.End_Edit", names.text_neveshtan, _ => names.End_Edit());
        Typed("Set_Text_Name.End_Edit_2", names.text_neveshtan_2, _ => names.End_Edit_2());
        Click("Set_Text_Name.Sabt_Name", names.Sabt_Name);
        Click("Set_Text_Name.__set_name_in_input", names.__set_name_in_input);
        Hidden(names.Porsesh_Sabt_Name, names.Lotfan_Name_Vared_Konid);

        var best = Put<get_best_score>("get_best_score");
        best.name_player = Slots("name_player");
        best.score_player = Slots("score_player");
        best.name_player_hafte = Slots("name_player_hafte");
        best.score_player_hafte = Slots("score_player_hafte");
        Hidden(best.net_ghat_ast, best.loading.transform);

        var sn = Put<sabte_name>("sabte_name");
        sn.g_b_s = best;
        best.s_n = sn;
        Typed("sabte_name.On_End_Edite", sn.txt_input_name, _ => sn.On_End_Edite());
        Click("sabte_name.sabt", sn.sabt);
        Click("sabte_name.___set_txt", sn.___set_txt);
        Hidden(sn.panel_sabt_nam);

        var info = Put<Get_Info>("Get_Info");
        info.sn = sn;
        Click("Get_Info.Sabt", info.Sabt);
        info.btn_get_best = Click("Get_Info.__get_info", info.__get_info);
        Hidden(info.panel_get_info);

        scripts.AddComponent<add_score_hafte>();
        scripts.AddComponent<check_online>();

        var update = Put<get_update>("get_update");
        Click("get_update.open_page", () => update.open_page(server));
        Hidden(update.pnl_get_update);

        var loot = Put<ghanimat_rayegan>("ghanimat_rayegan");
        loot.line_1_1 = "هزار غنیمت گرفتی";
        loot.line_1_2 = "دو هزار غنیمت گرفتی";
        loot.line_1_3 = "سه هزار غنیمت گرفتی";
        loot.line_2 = "فردا دوباره بیا";
        Click("ghanimat_rayegan.get_ghanimat", loot.get_ghanimat);
        Hidden(loot.ghanimat_emrooz_kasb_kardi, loot.ghanimat_kasb_shod, loot.internet_ghat_ast);
    }

    /// <summary>An input field that shows its text in text and calls call when editing ends.</summary>
    static void Typed(string name, Text text, UnityAction<string> call)
    {
        var field = Obj(name, Canvas).AddComponent<InputField>();
        field.textComponent = text;
        field.onEndEdit.AddListener(call);
    }

    /// <summary>The ten rows the server sends at most.</summary>
    static Text[] Slots(string name) =>
        Enumerable.Range(0, 10).Select(i => Obj(name + "_" + i, Canvas).AddComponent<Text>()).ToArray();

    /// <summary>Panels the scene starts with closed; an image gets a sprite named after it, so the
    /// screen shows it once it opens.</summary>
    static void Hidden(params Component[] panels)
    {
        foreach (var p in panels)
        {
            if (p is Image image) image.sprite = (Sprite)Asset(typeof(Sprite), p.name);
            p.gameObject.SetActive(false);
        }
    }
}
