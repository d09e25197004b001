/*
 * Holds the Unity Inspector references and values for a panel of 51 numbered entries. These lines
 * contain fields only and no logic. For each index from 1 to 51 the class keeps a MaterialUI
 * LinearProgressIndicator, four Text labels, an Image and two int values. The shared number in the
 * field names is the only thing that links those eight fields to one entry. A few fields carry no
 * index: a count label, two status images, three sprites, seven strings and two private
 * references. The fields are public, so Unity saves their values in the scene or prefab by field
 * name.
 */
using UnityEngine;
using MaterialUI;
using PersianSupportForSilverlight;
using UnityEngine.UI;

public partial class Dastavardha : MonoBehaviour
{
    /// <summary>
    /// Not tied to any numbered entry. Like every public reference here, it stays null until it is
    /// linked in the Inspector, and any member access on an unlinked one throws at run time.
    /// </summary>
    public Text txt_tedad;
    /// <summary>
    /// Two Image references with no index in their names, so nothing in the numbering scheme links
    /// them to a particular entry.
    /// </summary>
    public Image ghablan_kasb_karde;
    public Image net_ghat_ast;
    /// <summary>
    /// Private and without SerializeField, so Unity neither shows nor saves it. Unlike the public
    /// fields, it starts null in every instance and holds a value only if code assigns one at run
    /// time.
    /// </summary>
    GameObject code_decode;
    /// <summary>
    /// PersianMaker comes from the imported PersianSupportForSilverlight namespace. Because this
    /// field is private and unserialized, it is null until it is assigned at run time.
    /// </summary>
    PersianMaker pm;
    /// <summary>
    /// Three sprites held as direct asset references, so they load with the scene. An Image shows
    /// one of them only when its sprite property is set to it.
    /// </summary>
    public Sprite sprite_ghahvei;
    public Sprite sprite_sabz;
    public Sprite sprite_tik;

    /// <summary>
    /// Four strings paired by the ghable_ and bade_ parts of their names. Unity stores their text
    /// in the scene, so wording can change without a code edit. Renaming one of these fields drops
    /// the stored text unless FormerlySerializedAs keeps the old name.
    /// </summary>
    public string text_ghable_ghanimat;
    public string text_bade_ghanimat;
    public string text_ghable_shojaat;
    public string text_bade_shojaat;

    /// <summary>
    /// Three button strings with no index, unlike the 51 Txt_btn_ labels further down. Nothing in
    /// these declarations binds any of them to a particular label.
    /// </summary>
    public string matn_btn_dar_hale_kasb;
    public string matn_btn_kasb_shode;
    public string matn_btn_kast;

