// The Menu scene's achievements and contest: the 51 rows with their badge and claim buttons, courage
// recomputed once from the waves, the contest panel with its entry and leaderboard, the contest image.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// Builds the achievements object, its labels, row values and row buttons, then the contest
    /// with its name and phone entry, and the contest image.
    /// </summary>
    static void MenuDastavard(GameObject scripts)
    {
        var badge = Obj("badge_dastavardha", Canvas);
        var d = Obj("Dastavardha", Canvas).AddComponent<Dastavardha>();
        d.txt_tedad = Obj("txt_tedad", badge.transform).AddComponent<Text>();
        d.net_ghat_ast = Obj("net_ghat_ast_dastavardha", Canvas).AddComponent<Image>();
        Fill(d);
        Hidden(d.ghablan_kasb_karde, d.net_ghat_ast);
        d.text_ghable_ghanimat = d.text_ghable_shojaat = "جایزه";
        d.text_bade_ghanimat = "غنیمت";
        d.text_bade_shojaat = "شجاعت";
        d.matn_btn_dar_hale_kasb = "در حال کسب";
        d.matn_btn_kasb_shode = "کسب شده";
        d.matn_btn_kast = "دریافت جایزه";
        // Every public int field takes its value from its own name: the number after the first
        // underscore, times 100 for names starting gh_ and 10 otherwise, so a field gh_5 gets 500
        // and one sh_5 gets 50; a name with no number there makes int.Parse throw.
        foreach (var f in typeof(Dastavardha).GetFields().Where(f => f.FieldType == typeof(int)))
            f.SetValue(d, int.Parse(f.Name.Split('_')[1]) * (f.Name.StartsWith("gh_") ? 100 : 10));
        // Binds each button to d's public method of the same name, btn_1 to btn_51; CreateDelegate
        // throws if one of them is missing or does not fit UnityAction.
        for (int n = 1; n <= 51; n++)
            Click("Dastavardha.btn_" + n, (UnityAction)Delegate.CreateDelegate(typeof(UnityAction), d, "btn_" + n));
        Obj("set_shojaat_by_moj", Canvas).AddComponent<set_shojaat_by_moj>().dst = d;

        var m = Put<piade_sazi_mosabeghe>("piade_sazi_mosabeghe");
        m.name_player = Slots("name_player_mosabeghe");
        m.score_player = Slots("score_player_mosabeghe");
        // These four texts move under Sabt_etelaaat so they show and hide with it; false keeps
        // their local placement.
        foreach (var t in new Component[] { m.txt_shomare_mosabeghe, m.txt_zaman_shoro_mosabeghe, m.txt_zaman_payan_mosabeghe, m.txt_shojaat_shoma_dar_mosabeghe })
            t.transform.SetParent(m.Sabt_etelaaat.transform, false);
        // The entry panel, open while the contest runs, holds the entry button and the rank it gives.
        m.txt_rotbe.transform.SetParent(m.panel_sabt_mosabeghe.transform, false);
        m.txt_matn_mosabeghe.transform.SetParent(m.Sherkat_Dar_Mosabeghe.transform, false);
        m.image_in_server.transform.SetParent(m.Sherkat_Dar_Mosabeghe.transform, false);
        // Passing transforms lets Hidden take these objects; a Transform is never an Image, so
        // none of them gets a sprite.
        Hidden(m.Panel_nam_va_shmare_telfon.transform, m.Sherkat_Dar_Mosabeghe.transform, m.Sabt_etelaaat.transform,
            m.panel_etmam_mosabeghe.transform, m.panel_sabt_mosabeghe.transform, m.panel_net_ghat_ast.transform, m.lotfan_sabr_konid.transform);
        Click("piade_sazi_mosabeghe.___panel_Mosabeghe", m.___panel_Mosabeghe);
        Click("piade_sazi_mosabeghe.___Start_Mosabeghe", m.___Start_Mosabeghe);
        Click("piade_sazi_mosabeghe.___sabt", m.___sabt, m.panel_sabt_mosabeghe.transform);
        Closes(m.Panel_nam_va_shmare_telfon);
        Click("piade_sazi_mosabeghe.__clear_bartarinha", m.__clear_bartarinha);

        // The name and phone texts are the contest's own, so what set_name_mobile writes shows
        // there; Fill comes after so it keeps them, as it fills only null fields.
        var s = Obj("set_name_mobile", Canvas).AddComponent<set_name_mobile>();
        s.txt_print = m.txt_name;
        s.txt_mob = m.txt_shomare;
        Fill(s);
        // Fill makes no InputField, so this one is built here.
        s.i_f_mob = Obj("i_f_mob", Canvas).AddComponent<InputField>();
        s.i_f_mob.textComponent = s.txt_mob;
        s.i_f_mob.onEndEdit.AddListener(_ => s.end_edit_mob());
        var name = Obj("i_f_name", Canvas).AddComponent<InputField>();
        name.textComponent = s.txt_get;
        name.onEndEdit.AddListener(_ => s.end_edit_name());
        Click("set_name_mobile.end_edit_name", s.end_edit_name);
        Click("set_name_mobile.end_edit_mob", s.end_edit_mob);
        Click("set_name_mobile.__set_avalie", s.__set_avalie);

        Put<image_download>("image_download");
    }
}
