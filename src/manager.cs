/*
 * Start copies the seven inspector reward amounts into their static twins and zeroes eight
 * counters. Static fields hold one value shared by every instance, and that value persists across
 * scene loads for the whole run.
 */
using UnityEngine;

public class manager : MonoBehaviour
{
    /// <summary>
    /// Inspector values. Start copies each into the static field whose name drops the leading
    /// underscores.
    /// </summary>
    public  int __ghanimat_hedshoot;
    public  int __ghanimat_koshtan;
    public  int __ghanimat_enfejar_tank;
    public  int __ghanimat_tamam_kardan_moj;
    public  int __ghanimat_tamam_kardan_moj_jam;
    public  int __ghanimat_moj_posht_sar_ham;
    public  int __ghanimat_head_shoot_posht_sar_ham;


    /// <summary>
    /// Start does not reset ghanimat and shojaat, so they keep their values across scene loads in
    /// the same run.
    /// </summary>
    public static int ghanimat;
    public static int shojaat;


    public static int counter_head_shoot;
    public static int counter_koshtan;
    public static int counter_enfejar_tank;
    public static int counter_head_shoot_posht_sar_ham;

    public static int counter_head_shoot_all;
    public static int counter_koshtan_all;
    public static int counter_enfejar_tank_all;
    public static int counter_moj_posht_sar_ham_all;
    /// <summary>
    /// Also left untouched by Start, as is last_ghanimat_moj.
    /// </summary>
    public static int counter_temp_head_shoot_posht_sar_ham;

    public static int last_ghanimat_moj;

    public static int ghanimat_hedshoot;
    public static int ghanimat_koshtan;
    public static int ghanimat_enfejar_tank;
    public static int ghanimat_tamam_kardan_moj;
    public static int ghanimat_tamam_kardan_moj_jam;
    public static int ghanimat_moj_posht_sar_ham;
    public static int ghanimat_head_shoot_posht_sar_ham;
    void Start()
    {
        ghanimat_hedshoot = __ghanimat_hedshoot;
        ghanimat_koshtan = __ghanimat_koshtan;
        ghanimat_enfejar_tank = __ghanimat_enfejar_tank;
        ghanimat_tamam_kardan_moj = __ghanimat_tamam_kardan_moj;
        ghanimat_tamam_kardan_moj_jam = __ghanimat_tamam_kardan_moj_jam;
        ghanimat_moj_posht_sar_ham = __ghanimat_moj_posht_sar_ham;
        ghanimat_head_shoot_posht_sar_ham = __ghanimat_head_shoot_posht_sar_ham;

        // Until this Start runs, the counters keep their previous values, or 0 on first use.
        counter_head_shoot = 0;
        counter_koshtan = 0;
        counter_enfejar_tank = 0;
        counter_head_shoot_posht_sar_ham = 0;

        counter_head_shoot_all = 0;
        counter_koshtan_all = 0;
        counter_enfejar_tank_all = 0;
        counter_moj_posht_sar_ham_all = 0;
    }
}