    /// <summary>
    /// First of 51 LinearProgressIndicator references, numbered 1 to 51. The number lines this
    /// field up with the Txt_, Txt_ghanimat_jayeze_, Txt_shojaat_jayeze_, img_sabt_, Txt_btn_, gh_
    /// and sh_ fields of the same index. A new entry therefore needs one field in each of those
    /// groups, using the next free number.
    /// </summary>
    public MaterialUI.LinearProgressIndicator lpi_1_baz_kardan_map_jadid;
    public MaterialUI.LinearProgressIndicator lpi_2_hemayat_az_ma;
    public MaterialUI.LinearProgressIndicator lpi_3_avalin_pardakht;
    public MaterialUI.LinearProgressIndicator lpi_4_etmam_avalin_moj;
    public MaterialUI.LinearProgressIndicator lpi_5_etmam_panjomin_moj;
    public MaterialUI.LinearProgressIndicator lpi_6_etmam_dahomin_moj;
    public MaterialUI.LinearProgressIndicator lpi_7_etmam_bistomin_moj;
    public MaterialUI.LinearProgressIndicator lpi_8_etmam_panjahomin_moj;
    public MaterialUI.LinearProgressIndicator lpi_9_etmam_sadomin_moj;
    /// <summary>
    /// Indices 10 to 13 drop the etmam part that 4 to 9 carry, yet index 10 still lines up with
    /// gh_10_etmam_moj_200 and sh_10_etmam_moj_200. Match partners across groups by index, not by
    /// wording.
    /// </summary>
    public MaterialUI.LinearProgressIndicator lpi_10_divistomin_moj;
    public MaterialUI.LinearProgressIndicator lpi_11_sisadomin_moj;
    public MaterialUI.LinearProgressIndicator lpi_12_chaharsadomin_moj;
    public MaterialUI.LinearProgressIndicator lpi_13_ponsadomin_moj;
    /// <summary>
    /// Index 14 starts the koshtan_ run, 14 to 20. The words after the number differ between groups
    /// (koshtan_dah_doshman here, koshtan_10 in the int fields), so a search by name text can miss
    /// partners that a search by the index finds.
    /// </summary>
    public MaterialUI.LinearProgressIndicator lpi_14_koshtan_dah_doshman;
    public MaterialUI.LinearProgressIndicator lpi_15_koshtan_sad_doshman;
    public MaterialUI.LinearProgressIndicator lpi_16_koshtan_pansad_doshman;
    public MaterialUI.LinearProgressIndicator lpi_17_koshtan_hezar_doshman;
    public MaterialUI.LinearProgressIndicator lpi_18_koshtan_dohezar_doshman;
    public MaterialUI.LinearProgressIndicator lpi_19_koshtan_panjhezar_doshman;
    public MaterialUI.LinearProgressIndicator lpi_20_koshtan_dahhezar_doshman;
    /// <summary>
    /// Indices 21 to 28 form an eight-entry run. In the int fields the same indices read
    /// tank_doshman_1 to tank_doshman_5000.
    /// </summary>
    public MaterialUI.LinearProgressIndicator lpi_21_nabood_kardan_yek_tank_doshman;
    public MaterialUI.LinearProgressIndicator lpi_22_nabood_kardan_panj_tank_doshman;
    public MaterialUI.LinearProgressIndicator lpi_23_nabood_kardan_dah_tank_doshman;
    public MaterialUI.LinearProgressIndicator lpi_24_nabood_kardan_panjah_tank_doshman;
    public MaterialUI.LinearProgressIndicator lpi_25_nabood_kardan_sad_tank_doshman;
    public MaterialUI.LinearProgressIndicator lpi_26_nabood_kardan_ponsad_tank_doshman;
    public MaterialUI.LinearProgressIndicator lpi_27_nabood_kardan_hezar_tank_doshman;
    public MaterialUI.LinearProgressIndicator lpi_28_nabood_kardan_panjhezar_tank_doshman;
    /// <summary>
    /// Indices 29 to 32 use hed_shoot in every Text, Image and progress group, but head_shoot in
    /// the int fields. A search for either spelling alone finds only part of an entry.
    /// </summary>
    public MaterialUI.LinearProgressIndicator lpi_29_hed_shoot_sad_doshman;
    public MaterialUI.LinearProgressIndicator lpi_30_hed_shoot_divist_doshman;
    public MaterialUI.LinearProgressIndicator lpi_31_hed_shoot_ponsad_doshman;
    public MaterialUI.LinearProgressIndicator lpi_32_hed_shoot_hezar_doshman;
    /// <summary>
    /// Indices 33 to 39 form a seven-entry run. Its int partners end in moj_posht_sar_ham_ followed
    /// by a number, for example gh_33_moj_posht_sar_ham_5.
    /// </summary>
    public MaterialUI.LinearProgressIndicator lpi_33_rad_kardan_panj_moj_posht_sar_ham;
    public MaterialUI.LinearProgressIndicator lpi_34_rad_kardan_dah_moj_posht_sar_ham;
    public MaterialUI.LinearProgressIndicator lpi_35_rad_kardan_bist_moj_posht_sar_ham;
    public MaterialUI.LinearProgressIndicator lpi_36_rad_kardan_si_moj_posht_sar_ham;
    public MaterialUI.LinearProgressIndicator lpi_37_rad_kardan_chehel_moj_posht_sar_ham;
    public MaterialUI.LinearProgressIndicator lpi_38_rad_kardan_panjah_moj_posht_sar_ham;
    public MaterialUI.LinearProgressIndicator lpi_39_rad_kardan_sad_moj_posht_sar_ham;
    /// <summary>
    /// Indices 40 to 44 form a five-entry run. The int fields for them end in ghanimat_ and a
    /// number, from 10000 at index 40 to 1000000 at index 44.
    /// </summary>
    public MaterialUI.LinearProgressIndicator lpi_40_kharj_kardan_dahezar_ghanimat;
    public MaterialUI.LinearProgressIndicator lpi_41_kharj_kardan_sadezar_ghanimat;
    public MaterialUI.LinearProgressIndicator lpi_42_kharj_kardan_devisthezar_ghanimat;
    public MaterialUI.LinearProgressIndicator lpi_43_kharj_kardan_posadhezar_ghanimat;
    public MaterialUI.LinearProgressIndicator lpi_44_kharj_kardan_yek_milyoon_ghanimat;
    /// <summary>
    /// Indices 45 to 50 form a six-entry run whose int partners end in shojaat_ and a number, from
    /// 10000 to 10000000.
    /// </summary>
    public MaterialUI.LinearProgressIndicator lpi_45_be_dast_avardan_dahezar_shojaat;
    public MaterialUI.LinearProgressIndicator lpi_46_be_dast_avardan_sadhezar_shojaat;
    public MaterialUI.LinearProgressIndicator lpi_47_be_dast_avardan_divisthezar_shojaat;
    public MaterialUI.LinearProgressIndicator lpi_48_be_dast_avardan_ponsadhezar_shojaat;
    public MaterialUI.LinearProgressIndicator lpi_49_be_dast_avardan_yekmilyoon_shojaat;
    public MaterialUI.LinearProgressIndicator lpi_50_be_dast_avardan_dahmilyoon_shojaat;
    /// <summary>
    /// Index 51 is the last in every group. Its int fields end in _tamam instead of a number, so
    /// the numeric-suffix pattern of the earlier int fields does not apply to it.
    /// </summary>
    public MaterialUI.LinearProgressIndicator lpi_51_be_dast_avardan_avardan_tamam;


