/*
 * Sets up the Dastavardha component when Unity starts it: it picks which URL field to use, looks
 * up a tagged scene object, converts three button captions through a PersianMaker, calls
 * show_dastavardha, and then fills two labels for each of 51 numbered rewards. Every reward label
 * is built the same way. A converted leading text, the raw reward value and a converted trailing
 * text are joined with two spaces between each part, and then all line feeds are removed. The one
 * pm instance created here serves every conversion, so it must exist before the first ToPersian
 * call. Captions are overwritten in place, which relies on Start running once per component.
 */
using System;
using UnityEngine;
using PersianSupportForSilverlight;

public partial class Dastavardha : MonoBehaviour
{
    /// <summary>
    /// Unity calls Start once per component, on the frame it is first enabled and before its first
    /// Update. It returns nothing; all of its work is writing fields and label text.
    /// </summary>
    void Start()
    {
        // Mosabeghe.active is read only here, once. Changing it after Start has run does not
        // switch the URL.
        if (Mosabeghe.active)
        {
            // Copies the alternative URL over the default before show_dastavardha is called below,
            // so anything that call reads from url_get_vaziat_dastavard already sees the replaced
            // value. When the flag is false, the field keeps whatever it held.
            url_get_vaziat_dastavard = url_get_vaziat_dastavard_mosabeghe;
        }
        // FindWithTag returns an active GameObject carrying the tag, or null when none is active,
        // and Unity throws if the tag is not defined in the project. The result is stored in
        // code_decode and not used further in this method.
        code_decode = GameObject.FindWithTag("gamescripts");

        // A single PersianMaker is created here and reused for every conversion in this method, so
        // it has to be assigned before the caption conversions that follow.
        pm = new PersianMaker();

        // The caption is converted and written back to the same field, so the raw text is gone
        // after this. A second run would feed already-converted text into ToPersian again.
        matn_btn_dar_hale_kasb = pm.ToPersian(matn_btn_dar_hale_kasb);
        // Removes every line feed from the converted caption so it shows on one line. Carriage
        // returns, if any, are left in place by this Replace.
        matn_btn_dar_hale_kasb = matn_btn_dar_hale_kasb.Replace("\n", "");

        // Second of three captions, handled the same way: convert, then strip line feeds. Skipping
        // the Replace would keep any line feed that the converted text contains.
        matn_btn_kasb_shode = pm.ToPersian(matn_btn_kasb_shode);
        // Replace returns a new string, so assigning the result back is what makes the change;
        // strings are immutable and the call alone alters nothing.
        matn_btn_kasb_shode = matn_btn_kasb_shode.Replace("\n", "");
       
        // Third caption. After this point all three matn_btn_* fields hold converted, single-line
        // text before show_dastavardha runs.
        matn_btn_kast = pm.ToPersian(matn_btn_kast);
        // Same line-feed removal. An empty caption stays empty, because Replace on an empty string
        // returns it unchanged.
        matn_btn_kast = matn_btn_kast.Replace("\n", "");
        // Called after the captions are converted, so any use it makes of the matn_btn_* fields
        // sees converted text. It runs before the reward labels below are filled, so any of those
        // labels it reads still holds its earlier text. Moving this call changes which values it
        // observes.
        show_dastavardha();


        //jayeze 1
        Txt_ghanimat_jayeze_1_baz_kardan_map_jadid.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_1_baz_kardan_map_jadid + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_1_baz_kardan_map_jadid.text = Txt_ghanimat_jayeze_1_baz_kardan_map_jadid.text.Replace("\n", "");
        // This is the shojaat twin of the ghanimat label just above, with text_bade_shojaat first,
        // sh_1_baz_kardan_map_jadid in the middle and text_ghable_shojaat last. For example, if
        // the value is 40 and the two texts convert to P and Q, the label reads "P  40  Q".
        Txt_shojaat_jayeze_1_baz_kardan_map_jadid.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_1_baz_kardan_map_jadid + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_1_baz_kardan_map_jadid.text = Txt_shojaat_jayeze_1_baz_kardan_map_jadid.text.Replace("\n", "");

        //jayeze 2
        Txt_ghanimat_jayeze_2_hemayat_az_ma.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_2_hemayat_az_ma + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_2_hemayat_az_ma.text = Txt_ghanimat_jayeze_2_hemayat_az_ma.text.Replace("\n", "");
        // Reward 2, reading sh_2_hemayat_az_ma. The Replace runs on the whole joined text, so it
        // removes a line feed from either converted text or from the value's string form alike.
        Txt_shojaat_jayeze_2_hemayat_az_ma.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_2_hemayat_az_ma + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_2_hemayat_az_ma.text = Txt_shojaat_jayeze_2_hemayat_az_ma.text.Replace("\n", "");

        //jayeze 3
        Txt_ghanimat_jayeze_3_avalin_pardakht.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_3_avalin_pardakht + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_3_avalin_pardakht.text = Txt_ghanimat_jayeze_3_avalin_pardakht.text.Replace("\n", "");
        // Reward 3, from sh_3_avalin_pardakht. The value is joined with the + operator, so it goes
        // through its own string conversion and never through ToPersian, and its digits appear
        // exactly as that conversion prints them.
        Txt_shojaat_jayeze_3_avalin_pardakht.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_3_avalin_pardakht + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_3_avalin_pardakht.text = Txt_shojaat_jayeze_3_avalin_pardakht.text.Replace("\n", "");

        //jayeze 4
        Txt_ghanimat_jayeze_4_etmam_avalin_moj.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_4_etmam_moj_1 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_4_etmam_avalin_moj.text = Txt_ghanimat_jayeze_4_etmam_avalin_moj.text.Replace("\n", "");
        // Reward 4 uses labels named etmam_avalin_moj with the value sh_4_etmam_moj_1. Because
        // label and value names differ, match them by the reward number both carry when editing.
        Txt_shojaat_jayeze_4_etmam_avalin_moj.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_4_etmam_moj_1 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_4_etmam_avalin_moj.text = Txt_shojaat_jayeze_4_etmam_avalin_moj.text.Replace("\n", "");

        //jayeze 5
        Txt_ghanimat_jayeze_5_etmam_panjomin_moj.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_5_etmam_moj_5 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_5_etmam_panjomin_moj.text = Txt_ghanimat_jayeze_5_etmam_panjomin_moj.text.Replace("\n", "");
        // Reward 5, sh_5_etmam_moj_5 into Txt_shojaat_jayeze_5_etmam_panjomin_moj. Each statement
        // assigns text twice, first the raw join and then the stripped copy, and only the second
        // assignment remains.
        Txt_shojaat_jayeze_5_etmam_panjomin_moj.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_5_etmam_moj_5 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_5_etmam_panjomin_moj.text = Txt_shojaat_jayeze_5_etmam_panjomin_moj.text.Replace("\n", "");

        //jayeze 6
        Txt_ghanimat_jayeze_6_etmam_dahomin_moj.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_6_etmam_moj_10 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_6_etmam_dahomin_moj.text = Txt_ghanimat_jayeze_6_etmam_dahomin_moj.text.Replace("\n", "");
        // Reward 6, from sh_6_etmam_moj_10. If this label field is unassigned, setting .text
        // throws and Start stops here, so this label and every later reward label keep their
        // earlier text.
        Txt_shojaat_jayeze_6_etmam_dahomin_moj.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_6_etmam_moj_10 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_6_etmam_dahomin_moj.text = Txt_shojaat_jayeze_6_etmam_dahomin_moj.text.Replace("\n", "");

        //jayeze 7
        Txt_ghanimat_jayeze_7_etmam_bistomin_moj.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_7_etmam_moj_20 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_7_etmam_bistomin_moj.text = Txt_ghanimat_jayeze_7_etmam_bistomin_moj.text.Replace("\n", "");
        // Reward 7, from sh_7_etmam_moj_20. If the value were a null reference, string
        // concatenation would treat it as empty, giving the two texts separated by four spaces
        // instead of an error.
        Txt_shojaat_jayeze_7_etmam_bistomin_moj.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_7_etmam_moj_20 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_7_etmam_bistomin_moj.text = Txt_shojaat_jayeze_7_etmam_bistomin_moj.text.Replace("\n", "");

        //jayeze 8
        Txt_ghanimat_jayeze_8_etmam_panjahomin_moj.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_8_etmam_moj_50 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_8_etmam_panjahomin_moj.text = Txt_ghanimat_jayeze_8_etmam_panjahomin_moj.text.Replace("\n", "");
        // Reward 8, from sh_8_etmam_moj_50. The two spaces on each side are literals that survive
        // the Replace, which removes only line feeds. Changing the spacing means editing these
        // literals on both lines of every reward.
        Txt_shojaat_jayeze_8_etmam_panjahomin_moj.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_8_etmam_moj_50 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_8_etmam_panjahomin_moj.text = Txt_shojaat_jayeze_8_etmam_panjahomin_moj.text.Replace("\n", "");

        //jayeze 9
        Txt_ghanimat_jayeze_9_etmam_sadomin_moj.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_9_etmam_moj_100 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_9_etmam_sadomin_moj.text = Txt_ghanimat_jayeze_9_etmam_sadomin_moj.text.Replace("\n", "");
        // Reward 9, from sh_9_etmam_moj_100. text_bade_shojaat and text_ghable_shojaat are read
        // afresh on each shojaat line, so one edit to either field before Start runs changes all
        // 51 shojaat labels.
        Txt_shojaat_jayeze_9_etmam_sadomin_moj.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_9_etmam_moj_100 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_9_etmam_sadomin_moj.text = Txt_shojaat_jayeze_9_etmam_sadomin_moj.text.Replace("\n", "");

        //jayeze 10
        Txt_ghanimat_jayeze_10_divistomin_moj.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_10_etmam_moj_200 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_10_divistomin_moj.text = Txt_ghanimat_jayeze_10_divistomin_moj.text.Replace("\n", "");
        // Reward 10, label divistomin_moj, value sh_10_etmam_moj_200. As an example, 1500 with
        // prefix P and suffix Q yields "P  1500  Q", with four spaces in total across the two
        // gaps.
        Txt_shojaat_jayeze_10_divistomin_moj.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_10_etmam_moj_200 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_10_divistomin_moj.text = Txt_shojaat_jayeze_10_divistomin_moj.text.Replace("\n", "");

        //jayeze 11
        Txt_ghanimat_jayeze_11_sisadomin_moj.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_11_etmam_moj_300 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_11_sisadomin_moj.text = Txt_ghanimat_jayeze_11_sisadomin_moj.text.Replace("\n", "");
        // Reward 11, from sh_11_etmam_moj_300. The ghanimat line above draws on the ghanimat texts
        // and a gh_ value, while this line draws on the shojaat texts and an sh_ value, so the two
        // labels of one reward are fed from separate fields.
        Txt_shojaat_jayeze_11_sisadomin_moj.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_11_etmam_moj_300 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_11_sisadomin_moj.text = Txt_shojaat_jayeze_11_sisadomin_moj.text.Replace("\n", "");

        //jayeze 12
        Txt_ghanimat_jayeze_12_chaharsadomin_moj.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_12_etmam_moj_400 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_12_chaharsadomin_moj.text = Txt_ghanimat_jayeze_12_chaharsadomin_moj.text.Replace("\n", "");
        // Reward 12, from sh_12_etmam_moj_400. A new reward needs both a ghanimat and a shojaat
        // line in this same form, with its own label and value fields declared in this class.
        Txt_shojaat_jayeze_12_chaharsadomin_moj.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_12_etmam_moj_400 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_12_chaharsadomin_moj.text = Txt_shojaat_jayeze_12_chaharsadomin_moj.text.Replace("\n", "");

        //jayeze 13
        Txt_ghanimat_jayeze_13_ponsadomin_moj.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_13_etmam_moj_500 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_13_ponsadomin_moj.text = Txt_ghanimat_jayeze_13_ponsadomin_moj.text.Replace("\n", "");
        // Reward 13, from sh_13_etmam_moj_500. Nothing in this method refreshes the labels, so if
        // the sh_ value changes later in play, this label keeps the value it was given at Start.
        Txt_shojaat_jayeze_13_ponsadomin_moj.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_13_etmam_moj_500 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_13_ponsadomin_moj.text = Txt_shojaat_jayeze_13_ponsadomin_moj.text.Replace("\n", "");

        //jayeze 14
        Txt_ghanimat_jayeze_14_koshtan_dah_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_14_koshtan_10 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_14_koshtan_dah_doshman.text = Txt_ghanimat_jayeze_14_koshtan_dah_doshman.text.Replace("\n", "");
        // Reward 14, value sh_14_koshtan_10. The build statement and the strip statement on each
        // line must name the same label; otherwise the stripped copy would land in a different
        // field.
        Txt_shojaat_jayeze_14_koshtan_dah_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_14_koshtan_10 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_14_koshtan_dah_doshman.text = Txt_shojaat_jayeze_14_koshtan_dah_doshman.text.Replace("\n", "");

        //jayeze 15
        Txt_ghanimat_jayeze_15_koshtan_sad_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_15_koshtan_100 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_15_koshtan_sad_doshman.text = Txt_ghanimat_jayeze_15_koshtan_sad_doshman.text.Replace("\n", "");
        // Reward 15. Here sh_15_koshtan_100 goes into the label ending koshtan_sad_doshman; the
        // value and label names differ, so the shared number 15 is the link.
        Txt_shojaat_jayeze_15_koshtan_sad_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_15_koshtan_100 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_15_koshtan_sad_doshman.text = Txt_shojaat_jayeze_15_koshtan_sad_doshman.text.Replace("\n", "");

        //jayeze 16
        Txt_ghanimat_jayeze_16_koshtan_pansad_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_16_koshtan_500 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_16_koshtan_pansad_doshman.text = Txt_ghanimat_jayeze_16_koshtan_pansad_doshman.text.Replace("\n", "");
        // Reward 16, from sh_16_koshtan_500. A zero value is printed rather than hidden: prefix P,
        // value 0 and suffix Q give "P  0  Q".
        Txt_shojaat_jayeze_16_koshtan_pansad_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_16_koshtan_500 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_16_koshtan_pansad_doshman.text = Txt_shojaat_jayeze_16_koshtan_pansad_doshman.text.Replace("\n", "");

        //jayeze 17
        Txt_ghanimat_jayeze_17_koshtan_hezar_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_17_koshtan_1000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_17_koshtan_hezar_doshman.text = Txt_ghanimat_jayeze_17_koshtan_hezar_doshman.text.Replace("\n", "");
        // Reward 17, from sh_17_koshtan_1000. If the value is an integer type, concatenation
        // prints plain digits with no group separators, so 1000 appears as 1000, not 1,000.
        Txt_shojaat_jayeze_17_koshtan_hezar_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_17_koshtan_1000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_17_koshtan_hezar_doshman.text = Txt_shojaat_jayeze_17_koshtan_hezar_doshman.text.Replace("\n", "");

        //jayeze 18
        Txt_ghanimat_jayeze_18_koshtan_dohezar_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_18_koshtan_2000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_18_koshtan_dohezar_doshman.text = Txt_ghanimat_jayeze_18_koshtan_dohezar_doshman.text.Replace("\n", "");
        // Reward 18, from sh_18_koshtan_2000. Only the two fixed texts pass through ToPersian, so
        // the value appears between them in its plain string form.
        Txt_shojaat_jayeze_18_koshtan_dohezar_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_18_koshtan_2000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_18_koshtan_dohezar_doshman.text = Txt_shojaat_jayeze_18_koshtan_dohezar_doshman.text.Replace("\n", "");

        //jayeze 19
        Txt_ghanimat_jayeze_19_koshtan_panjhezar_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_19_koshtan_5000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_19_koshtan_panjhezar_doshman.text = Txt_ghanimat_jayeze_19_koshtan_panjhezar_doshman.text.Replace("\n", "");
        // Reward 19, sh_19_koshtan_5000 into the label named koshtan_panjhezar_doshman. Renaming
        // text_bade_shojaat or text_ghable_shojaat has to reach every shojaat line, this one
        // included.
        Txt_shojaat_jayeze_19_koshtan_panjhezar_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_19_koshtan_5000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_19_koshtan_panjhezar_doshman.text = Txt_shojaat_jayeze_19_koshtan_panjhezar_doshman.text.Replace("\n", "");

        //jayeze 20
        Txt_ghanimat_jayeze_20_koshtan_dahhezar_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_20_koshtan_10000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_20_koshtan_dahhezar_doshman.text = Txt_ghanimat_jayeze_20_koshtan_dahhezar_doshman.text.Replace("\n", "");
        // Reward 20, from sh_20_koshtan_10000. Each line reads only its own value and the shared
        // texts, so reordering the reward lines leaves the final texts unchanged, as long as all
        // of them stay after pm is created.
        Txt_shojaat_jayeze_20_koshtan_dahhezar_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_20_koshtan_10000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_20_koshtan_dahhezar_doshman.text = Txt_shojaat_jayeze_20_koshtan_dahhezar_doshman.text.Replace("\n", "");

        //jayeze 21
        Txt_ghanimat_jayeze_21_nabood_kardan_yek_tank_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_21_tank_doshman_1 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_21_nabood_kardan_yek_tank_doshman.text = Txt_ghanimat_jayeze_21_nabood_kardan_yek_tank_doshman.text.Replace("\n", "");
        // Reward 21, sh_21_tank_doshman_1 into the label ending nabood_kardan_yek_tank_doshman. It
        // uses the same two statements: build from prefix, value and suffix, then remove line
        // feeds.
        Txt_shojaat_jayeze_21_nabood_kardan_yek_tank_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_21_tank_doshman_1 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_21_nabood_kardan_yek_tank_doshman.text = Txt_shojaat_jayeze_21_nabood_kardan_yek_tank_doshman.text.Replace("\n", "");

        //jayeze 22
        Txt_ghanimat_jayeze_22_nabood_kardan_panj_tank_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_22_tank_doshman_5 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_22_nabood_kardan_panj_tank_doshman.text = Txt_ghanimat_jayeze_22_nabood_kardan_panj_tank_doshman.text.Replace("\n", "");
        // Reward 22, from sh_22_tank_doshman_5. Suppose the value is 75 and the prefix converts to
        // "P1\nP2". The label then reads "P1P2  75  Q", because the removed line feed is replaced
        // by nothing, not by a space.
        Txt_shojaat_jayeze_22_nabood_kardan_panj_tank_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_22_tank_doshman_5 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_22_nabood_kardan_panj_tank_doshman.text = Txt_shojaat_jayeze_22_nabood_kardan_panj_tank_doshman.text.Replace("\n", "");

        //jayeze 23
        Txt_ghanimat_jayeze_23_nabood_kardan_dah_tank_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_23_tank_doshman_10 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_23_nabood_kardan_dah_tank_doshman.text = Txt_ghanimat_jayeze_23_nabood_kardan_dah_tank_doshman.text.Replace("\n", "");
        // Reward 23, from sh_23_tank_doshman_10. This label and the ghanimat one above are
        // separate text targets, each given its own complete string; neither is derived from the
        // other.
        Txt_shojaat_jayeze_23_nabood_kardan_dah_tank_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_23_tank_doshman_10 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_23_nabood_kardan_dah_tank_doshman.text = Txt_shojaat_jayeze_23_nabood_kardan_dah_tank_doshman.text.Replace("\n", "");

        //jayeze 24
        Txt_ghanimat_jayeze_24_nabood_kardan_panjah_tank_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_24_tank_doshman_50 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_24_nabood_kardan_panjah_tank_doshman.text = Txt_ghanimat_jayeze_24_nabood_kardan_panjah_tank_doshman.text.Replace("\n", "");
        // Reward 24, from sh_24_tank_doshman_50. ToPersian receives only the two fixed texts,
        // never the joined string, so the value and its surrounding spaces are placed exactly as
        // concatenated.
        Txt_shojaat_jayeze_24_nabood_kardan_panjah_tank_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_24_tank_doshman_50 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_24_nabood_kardan_panjah_tank_doshman.text = Txt_shojaat_jayeze_24_nabood_kardan_panjah_tank_doshman.text.Replace("\n", "");

        //jayeze 25
        Txt_ghanimat_jayeze_25_nabood_kardan_sad_tank_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_25_tank_doshman_100 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_25_nabood_kardan_sad_tank_doshman.text = Txt_ghanimat_jayeze_25_nabood_kardan_sad_tank_doshman.text.Replace("\n", "");
        // Reward 25, sh_25_tank_doshman_100 into
        // Txt_shojaat_jayeze_25_nabood_kardan_sad_tank_doshman, written right after its ghanimat
        // twin.
        Txt_shojaat_jayeze_25_nabood_kardan_sad_tank_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_25_tank_doshman_100 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_25_nabood_kardan_sad_tank_doshman.text = Txt_shojaat_jayeze_25_nabood_kardan_sad_tank_doshman.text.Replace("\n", "");

        //jayeze 26
        Txt_ghanimat_jayeze_26_nabood_kardan_ponsad_tank_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_26_tank_doshman_500 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_26_nabood_kardan_ponsad_tank_doshman.text = Txt_ghanimat_jayeze_26_nabood_kardan_ponsad_tank_doshman.text.Replace("\n", "");
        // Reward 26, from sh_26_tank_doshman_500. With value 500, prefix P and suffix Q, the
        // result is "P  500  Q", nine characters long.
        Txt_shojaat_jayeze_26_nabood_kardan_ponsad_tank_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_26_tank_doshman_500 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_26_nabood_kardan_ponsad_tank_doshman.text = Txt_shojaat_jayeze_26_nabood_kardan_ponsad_tank_doshman.text.Replace("\n", "");

        //jayeze 27
        Txt_ghanimat_jayeze_27_nabood_kardan_hezar_tank_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_27_tank_doshman_1000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_27_nabood_kardan_hezar_tank_doshman.text = Txt_ghanimat_jayeze_27_nabood_kardan_hezar_tank_doshman.text.Replace("\n", "");
        // Reward 27, from sh_27_tank_doshman_1000. An empty prefix or suffix leaves the label
        // starting or ending with the two literal spaces, since nothing trims them.
        Txt_shojaat_jayeze_27_nabood_kardan_hezar_tank_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_27_tank_doshman_1000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_27_nabood_kardan_hezar_tank_doshman.text = Txt_shojaat_jayeze_27_nabood_kardan_hezar_tank_doshman.text.Replace("\n", "");

        //jayeze 28
        Txt_ghanimat_jayeze_28_nabood_kardan_panjhezar_tank_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_28_tank_doshman_5000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_28_nabood_kardan_panjhezar_tank_doshman.text = Txt_ghanimat_jayeze_28_nabood_kardan_panjhezar_tank_doshman.text.Replace("\n", "");
        // Reward 28, from sh_28_tank_doshman_5000, the last reward whose value name contains
        // tank_doshman.
        Txt_shojaat_jayeze_28_nabood_kardan_panjhezar_tank_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_28_tank_doshman_5000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_28_nabood_kardan_panjhezar_tank_doshman.text = Txt_shojaat_jayeze_28_nabood_kardan_panjhezar_tank_doshman.text.Replace("\n", "");

        //jayeze 29
        Txt_ghanimat_jayeze_29_hed_shoot_sad_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_29_head_shoot_100 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_29_hed_shoot_sad_doshman.text = Txt_ghanimat_jayeze_29_hed_shoot_sad_doshman.text.Replace("\n", "");
        // Reward 29, from sh_29_head_shoot_100. The value field is spelled head_shoot while the
        // label is spelled hed_shoot, so a text search for one spelling misses the other.
        Txt_shojaat_jayeze_29_hed_shoot_sad_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_29_head_shoot_100 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_29_hed_shoot_sad_doshman.text = Txt_shojaat_jayeze_29_hed_shoot_sad_doshman.text.Replace("\n", "");

        //jayeze 30
        Txt_ghanimat_jayeze_30_hed_shoot_divist_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_30_head_shoot_200 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_30_hed_shoot_divist_doshman.text = Txt_ghanimat_jayeze_30_hed_shoot_divist_doshman.text.Replace("\n", "");
        // Reward 30, sh_30_head_shoot_200 into the hed_shoot_divist_doshman label. The ghanimat
        // line runs first, so an exception there leaves this label unset too.
        Txt_shojaat_jayeze_30_hed_shoot_divist_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_30_head_shoot_200 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_30_hed_shoot_divist_doshman.text = Txt_shojaat_jayeze_30_hed_shoot_divist_doshman.text.Replace("\n", "");

        //jayeze 31
        Txt_ghanimat_jayeze_31_hed_shoot_ponsad_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_31_head_shoot_500 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_31_hed_shoot_ponsad_doshman.text = Txt_ghanimat_jayeze_31_hed_shoot_ponsad_doshman.text.Replace("\n", "");
        // Reward 31, from sh_31_head_shoot_500. For value 12 with prefix P and suffix Q, the
        // Replace finds no line feed and the second assignment writes "P  12  Q" again unchanged.
        Txt_shojaat_jayeze_31_hed_shoot_ponsad_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_31_head_shoot_500 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_31_hed_shoot_ponsad_doshman.text = Txt_shojaat_jayeze_31_hed_shoot_ponsad_doshman.text.Replace("\n", "");

        //jayeze 32
        Txt_ghanimat_jayeze_32_hed_shoot_hezar_doshman.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_32_head_shoot_1000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_32_hed_shoot_hezar_doshman.text = Txt_ghanimat_jayeze_32_hed_shoot_hezar_doshman.text.Replace("\n", "");
        // Reward 32, from sh_32_head_shoot_1000, the last value whose name contains head_shoot.
        Txt_shojaat_jayeze_32_hed_shoot_hezar_doshman.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_32_head_shoot_1000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_32_hed_shoot_hezar_doshman.text = Txt_shojaat_jayeze_32_hed_shoot_hezar_doshman.text.Replace("\n", "");

        //jayeze 33
        Txt_ghanimat_jayeze_33_rad_kardan_panj_moj_posht_sar_ham.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_33_moj_posht_sar_ham_5 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_33_rad_kardan_panj_moj_posht_sar_ham.text = Txt_ghanimat_jayeze_33_rad_kardan_panj_moj_posht_sar_ham.text.Replace("\n", "");
        // Reward 33, from sh_33_moj_posht_sar_ham_5. Rewards 33 to 39 share the value-name stem
        // moj_posht_sar_ham, and their labels begin with rad_kardan.
        Txt_shojaat_jayeze_33_rad_kardan_panj_moj_posht_sar_ham.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_33_moj_posht_sar_ham_5 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_33_rad_kardan_panj_moj_posht_sar_ham.text = Txt_shojaat_jayeze_33_rad_kardan_panj_moj_posht_sar_ham.text.Replace("\n", "");

        //jayeze 34
        Txt_ghanimat_jayeze_34_rad_kardan_dah_moj_posht_sar_ham.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_34_moj_posht_sar_ham_10 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_34_rad_kardan_dah_moj_posht_sar_ham.text = Txt_ghanimat_jayeze_34_rad_kardan_dah_moj_posht_sar_ham.text.Replace("\n", "");
        // Reward 34, from sh_34_moj_posht_sar_ham_10. Only the label's text is assigned here; no
        // other property of the label is touched in this method.
        Txt_shojaat_jayeze_34_rad_kardan_dah_moj_posht_sar_ham.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_34_moj_posht_sar_ham_10 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_34_rad_kardan_dah_moj_posht_sar_ham.text = Txt_shojaat_jayeze_34_rad_kardan_dah_moj_posht_sar_ham.text.Replace("\n", "");

        //jayeze 35
        Txt_ghanimat_jayeze_35_rad_kardan_bist_moj_posht_sar_ham.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_35_moj_posht_sar_ham_20 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_35_rad_kardan_bist_moj_posht_sar_ham.text = Txt_ghanimat_jayeze_35_rad_kardan_bist_moj_posht_sar_ham.text.Replace("\n", "");
        // Reward 35, from sh_35_moj_posht_sar_ham_20. With a two-character prefix PP and suffix Q,
        // the result is "PP  20  Q", nine characters.
        Txt_shojaat_jayeze_35_rad_kardan_bist_moj_posht_sar_ham.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_35_moj_posht_sar_ham_20 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_35_rad_kardan_bist_moj_posht_sar_ham.text = Txt_shojaat_jayeze_35_rad_kardan_bist_moj_posht_sar_ham.text.Replace("\n", "");

        //jayeze 36
        Txt_ghanimat_jayeze_36_rad_kardan_si_moj_posht_sar_ham.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_36_moj_posht_sar_ham_30 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_36_rad_kardan_si_moj_posht_sar_ham.text = Txt_ghanimat_jayeze_36_rad_kardan_si_moj_posht_sar_ham.text.Replace("\n", "");
        // Reward 36, from sh_36_moj_posht_sar_ham_30. Nothing caps or clamps the value, so
        // whatever the field holds is printed in full.
        Txt_shojaat_jayeze_36_rad_kardan_si_moj_posht_sar_ham.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_36_moj_posht_sar_ham_30 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_36_rad_kardan_si_moj_posht_sar_ham.text = Txt_shojaat_jayeze_36_rad_kardan_si_moj_posht_sar_ham.text.Replace("\n", "");

        //jayeze 37
        Txt_ghanimat_jayeze_37_rad_kardan_chehel_moj_posht_sar_ham.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_37_moj_posht_sar_ham_40 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_37_rad_kardan_chehel_moj_posht_sar_ham.text = Txt_ghanimat_jayeze_37_rad_kardan_chehel_moj_posht_sar_ham.text.Replace("\n", "");
        // Reward 37, from sh_37_moj_posht_sar_ham_40. The label name and the value name share only
        // the reward number 37, so match them by that number.
        Txt_shojaat_jayeze_37_rad_kardan_chehel_moj_posht_sar_ham.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_37_moj_posht_sar_ham_40 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_37_rad_kardan_chehel_moj_posht_sar_ham.text = Txt_shojaat_jayeze_37_rad_kardan_chehel_moj_posht_sar_ham.text.Replace("\n", "");

        //jayeze 38
        Txt_ghanimat_jayeze_38_rad_kardan_panjah_moj_posht_sar_ham.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_38_moj_posht_sar_ham_50 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_38_rad_kardan_panjah_moj_posht_sar_ham.text = Txt_ghanimat_jayeze_38_rad_kardan_panjah_moj_posht_sar_ham.text.Replace("\n", "");
        // Reward 38, from sh_38_moj_posht_sar_ham_50. Without the stripping step, a line feed in
        // either converted text would split this label across two lines.
        Txt_shojaat_jayeze_38_rad_kardan_panjah_moj_posht_sar_ham.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_38_moj_posht_sar_ham_50 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_38_rad_kardan_panjah_moj_posht_sar_ham.text = Txt_shojaat_jayeze_38_rad_kardan_panjah_moj_posht_sar_ham.text.Replace("\n", "");

        //jayeze 39
        Txt_ghanimat_jayeze_39_rad_kardan_sad_moj_posht_sar_ham.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_39_moj_posht_sar_ham_100 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_39_rad_kardan_sad_moj_posht_sar_ham.text = Txt_ghanimat_jayeze_39_rad_kardan_sad_moj_posht_sar_ham.text.Replace("\n", "");
        // Reward 39, from sh_39_moj_posht_sar_ham_100, the last of the moj_posht_sar_ham group.
        // Reward 40 starts the group whose value names contain ghanimat.
        Txt_shojaat_jayeze_39_rad_kardan_sad_moj_posht_sar_ham.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_39_moj_posht_sar_ham_100 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_39_rad_kardan_sad_moj_posht_sar_ham.text = Txt_shojaat_jayeze_39_rad_kardan_sad_moj_posht_sar_ham.text.Replace("\n", "");

        //jayeze 40
        Txt_ghanimat_jayeze_40_kharj_kardan_dahezar_ghanimat.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_40_ghanimat_10000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_40_kharj_kardan_dahezar_ghanimat.text = Txt_ghanimat_jayeze_40_kharj_kardan_dahezar_ghanimat.text.Replace("\n", "");
        // Reward 40, from sh_40_ghanimat_10000. Even though the value name contains ghanimat, this
        // line uses the shojaat texts, as every shojaat label does; the label's prefix decides
        // which texts are used.
        Txt_shojaat_jayeze_40_kharj_kardan_dahezar_ghanimat.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_40_ghanimat_10000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_40_kharj_kardan_dahezar_ghanimat.text = Txt_shojaat_jayeze_40_kharj_kardan_dahezar_ghanimat.text.Replace("\n", "");

        //jayeze 41
        Txt_ghanimat_jayeze_41_kharj_kardan_sadezar_ghanimat.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_41_ghanimat_100000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_41_kharj_kardan_sadezar_ghanimat.text = Txt_ghanimat_jayeze_41_kharj_kardan_sadezar_ghanimat.text.Replace("\n", "");
        // Reward 41, from sh_41_ghanimat_100000. With prefix P and suffix Q, a value of 100000
        // gives "P  100000  Q".
        Txt_shojaat_jayeze_41_kharj_kardan_sadezar_ghanimat.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_41_ghanimat_100000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_41_kharj_kardan_sadezar_ghanimat.text = Txt_shojaat_jayeze_41_kharj_kardan_sadezar_ghanimat.text.Replace("\n", "");

        //jayeze 42
        Txt_ghanimat_jayeze_42_kharj_kardan_devisthezar_ghanimat.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_42_ghanimat_200000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_42_kharj_kardan_devisthezar_ghanimat.text = Txt_ghanimat_jayeze_42_kharj_kardan_devisthezar_ghanimat.text.Replace("\n", "");
        // Reward 42, sh_42_ghanimat_200000 into the label spelled devisthezar_ghanimat. The
        // spelling matters when searching for this field.
        Txt_shojaat_jayeze_42_kharj_kardan_devisthezar_ghanimat.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_42_ghanimat_200000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_42_kharj_kardan_devisthezar_ghanimat.text = Txt_shojaat_jayeze_42_kharj_kardan_devisthezar_ghanimat.text.Replace("\n", "");

        //jayeze 43
        Txt_ghanimat_jayeze_43_kharj_kardan_posadhezar_ghanimat.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_43_ghanimat_500000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_43_kharj_kardan_posadhezar_ghanimat.text = Txt_ghanimat_jayeze_43_kharj_kardan_posadhezar_ghanimat.text.Replace("\n", "");
        // Reward 43, sh_43_ghanimat_500000 into the label spelled posadhezar_ghanimat.
        Txt_shojaat_jayeze_43_kharj_kardan_posadhezar_ghanimat.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_43_ghanimat_500000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_43_kharj_kardan_posadhezar_ghanimat.text = Txt_shojaat_jayeze_43_kharj_kardan_posadhezar_ghanimat.text.Replace("\n", "");

        //jayeze 44
        Txt_ghanimat_jayeze_44_kharj_kardan_yek_milyoon_ghanimat.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_44_ghanimat_1000000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_44_kharj_kardan_yek_milyoon_ghanimat.text = Txt_ghanimat_jayeze_44_kharj_kardan_yek_milyoon_ghanimat.text.Replace("\n", "");
        // Reward 44, from sh_44_ghanimat_1000000. If the value is an integer, 1000000 prints as
        // seven digits with no separator.
        Txt_shojaat_jayeze_44_kharj_kardan_yek_milyoon_ghanimat.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_44_ghanimat_1000000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_44_kharj_kardan_yek_milyoon_ghanimat.text = Txt_shojaat_jayeze_44_kharj_kardan_yek_milyoon_ghanimat.text.Replace("\n", "");

        //jayeze 45
        Txt_ghanimat_jayeze_45_be_dast_avardan_dahezar_shojaat.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_45_shojaat_10000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_45_be_dast_avardan_dahezar_shojaat.text = Txt_ghanimat_jayeze_45_be_dast_avardan_dahezar_shojaat.text.Replace("\n", "");
        // Reward 45, from sh_45_shojaat_10000, the first of the rewards whose value name contains
        // shojaat. It still follows the same prefix, value and suffix pattern.
        Txt_shojaat_jayeze_45_be_dast_avardan_dahezar_shojaat.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_45_shojaat_10000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_45_be_dast_avardan_dahezar_shojaat.text = Txt_shojaat_jayeze_45_be_dast_avardan_dahezar_shojaat.text.Replace("\n", "");

        //jayeze 46
        Txt_ghanimat_jayeze_46_be_dast_avardan_sadhezar_shojaat.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_46_shojaat_100000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_46_be_dast_avardan_sadhezar_shojaat.text = Txt_ghanimat_jayeze_46_be_dast_avardan_sadhezar_shojaat.text.Replace("\n", "");
        // Reward 46, from sh_46_shojaat_100000, into the label ending
        // be_dast_avardan_sadhezar_shojaat.
        Txt_shojaat_jayeze_46_be_dast_avardan_sadhezar_shojaat.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_46_shojaat_100000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_46_be_dast_avardan_sadhezar_shojaat.text = Txt_shojaat_jayeze_46_be_dast_avardan_sadhezar_shojaat.text.Replace("\n", "");

        //jayeze 47
        Txt_ghanimat_jayeze_47_be_dast_avardan_divisthezar_shojaat.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_47_shojaat_200000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_47_be_dast_avardan_divisthezar_shojaat.text = Txt_ghanimat_jayeze_47_be_dast_avardan_divisthezar_shojaat.text.Replace("\n", "");
        // Reward 47, sh_47_shojaat_200000 into the label spelled divisthezar_shojaat. Reward 42
        // spells it devisthezar, so the two differ.
        Txt_shojaat_jayeze_47_be_dast_avardan_divisthezar_shojaat.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_47_shojaat_200000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_47_be_dast_avardan_divisthezar_shojaat.text = Txt_shojaat_jayeze_47_be_dast_avardan_divisthezar_shojaat.text.Replace("\n", "");

        //jayeze 48
        Txt_ghanimat_jayeze_48_be_dast_avardan_ponsadhezar_shojaat.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_48_shojaat_500000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_48_be_dast_avardan_ponsadhezar_shojaat.text = Txt_ghanimat_jayeze_48_be_dast_avardan_ponsadhezar_shojaat.text.Replace("\n", "");
        // Reward 48, from sh_48_shojaat_500000, into the label ending ponsadhezar_shojaat.
        Txt_shojaat_jayeze_48_be_dast_avardan_ponsadhezar_shojaat.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_48_shojaat_500000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_48_be_dast_avardan_ponsadhezar_shojaat.text = Txt_shojaat_jayeze_48_be_dast_avardan_ponsadhezar_shojaat.text.Replace("\n", "");

        //jayeze 49
        Txt_ghanimat_jayeze_49_be_dast_avardan_yekmilyoon_shojaat.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_49_shojaat_1000000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_49_be_dast_avardan_yekmilyoon_shojaat.text = Txt_ghanimat_jayeze_49_be_dast_avardan_yekmilyoon_shojaat.text.Replace("\n", "");
        // Reward 49, from sh_49_shojaat_1000000, into the label ending yekmilyoon_shojaat.
        Txt_shojaat_jayeze_49_be_dast_avardan_yekmilyoon_shojaat.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_49_shojaat_1000000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_49_be_dast_avardan_yekmilyoon_shojaat.text = Txt_shojaat_jayeze_49_be_dast_avardan_yekmilyoon_shojaat.text.Replace("\n", "");

        //jayeze 50
        Txt_ghanimat_jayeze_50_be_dast_avardan_dahmilyoon_shojaat.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_50_shojaat_10000000 + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_50_be_dast_avardan_dahmilyoon_shojaat.text = Txt_ghanimat_jayeze_50_be_dast_avardan_dahmilyoon_shojaat.text.Replace("\n", "");
        // Reward 50, from sh_50_shojaat_10000000. If the value is an integer, it prints as eight
        // digits with no separators.
        Txt_shojaat_jayeze_50_be_dast_avardan_dahmilyoon_shojaat.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_50_shojaat_10000000 + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_50_be_dast_avardan_dahmilyoon_shojaat.text = Txt_shojaat_jayeze_50_be_dast_avardan_dahmilyoon_shojaat.text.Replace("\n", "");

        //jayeze 51
        Txt_ghanimat_jayeze_51_be_dast_avardan_tamam.text = pm.ToPersian(text_bade_ghanimat) + "  " + gh_51_shojaat_tamam + "  " + pm.ToPersian(text_ghable_ghanimat); Txt_ghanimat_jayeze_51_be_dast_avardan_tamam.text = Txt_ghanimat_jayeze_51_be_dast_avardan_tamam.text.Replace("\n", "");
        // Reward 51, from sh_51_shojaat_tamam, the only value whose name ends in a word instead of
        // a number. Once this line completes, all 102 reward labels have been written.
        Txt_shojaat_jayeze_51_be_dast_avardan_tamam.text = pm.ToPersian(text_bade_shojaat) + "  " + sh_51_shojaat_tamam + "  " + pm.ToPersian(text_ghable_shojaat); Txt_shojaat_jayeze_51_be_dast_avardan_tamam.text = Txt_shojaat_jayeze_51_be_dast_avardan_tamam.text.Replace("\n", "");

    }

}