    /// <summary>
    /// First of 51 Text labels, one per index. All four Text groups share the same type and differ
    /// only by prefix, so dragging the wrong label in the Inspector swaps text between entries
    /// without any compile error.
    /// </summary>
    public Text Txt_1_baz_kardan_map_jadid;
    public Text Txt_2_hemayat_az_ma;
    public Text Txt_3_avalin_pardakht;
    public Text Txt_4_etmam_avalin_moj;
    public Text Txt_5_etmam_panjomin_moj;
    public Text Txt_6_etmam_dahomin_moj;
    public Text Txt_7_etmam_bistomin_moj;
    public Text Txt_8_etmam_panjahomin_moj;
    public Text Txt_9_etmam_sadomin_moj;
    public Text Txt_10_divistomin_moj;
    public Text Txt_11_sisadomin_moj;
    public Text Txt_12_chaharsadomin_moj;
    public Text Txt_13_ponsadomin_moj;
    public Text Txt_14_koshtan_dah_doshman;
    public Text Txt_15_koshtan_sad_doshman;
    public Text Txt_16_koshtan_pansad_doshman;
    public Text Txt_17_koshtan_hezar_doshman;
    public Text Txt_18_koshtan_dohezar_doshman;
    public Text Txt_19_koshtan_panjhezar_doshman;
    public Text Txt_20_koshtan_dahhezar_doshman;
    public Text Txt_21_nabood_kardan_yek_tank_doshman;
    public Text Txt_22_nabood_kardan_panj_tank_doshman;
    public Text Txt_23_nabood_kardan_dah_tank_doshman;
    public Text Txt_24_nabood_kardan_panjah_tank_doshman;
    public Text Txt_25_nabood_kardan_sad_tank_doshman;
    public Text Txt_26_nabood_kardan_ponsad_tank_doshman;
    public Text Txt_27_nabood_kardan_hezar_tank_doshman;
    public Text Txt_28_nabood_kardan_panjhezar_tank_doshman;
    public Text Txt_29_hed_shoot_sad_doshman;
    public Text Txt_30_hed_shoot_divist_doshman;
    public Text Txt_31_hed_shoot_ponsad_doshman;
    public Text Txt_32_hed_shoot_hezar_doshman;
    public Text Txt_33_rad_kardan_panj_moj_posht_sar_ham;
    public Text Txt_34_rad_kardan_dah_moj_posht_sar_ham;
    public Text Txt_35_rad_kardan_bist_moj_posht_sar_ham;
    public Text Txt_36_rad_kardan_si_moj_posht_sar_ham;
    public Text Txt_37_rad_kardan_chehel_moj_posht_sar_ham;
    public Text Txt_38_rad_kardan_panjah_moj_posht_sar_ham;
    public Text Txt_39_rad_kardan_sad_moj_posht_sar_ham;
    public Text Txt_40_kharj_kardan_dahezar_ghanimat;
    public Text Txt_41_kharj_kardan_sadezar_ghanimat;
    public Text Txt_42_kharj_kardan_devisthezar_ghanimat;
    public Text Txt_43_kharj_kardan_posadhezar_ghanimat;
    public Text Txt_44_kharj_kardan_yek_milyoon_ghanimat;
    public Text Txt_45_be_dast_avardan_dahezar_shojaat;
    public Text Txt_46_be_dast_avardan_sadhezar_shojaat;
    public Text Txt_47_be_dast_avardan_divisthezar_shojaat;
    public Text Txt_48_be_dast_avardan_ponsadhezar_shojaat;
    public Text Txt_49_be_dast_avardan_yekmilyoon_shojaat;
    public Text Txt_50_be_dast_avardan_dahmilyoon_shojaat;
    public Text Txt_51_be_dast_avardan_tamam;
    /// <summary>
    /// Second per-index Text group, prefixed Txt_ghanimat_jayeze_. Its number lines up with the
    /// other groups exactly as for the progress indicators, so index 7 here belongs with lpi_7 and
    /// gh_7.
    /// </summary>
    public Text Txt_ghanimat_jayeze_1_baz_kardan_map_jadid;
    public Text Txt_ghanimat_jayeze_2_hemayat_az_ma;
    public Text Txt_ghanimat_jayeze_3_avalin_pardakht;
    public Text Txt_ghanimat_jayeze_4_etmam_avalin_moj;
    public Text Txt_ghanimat_jayeze_5_etmam_panjomin_moj;
    public Text Txt_ghanimat_jayeze_6_etmam_dahomin_moj;
    public Text Txt_ghanimat_jayeze_7_etmam_bistomin_moj;
    public Text Txt_ghanimat_jayeze_8_etmam_panjahomin_moj;
    public Text Txt_ghanimat_jayeze_9_etmam_sadomin_moj;
    public Text Txt_ghanimat_jayeze_10_divistomin_moj;
    public Text Txt_ghanimat_jayeze_11_sisadomin_moj;
    public Text Txt_ghanimat_jayeze_12_chaharsadomin_moj;
    public Text Txt_ghanimat_jayeze_13_ponsadomin_moj;
    public Text Txt_ghanimat_jayeze_14_koshtan_dah_doshman;
    public Text Txt_ghanimat_jayeze_15_koshtan_sad_doshman;
    public Text Txt_ghanimat_jayeze_16_koshtan_pansad_doshman;
    public Text Txt_ghanimat_jayeze_17_koshtan_hezar_doshman;
    public Text Txt_ghanimat_jayeze_18_koshtan_dohezar_doshman;
    public Text Txt_ghanimat_jayeze_19_koshtan_panjhezar_doshman;
    public Text Txt_ghanimat_jayeze_20_koshtan_dahhezar_doshman;
    public Text Txt_ghanimat_jayeze_21_nabood_kardan_yek_tank_doshman;
    public Text Txt_ghanimat_jayeze_22_nabood_kardan_panj_tank_doshman;
    public Text Txt_ghanimat_jayeze_23_nabood_kardan_dah_tank_doshman;
    public Text Txt_ghanimat_jayeze_24_nabood_kardan_panjah_tank_doshman;
    public Text Txt_ghanimat_jayeze_25_nabood_kardan_sad_tank_doshman;
    public Text Txt_ghanimat_jayeze_26_nabood_kardan_ponsad_tank_doshman;
    public Text Txt_ghanimat_jayeze_27_nabood_kardan_hezar_tank_doshman;
    public Text Txt_ghanimat_jayeze_28_nabood_kardan_panjhezar_tank_doshman;
    public Text Txt_ghanimat_jayeze_29_hed_shoot_sad_doshman;
    public Text Txt_ghanimat_jayeze_30_hed_shoot_divist_doshman;
    public Text Txt_ghanimat_jayeze_31_hed_shoot_ponsad_doshman;
    public Text Txt_ghanimat_jayeze_32_hed_shoot_hezar_doshman;
    public Text Txt_ghanimat_jayeze_33_rad_kardan_panj_moj_posht_sar_ham;
    public Text Txt_ghanimat_jayeze_34_rad_kardan_dah_moj_posht_sar_ham;
    public Text Txt_ghanimat_jayeze_35_rad_kardan_bist_moj_posht_sar_ham;
    public Text Txt_ghanimat_jayeze_36_rad_kardan_si_moj_posht_sar_ham;
    public Text Txt_ghanimat_jayeze_37_rad_kardan_chehel_moj_posht_sar_ham;
    public Text Txt_ghanimat_jayeze_38_rad_kardan_panjah_moj_posht_sar_ham;
    public Text Txt_ghanimat_jayeze_39_rad_kardan_sad_moj_posht_sar_ham;
    public Text Txt_ghanimat_jayeze_40_kharj_kardan_dahezar_ghanimat;
    public Text Txt_ghanimat_jayeze_41_kharj_kardan_sadezar_ghanimat;
    public Text Txt_ghanimat_jayeze_42_kharj_kardan_devisthezar_ghanimat;
    public Text Txt_ghanimat_jayeze_43_kharj_kardan_posadhezar_ghanimat;
    public Text Txt_ghanimat_jayeze_44_kharj_kardan_yek_milyoon_ghanimat;
    public Text Txt_ghanimat_jayeze_45_be_dast_avardan_dahezar_shojaat;
    public Text Txt_ghanimat_jayeze_46_be_dast_avardan_sadhezar_shojaat;
    public Text Txt_ghanimat_jayeze_47_be_dast_avardan_divisthezar_shojaat;
    public Text Txt_ghanimat_jayeze_48_be_dast_avardan_ponsadhezar_shojaat;
    public Text Txt_ghanimat_jayeze_49_be_dast_avardan_yekmilyoon_shojaat;
    public Text Txt_ghanimat_jayeze_50_be_dast_avardan_dahmilyoon_shojaat;
    public Text Txt_ghanimat_jayeze_51_be_dast_avardan_tamam;
    /// <summary>
    /// Third per-index Text group, prefixed Txt_shojaat_jayeze_. It also runs 1 to 51 with the same
    /// trailing words as the lpi_ group.
    /// </summary>
    public Text Txt_shojaat_jayeze_1_baz_kardan_map_jadid;
    public Text Txt_shojaat_jayeze_2_hemayat_az_ma;
    public Text Txt_shojaat_jayeze_3_avalin_pardakht;
    public Text Txt_shojaat_jayeze_4_etmam_avalin_moj;
    public Text Txt_shojaat_jayeze_5_etmam_panjomin_moj;
    public Text Txt_shojaat_jayeze_6_etmam_dahomin_moj;
    public Text Txt_shojaat_jayeze_7_etmam_bistomin_moj;
    public Text Txt_shojaat_jayeze_8_etmam_panjahomin_moj;
    public Text Txt_shojaat_jayeze_9_etmam_sadomin_moj;
    public Text Txt_shojaat_jayeze_10_divistomin_moj;
    public Text Txt_shojaat_jayeze_11_sisadomin_moj;
    public Text Txt_shojaat_jayeze_12_chaharsadomin_moj;
    public Text Txt_shojaat_jayeze_13_ponsadomin_moj;
    public Text Txt_shojaat_jayeze_14_koshtan_dah_doshman;
    public Text Txt_shojaat_jayeze_15_koshtan_sad_doshman;
    public Text Txt_shojaat_jayeze_16_koshtan_pansad_doshman;
    public Text Txt_shojaat_jayeze_17_koshtan_hezar_doshman;
    public Text Txt_shojaat_jayeze_18_koshtan_dohezar_doshman;
    public Text Txt_shojaat_jayeze_19_koshtan_panjhezar_doshman;
    public Text Txt_shojaat_jayeze_20_koshtan_dahhezar_doshman;
    public Text Txt_shojaat_jayeze_21_nabood_kardan_yek_tank_doshman;
    public Text Txt_shojaat_jayeze_22_nabood_kardan_panj_tank_doshman;
    public Text Txt_shojaat_jayeze_23_nabood_kardan_dah_tank_doshman;
    public Text Txt_shojaat_jayeze_24_nabood_kardan_panjah_tank_doshman;
    public Text Txt_shojaat_jayeze_25_nabood_kardan_sad_tank_doshman;
    public Text Txt_shojaat_jayeze_26_nabood_kardan_ponsad_tank_doshman;
    public Text Txt_shojaat_jayeze_27_nabood_kardan_hezar_tank_doshman;
    public Text Txt_shojaat_jayeze_28_nabood_kardan_panjhezar_tank_doshman;
    public Text Txt_shojaat_jayeze_29_hed_shoot_sad_doshman;
    public Text Txt_shojaat_jayeze_30_hed_shoot_divist_doshman;
    public Text Txt_shojaat_jayeze_31_hed_shoot_ponsad_doshman;
    public Text Txt_shojaat_jayeze_32_hed_shoot_hezar_doshman;
    public Text Txt_shojaat_jayeze_33_rad_kardan_panj_moj_posht_sar_ham;
    public Text Txt_shojaat_jayeze_34_rad_kardan_dah_moj_posht_sar_ham;
    public Text Txt_shojaat_jayeze_35_rad_kardan_bist_moj_posht_sar_ham;
    public Text Txt_shojaat_jayeze_36_rad_kardan_si_moj_posht_sar_ham;
    public Text Txt_shojaat_jayeze_37_rad_kardan_chehel_moj_posht_sar_ham;
    public Text Txt_shojaat_jayeze_38_rad_kardan_panjah_moj_posht_sar_ham;
    public Text Txt_shojaat_jayeze_39_rad_kardan_sad_moj_posht_sar_ham;
    public Text Txt_shojaat_jayeze_40_kharj_kardan_dahezar_ghanimat;
    public Text Txt_shojaat_jayeze_41_kharj_kardan_sadezar_ghanimat;
    public Text Txt_shojaat_jayeze_42_kharj_kardan_devisthezar_ghanimat;
    public Text Txt_shojaat_jayeze_43_kharj_kardan_posadhezar_ghanimat;
    public Text Txt_shojaat_jayeze_44_kharj_kardan_yek_milyoon_ghanimat;
    public Text Txt_shojaat_jayeze_45_be_dast_avardan_dahezar_shojaat;
    public Text Txt_shojaat_jayeze_46_be_dast_avardan_sadhezar_shojaat;
    public Text Txt_shojaat_jayeze_47_be_dast_avardan_divisthezar_shojaat;
    public Text Txt_shojaat_jayeze_48_be_dast_avardan_ponsadhezar_shojaat;
    public Text Txt_shojaat_jayeze_49_be_dast_avardan_yekmilyoon_shojaat;
    public Text Txt_shojaat_jayeze_50_be_dast_avardan_dahmilyoon_shojaat;
    public Text Txt_shojaat_jayeze_51_be_dast_avardan_tamam;

    /// <summary>
    /// One Image per index. The three Sprite fields near the top are the only sprites declared in
    /// these lines, so an Image here keeps whatever sprite its scene object was given unless code
    /// assigns another.
    /// </summary>
    public Image img_sabt_1_baz_kardan_map_jadid;
    public Image img_sabt_2_hemayat_az_ma;
    public Image img_sabt_3_avalin_pardakht;
    public Image img_sabt_4_etmam_avalin_moj;
    public Image img_sabt_5_etmam_panjomin_moj;
    public Image img_sabt_6_etmam_dahomin_moj;
    public Image img_sabt_7_etmam_bistomin_moj;
    public Image img_sabt_8_etmam_panjahomin_moj;
    public Image img_sabt_9_etmam_sadomin_moj;
    public Image img_sabt_10_divistomin_moj;
    public Image img_sabt_11_sisadomin_moj;
    public Image img_sabt_12_chaharsadomin_moj;
    public Image img_sabt_13_ponsadomin_moj;
    public Image img_sabt_14_koshtan_dah_doshman;
    public Image img_sabt_15_koshtan_sad_doshman;
    public Image img_sabt_16_koshtan_pansad_doshman;
    public Image img_sabt_17_koshtan_hezar_doshman;
    public Image img_sabt_18_koshtan_dohezar_doshman;
    public Image img_sabt_19_koshtan_panjhezar_doshman;
    public Image img_sabt_20_koshtan_dahhezar_doshman;
    public Image img_sabt_21_nabood_kardan_yek_tank_doshman;
    public Image img_sabt_22_nabood_kardan_panj_tank_doshman;
    public Image img_sabt_23_nabood_kardan_dah_tank_doshman;
    public Image img_sabt_24_nabood_kardan_panjah_tank_doshman;
    public Image img_sabt_25_nabood_kardan_sad_tank_doshman;
    public Image img_sabt_26_nabood_kardan_ponsad_tank_doshman;
    public Image img_sabt_27_nabood_kardan_hezar_tank_doshman;
    public Image img_sabt_28_nabood_kardan_panjhezar_tank_doshman;
    public Image img_sabt_29_hed_shoot_sad_doshman;
    public Image img_sabt_30_hed_shoot_divist_doshman;
    public Image img_sabt_31_hed_shoot_ponsad_doshman;
    public Image img_sabt_32_hed_shoot_hezar_doshman;
    public Image img_sabt_33_rad_kardan_panj_moj_posht_sar_ham;
    public Image img_sabt_34_rad_kardan_dah_moj_posht_sar_ham;
    public Image img_sabt_35_rad_kardan_bist_moj_posht_sar_ham;
    public Image img_sabt_36_rad_kardan_si_moj_posht_sar_ham;
    public Image img_sabt_37_rad_kardan_chehel_moj_posht_sar_ham;
    public Image img_sabt_38_rad_kardan_panjah_moj_posht_sar_ham;
    public Image img_sabt_39_rad_kardan_sad_moj_posht_sar_ham;
    public Image img_sabt_40_kharj_kardan_dahezar_ghanimat;
    public Image img_sabt_41_kharj_kardan_sadezar_ghanimat;
    public Image img_sabt_42_kharj_kardan_devisthezar_ghanimat;
    public Image img_sabt_43_kharj_kardan_posadhezar_ghanimat;
    public Image img_sabt_44_kharj_kardan_yek_milyoon_ghanimat;
    public Image img_sabt_45_be_dast_avardan_dahezar_shojaat;
    public Image img_sabt_46_be_dast_avardan_sadhezar_shojaat;
    public Image img_sabt_47_be_dast_avardan_divisthezar_shojaat;
    public Image img_sabt_48_be_dast_avardan_ponsadhezar_shojaat;
    public Image img_sabt_49_be_dast_avardan_yekmilyoon_shojaat;
    public Image img_sabt_50_be_dast_avardan_dahmilyoon_shojaat;
    public Image img_sabt_51_be_dast_avardan_tamam;

    /// <summary>
    /// Fourth per-index Text group. Its labels share their role with the three matn_btn_ strings by
    /// prefix only, and no code in these lines writes those strings into them.
    /// </summary>
    public Text Txt_btn_1_baz_kardan_map_jadid;
    public Text Txt_btn_2_hemayat_az_ma;
    public Text Txt_btn_3_avalin_pardakht;
    public Text Txt_btn_4_etmam_avalin_moj;
    public Text Txt_btn_5_etmam_panjomin_moj;
    public Text Txt_btn_6_etmam_dahomin_moj;
    public Text Txt_btn_7_etmam_bistomin_moj;
    public Text Txt_btn_8_etmam_panjahomin_moj;
    public Text Txt_btn_9_etmam_sadomin_moj;
    public Text Txt_btn_10_divistomin_moj;
    public Text Txt_btn_11_sisadomin_moj;
    public Text Txt_btn_12_chaharsadomin_moj;
    public Text Txt_btn_13_ponsadomin_moj;
    public Text Txt_btn_14_koshtan_dah_doshman;
    public Text Txt_btn_15_koshtan_sad_doshman;
    public Text Txt_btn_16_koshtan_pansad_doshman;
    public Text Txt_btn_17_koshtan_hezar_doshman;
    public Text Txt_btn_18_koshtan_dohezar_doshman;
    public Text Txt_btn_19_koshtan_panjhezar_doshman;
    public Text Txt_btn_20_koshtan_dahhezar_doshman;
    public Text Txt_btn_21_nabood_kardan_yek_tank_doshman;
    public Text Txt_btn_22_nabood_kardan_panj_tank_doshman;
    public Text Txt_btn_23_nabood_kardan_dah_tank_doshman;
    public Text Txt_btn_24_nabood_kardan_panjah_tank_doshman;
    public Text Txt_btn_25_nabood_kardan_sad_tank_doshman;
    public Text Txt_btn_26_nabood_kardan_ponsad_tank_doshman;
    public Text Txt_btn_27_nabood_kardan_hezar_tank_doshman;
    public Text Txt_btn_28_nabood_kardan_panjhezar_tank_doshman;
    public Text Txt_btn_29_hed_shoot_sad_doshman;
    public Text Txt_btn_30_hed_shoot_divist_doshman;
    public Text Txt_btn_31_hed_shoot_ponsad_doshman;
    public Text Txt_btn_32_hed_shoot_hezar_doshman;
    public Text Txt_btn_33_rad_kardan_panj_moj_posht_sar_ham;
    public Text Txt_btn_34_rad_kardan_dah_moj_posht_sar_ham;
    public Text Txt_btn_35_rad_kardan_bist_moj_posht_sar_ham;
    public Text Txt_btn_36_rad_kardan_si_moj_posht_sar_ham;
    public Text Txt_btn_37_rad_kardan_chehel_moj_posht_sar_ham;
    public Text Txt_btn_38_rad_kardan_panjah_moj_posht_sar_ham;
    public Text Txt_btn_39_rad_kardan_sad_moj_posht_sar_ham;
    public Text Txt_btn_40_kharj_kardan_dahezar_ghanimat;
    public Text Txt_btn_41_kharj_kardan_sadezar_ghanimat;
    public Text Txt_btn_42_kharj_kardan_devisthezar_ghanimat;
    public Text Txt_btn_43_kharj_kardan_posadhezar_ghanimat;
    public Text Txt_btn_44_kharj_kardan_yek_milyoon_ghanimat;
    public Text Txt_btn_45_be_dast_avardan_dahezar_shojaat;
    public Text Txt_btn_46_be_dast_avardan_sadhezar_shojaat;
    public Text Txt_btn_47_be_dast_avardan_divisthezar_shojaat;
    public Text Txt_btn_48_be_dast_avardan_ponsadhezar_shojaat;
    public Text Txt_btn_49_be_dast_avardan_yekmilyoon_shojaat;
    public Text Txt_btn_50_be_dast_avardan_dahmilyoon_shojaat;
    public Text Txt_btn_51_be_dast_avardan_tamam;

    /// <summary>
    /// Plain int values edited in the Inspector and saved with the scene, and 0 wherever nothing
    /// was stored. For indices 1 to 3 the gh_ and sh_ fields alternate. From 4 on, each run lists
    /// all its gh_ fields before its sh_ fields, so pair them by index, for example
    /// gh_14_koshtan_10 with sh_14_koshtan_10.
    /// </summary>
    public int gh_1_baz_kardan_map_jadid;
    public int sh_1_baz_kardan_map_jadid;
    public int gh_2_hemayat_az_ma;
    public int sh_2_hemayat_az_ma;
    public int gh_3_avalin_pardakht;
    public int sh_3_avalin_pardakht;
    /// <summary>
    /// The trailing number in these int names is not the index: index 4 ends in 1, 5 in 5, and 13
    /// in 500. The leading number is the one that matches lpi_, Txt_ and img_sabt_ fields.
    /// </summary>
    public int gh_4_etmam_moj_1;
    public int gh_5_etmam_moj_5;
    public int gh_6_etmam_moj_10;
    public int gh_7_etmam_moj_20;
    public int gh_8_etmam_moj_50;
    public int gh_9_etmam_moj_100;
    public int gh_10_etmam_moj_200;
    public int gh_11_etmam_moj_300;
    public int gh_12_etmam_moj_400;
    public int gh_13_etmam_moj_500;
    /// <summary>
    /// The sh_ half of indices 4 to 13 repeats the gh_ suffixes exactly, so each gh_ field here has
    /// exactly one sh_ partner with the same index and suffix.
    /// </summary>
    public int sh_4_etmam_moj_1;
    public int sh_5_etmam_moj_5;
    public int sh_6_etmam_moj_10;
    public int sh_7_etmam_moj_20;
    public int sh_8_etmam_moj_50;
    public int sh_9_etmam_moj_100;
    public int sh_10_etmam_moj_200;
    public int sh_11_etmam_moj_300;
    public int sh_12_etmam_moj_400;
    public int sh_13_etmam_moj_500;
    /// <summary>
    /// Indices 14 to 20, with seven gh_ fields followed by seven sh_ fields. The last, index 20,
    /// ends in 10000, which an int holds with ample room, since its limit is 2,147,483,647.
    /// </summary>
    public int gh_14_koshtan_10;
    public int gh_15_koshtan_100;
    public int gh_16_koshtan_500;
    public int gh_17_koshtan_1000;
    public int gh_18_koshtan_2000;
    public int gh_19_koshtan_5000;
    public int gh_20_koshtan_10000;
    public int sh_14_koshtan_10;
    public int sh_15_koshtan_100;
    public int sh_16_koshtan_500;
    public int sh_17_koshtan_1000;
    public int sh_18_koshtan_2000;
    public int sh_19_koshtan_5000;
    public int sh_20_koshtan_10000;
    /// <summary>
    /// Indices 21 to 28, with eight gh_ fields and then eight sh_ fields. This is the longest run
    /// in the int block.
    /// </summary>
    public int gh_21_tank_doshman_1;
    public int gh_22_tank_doshman_5;
    public int gh_23_tank_doshman_10;
    public int gh_24_tank_doshman_50;
    public int gh_25_tank_doshman_100;
    public int gh_26_tank_doshman_500;
    public int gh_27_tank_doshman_1000;
    public int gh_28_tank_doshman_5000;
    public int sh_21_tank_doshman_1;
    public int sh_22_tank_doshman_5;
    public int sh_23_tank_doshman_10;
    public int sh_24_tank_doshman_50;
    public int sh_25_tank_doshman_100;
    public int sh_26_tank_doshman_500;
    public int sh_27_tank_doshman_1000;
    public int sh_28_tank_doshman_5000;
    /// <summary>
    /// Indices 29 to 32, written head_shoot here but hed_shoot in the other groups.
    /// </summary>
    public int gh_29_head_shoot_100;
    public int gh_30_head_shoot_200;
    public int gh_31_head_shoot_500;
    public int gh_32_head_shoot_1000;
    public int sh_29_head_shoot_100;
    public int sh_30_head_shoot_200;
    public int sh_31_head_shoot_500;
    public int sh_32_head_shoot_1000;
    /// <summary>
    /// Indices 33 to 39, where the suffixes climb 5, 10, 20, 30, 40, 50, 100 over seven entries.
    /// </summary>
    public int gh_33_moj_posht_sar_ham_5;
    public int gh_34_moj_posht_sar_ham_10;
    public int gh_35_moj_posht_sar_ham_20;
    public int gh_36_moj_posht_sar_ham_30;
    public int gh_37_moj_posht_sar_ham_40;
    public int gh_38_moj_posht_sar_ham_50;
    public int gh_39_moj_posht_sar_ham_100;
    public int sh_33_moj_posht_sar_ham_5;
    public int sh_34_moj_posht_sar_ham_10;
    public int sh_35_moj_posht_sar_ham_20;
    public int sh_36_moj_posht_sar_ham_30;
    public int sh_37_moj_posht_sar_ham_40;
    public int sh_38_moj_posht_sar_ham_50;
    public int sh_39_moj_posht_sar_ham_100;
    /// <summary>
    /// Indices 40 to 44. Renaming any of these public ints, or any field above, makes Unity drop
    /// the value saved in the scene unless FormerlySerializedAs names the old field.
    /// </summary>
    public int gh_40_ghanimat_10000;
    public int gh_41_ghanimat_100000;
    public int gh_42_ghanimat_200000;
    public int gh_43_ghanimat_500000;
    public int gh_44_ghanimat_1000000;
    public int sh_40_ghanimat_10000;
    public int sh_41_ghanimat_100000;
    public int sh_42_ghanimat_200000;
    public int sh_43_ghanimat_500000;
    public int sh_44_ghanimat_1000000;
    /// <summary>
    /// Indices 45 to 51 end the block. Index 51 appears here as gh_51_shojaat_tamam rather than
    /// with a number.
    /// </summary>
    public int gh_45_shojaat_10000;
    public int gh_46_shojaat_100000;
    public int gh_47_shojaat_200000;
    public int gh_48_shojaat_500000;
    public int gh_49_shojaat_1000000;
    public int gh_50_shojaat_10000000;
    /// <summary>
    /// The gh_ half for index 51 comes last among the gh_ fields of this run, directly before the
    /// sh_ half starts.
    /// </summary>
    public int gh_51_shojaat_tamam;
    public int sh_45_shojaat_10000;
    public int sh_46_shojaat_100000;
    public int sh_47_shojaat_200000;
    public int sh_48_shojaat_500000;
    public int sh_49_shojaat_1000000;
    public int sh_50_shojaat_10000000;
    /// <summary>
    /// Last int field, closing index 51. It gives every index from 1 to 51 exactly one gh_ field
    /// and one sh_ field, 102 in all.
    /// </summary>
    public int sh_51_shojaat_tamam;

}
