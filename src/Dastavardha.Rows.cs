/*
 * Fills a panel of 51 goal rows from saved counters and per-row flags, then shows how many reached
 * rows still have their flag unset. Counters come from __decode, and flags come from the
 * PlayerPrefs keys _d1 to _d51. Each row compares one counter against a fixed threshold and writes
 * four widgets: a button text, a sprite, a "current/target" label and a progress fraction. A
 * reached row shows matn_btn_kasb_shode with sprite_tik when its flag is 1; otherwise it shows
 * matn_btn_kast with sprite_sabz and adds one to saber. An unreached row shows
 * matn_btn_dar_hale_kasb with sprite_ghahvei and its partial progress. Once every row is written,
 * saber decides whether the parent of txt_tedad is shown.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class Dastavardha : MonoBehaviour {

	/// <summary>
	/// Everything is read afresh on each call, and every row's widgets are rewritten, so one call
	/// after any flag or counter changes brings the whole panel up to date. Only locals hold state;
	/// nothing carries over between calls except what was written into the UI. The method has no
	/// early return, so a call always visits all 51 rows in a fixed order and then the txt_tedad
	/// step.
	/// </summary>
	public void show_dastavardha(){
			// tedad_kasb counts the flags _d1 to _d50 whose stored value is exactly 1, so it ends
			// between 0 and 50. A missing key reads as 0 through the default of PlayerPrefs.GetInt
			// and is not counted. Any other stored value, such as 2, is not counted either.
			int tedad_kasb = 0;

			// There are fifty identical checks, one per flag. _d51 is not among them, so the
			// partial count that row 51 displays only runs up to 50.
			if (PlayerPrefs.GetInt("_d1") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d2") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d3") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d4") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d5") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d6") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d7") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d8") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d9") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d10") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d11") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d12") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d13") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d14") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d15") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d16") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d17") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d18") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d19") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d20") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d21") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d22") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d23") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d24") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d25") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d26") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d27") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d28") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d29") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d30") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d31") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d32") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d33") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d34") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d35") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d36") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d37") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d38") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d39") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d40") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d41") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d42") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d43") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d44") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d45") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d46") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d47") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d48") == 1){tedad_kasb++;}
		if (PlayerPrefs.GetInt("_d49") == 1){tedad_kasb++;}
		// This is the last flag counted; with all fifty set, tedad_kasb is 50, which is exactly
		// the case the long condition below treats as reached.
		if (PlayerPrefs.GetInt("_d50") == 1){tedad_kasb++;}
		// saber counts reached rows whose own flag is not 1. Only the pending branch of a reached
		// row increments it, and each row can add at most one, so it ends between 0 and 51. It is
		// read only once, at the very end, to show or hide txt_tedad.
		int saber = 0;

		// This reads the same fifty keys with the same == 1 test as the counting above, so it is
		// true exactly when tedad_kasb equals 50. For example, 49 set flags make it false, and row
		// 51 then shows "49/50". The && chain stops at the first flag that is not 1.
		if (PlayerPrefs.GetInt("_d1") == 1 && PlayerPrefs.GetInt("_d2") == 1 && PlayerPrefs.GetInt("_d3") == 1 && PlayerPrefs.GetInt("_d4") == 1 && PlayerPrefs.GetInt("_d5") == 1 && PlayerPrefs.GetInt("_d6") == 1 && PlayerPrefs.GetInt("_d7") == 1 && PlayerPrefs.GetInt("_d8") == 1 && PlayerPrefs.GetInt("_d9") == 1 && PlayerPrefs.GetInt("_d10") == 1 && PlayerPrefs.GetInt("_d11") == 1 && PlayerPrefs.GetInt("_d12") == 1 && PlayerPrefs.GetInt("_d13") == 1 && PlayerPrefs.GetInt("_d14") == 1 && PlayerPrefs.GetInt("_d15") == 1 && PlayerPrefs.GetInt("_d16") == 1 && PlayerPrefs.GetInt("_d17") == 1 && PlayerPrefs.GetInt("_d18") == 1 && PlayerPrefs.GetInt("_d19") == 1 && PlayerPrefs.GetInt("_d20") == 1 && PlayerPrefs.GetInt("_d21") == 1 && PlayerPrefs.GetInt("_d22") == 1 && PlayerPrefs.GetInt("_d23") == 1 && PlayerPrefs.GetInt("_d24") == 1 && PlayerPrefs.GetInt("_d25") == 1 && PlayerPrefs.GetInt("_d26") == 1 && PlayerPrefs.GetInt("_d27") == 1 && PlayerPrefs.GetInt("_d28") == 1 && PlayerPrefs.GetInt("_d29") == 1 && PlayerPrefs.GetInt("_d30") == 1 && PlayerPrefs.GetInt("_d31") == 1 && PlayerPrefs.GetInt("_d32") == 1 && PlayerPrefs.GetInt("_d33") == 1 && PlayerPrefs.GetInt("_d34") == 1 && PlayerPrefs.GetInt("_d35") == 1 && PlayerPrefs.GetInt("_d36") == 1 && PlayerPrefs.GetInt("_d37") == 1 && PlayerPrefs.GetInt("_d38") == 1 && PlayerPrefs.GetInt("_d39") == 1 && PlayerPrefs.GetInt("_d40") == 1 && PlayerPrefs.GetInt("_d41") == 1 && PlayerPrefs.GetInt("_d42") == 1 && PlayerPrefs.GetInt("_d43") == 1 && PlayerPrefs.GetInt("_d44") == 1 && PlayerPrefs.GetInt("_d45") == 1 && PlayerPrefs.GetInt("_d46") == 1 && PlayerPrefs.GetInt("_d47") == 1 && PlayerPrefs.GetInt("_d48") == 1 && PlayerPrefs.GetInt("_d49") == 1 && PlayerPrefs.GetInt("_d50") == 1) 
		{
		 	// Row 51 is reached, and its own flag _d51 chooses between two states. Flag set gives
		 	// matn_btn_kasb_shode with sprite_tik. Flag unset gives matn_btn_kast with sprite_sabz
		 	// and counts toward saber. Every reached row below makes this same two-way choice on
		 	// its own _dN flag.
		 	if(PlayerPrefs.GetInt("_d51") == 1){Txt_btn_51_be_dast_avardan_tamam.text = matn_btn_kasb_shode;img_sabt_51_be_dast_avardan_tamam.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_51_be_dast_avardan_tamam.text = matn_btn_kast;img_sabt_51_be_dast_avardan_tamam.sprite = sprite_sabz;}
			// 1+"/"+1 is int plus string, which concatenates to "1/1". When reached, this row
			// labels itself one out of one, even though its unreached label counts toward 50.
			Txt_51_be_dast_avardan_tamam.text = 1+"/"+1;
            // A reached row always passes the full value 1, whatever its counter's surplus above
            // the threshold.
            lpi_51_be_dast_avardan_avardan_tamam.SetProgress(1);
			
		}
        else
		{
			// An unreached row shows the third state and never touches saber, so it adds nothing
			// to the txt_tedad count.
			Txt_btn_51_be_dast_avardan_tamam.text = matn_btn_dar_hale_kasb;
            img_sabt_51_be_dast_avardan_tamam.sprite = sprite_ghahvei;
            // The label shows how many of the fifty flags are set. For example, 37 set flags give
            // "37/50".
            Txt_51_be_dast_avardan_tamam.text = tedad_kasb.ToString() + "/" + 50;

            // The 50f divisor forces float division: 37 / 50f is 0.74, while the integer division
            // 37 / 50 would give 0. In this branch tedad_kasb is at most 49, so the fraction stays
            // below 1.
            lpi_51_be_dast_avardan_avardan_tamam.SetProgress(tedad_kasb / 50f);
        }

		// Rows 1 to 3 are one-shot rows. Each is reached only when __decode returns exactly 110
		// for its key; any other value, larger ones included, leaves the row unreached.
		if (__decode("__map2") == 110) 
		  {
		 	// Row 1's flag is _d1. From here through row 50, the flag number always matches the
		 	// number in the row's widget names.
		 	if(PlayerPrefs.GetInt("_d1") == 1){Txt_btn_1_baz_kardan_map_jadid.text = matn_btn_kasb_shode;img_sabt_1_baz_kardan_map_jadid.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_1_baz_kardan_map_jadid.text = matn_btn_kast;img_sabt_1_baz_kardan_map_jadid.sprite = sprite_sabz;}
			
			// A one-shot row has no partial progress. When reached, it shows "1/1" and progress 1.
			Txt_1_baz_kardan_map_jadid.text = 1+"/"+1;
            lpi_1_baz_kardan_map_jadid.SetProgress(1);
        }
		else
		{
			// An unreached one-shot row takes the same third state as every other unreached row
			// and leaves saber alone.
			Txt_btn_1_baz_kardan_map_jadid.text = matn_btn_dar_hale_kasb;
			img_sabt_1_baz_kardan_map_jadid.sprite = sprite_ghahvei;
			// With no counter behind it, an unreached one-shot row can only read "0/1" and 0,
			// never an intermediate value.
			Txt_1_baz_kardan_map_jadid.text = 0 + "/" + 1;
             lpi_1_baz_kardan_map_jadid.SetProgress(0);
        }

		// This is the same exact-110 test as row 1, using the key "hami" and flag _d2.
		if (__decode("hami") == 110) 
		  {
		 	if(PlayerPrefs.GetInt("_d2") == 1){Txt_btn_2_hemayat_az_ma.text = matn_btn_kasb_shode;img_sabt_2_hemayat_az_ma.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_2_hemayat_az_ma.text = matn_btn_kast;img_sabt_2_hemayat_az_ma.sprite = sprite_sabz;}
			
			Txt_2_hemayat_az_ma.text = 1+"/"+1;
            lpi_2_hemayat_az_ma.SetProgress(1);
        }
		else
		{
			// This is the unreached state for row 2; saber is not touched.
			Txt_btn_2_hemayat_az_ma.text = matn_btn_dar_hale_kasb;
			img_sabt_2_hemayat_az_ma.sprite = sprite_ghahvei;
			Txt_2_hemayat_az_ma.text = 0 + "/" + 1;
             lpi_2_hemayat_az_ma.SetProgress(0);
        }

		// This is the same exact-110 test, using the key "f_kharid" and flag _d3.
		if (__decode("f_kharid") == 110) 
		  {
		 	if(PlayerPrefs.GetInt("_d3") == 1){Txt_btn_3_avalin_pardakht.text = matn_btn_kasb_shode;img_sabt_3_avalin_pardakht.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_3_avalin_pardakht.text = matn_btn_kast;img_sabt_3_avalin_pardakht.sprite = sprite_sabz;}
			
			Txt_3_avalin_pardakht.text = 1+"/"+1;
            lpi_3_avalin_pardakht.SetProgress(1);
        }
		else
		{
			// This is the unreached state for row 3, written the same way as rows 1 and 2.
			Txt_btn_3_avalin_pardakht.text = matn_btn_dar_hale_kasb;
			img_sabt_3_avalin_pardakht.sprite = sprite_ghahvei;
			Txt_3_avalin_pardakht.text = 0 + "/" + 1;
            lpi_3_avalin_pardakht.SetProgress(0);
        }

		 // Rows 4 to 13 all measure the sum moj + moj2, so both counters add toward the same
		 // thresholds. For example, moj 3 and moj2 4 give 7, which reaches row 5 (threshold 5) but
		 // not row 6 (threshold 10).
		 int moj = __decode("moj");
         // Both counters are read once and reused by all ten rows below, so every row in this
         // group sees the same sum within one call.
         int moj2 = __decode("moj2");
		 
		// Threshold 1: any sum of 1 or more reaches row 4.
		if(moj + moj2 >= 1 )
		 {
		 	if(PlayerPrefs.GetInt("_d4") == 1){Txt_btn_4_etmam_avalin_moj.text = matn_btn_kasb_shode;img_sabt_4_etmam_avalin_moj.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_4_etmam_avalin_moj.text = matn_btn_kast;img_sabt_4_etmam_avalin_moj.sprite = sprite_sabz;}
			// A reached row shows its target over itself, here "1/1", not the real sum.
			Txt_4_etmam_avalin_moj.text = 1+"/"+1;
            lpi_4_etmam_avalin_moj.SetProgress(1);
			
		}
        else
		{
			Txt_btn_4_etmam_avalin_moj.text = matn_btn_dar_hale_kasb;
            img_sabt_4_etmam_avalin_moj.sprite = sprite_ghahvei;
            // This label shows moj alone rather than the sum used by the condition. With moj 0, it
            // reads "0/1".
            Txt_4_etmam_avalin_moj.text = moj + "/" + 1;
            // (moj + moj2) / 1 is integer division by 1, so the value passed is the sum itself. In
            // this branch the sum is below 1, which means 0 when both counters are non-negative.
            lpi_4_etmam_avalin_moj.SetProgress((moj + moj2) / 1);
        }

		// Threshold 5. Since the thresholds rise from row to row, any sum that reaches a later row
		// has also reached every earlier row in this group.
		if(moj + moj2 >= 5 )
		 {
		 	if(PlayerPrefs.GetInt("_d5") == 1){Txt_btn_5_etmam_panjomin_moj.text = matn_btn_kasb_shode;img_sabt_5_etmam_panjomin_moj.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_5_etmam_panjomin_moj.text = matn_btn_kast;img_sabt_5_etmam_panjomin_moj.sprite = sprite_sabz;}
			// Once reached, the label reads "5/5" even when the sum is far higher, for example 40.
			Txt_5_etmam_panjomin_moj.text = 5+"/"+5;
            lpi_5_etmam_panjomin_moj.SetProgress(1);
			
		}
        else
		{
			Txt_btn_5_etmam_panjomin_moj.text = matn_btn_dar_hale_kasb;
            img_sabt_5_etmam_panjomin_moj.sprite = sprite_ghahvei;
            // The label uses the sum, so a sum of 3 gives "3/5".
            Txt_5_etmam_panjomin_moj.text = (moj + moj2) + "/" + 5;
            // Adding 0.0f turns the division into floating-point: a sum of 3 gives 0.6, whereas
            // the integer division 3 / 5 would give 0. Every counter row from here on uses this
            // same pattern.
            lpi_5_etmam_panjomin_moj.SetProgress((0.0f + (moj + moj2)) / 5);
        }

		// Threshold 10. A sum of 7 fails here and shows "7/10" with 0.7.
		if(moj + moj2 >= 10 )
		 {
		 	if(PlayerPrefs.GetInt("_d6") == 1){Txt_btn_6_etmam_dahomin_moj.text = matn_btn_kasb_shode;img_sabt_6_etmam_dahomin_moj.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_6_etmam_dahomin_moj.text = matn_btn_kast;img_sabt_6_etmam_dahomin_moj.sprite = sprite_sabz;}
			Txt_6_etmam_dahomin_moj.text = 10+"/"+10;
            lpi_6_etmam_dahomin_moj.SetProgress(1);
			
		}
        else
		{
			Txt_btn_6_etmam_dahomin_moj.text = matn_btn_dar_hale_kasb;
            img_sabt_6_etmam_dahomin_moj.sprite = sprite_ghahvei;
            // The label shows the running sum against 10; for example, 7 gives "7/10".
            Txt_6_etmam_dahomin_moj.text = (moj + moj2) + "/" + 10;
            lpi_6_etmam_dahomin_moj.SetProgress((0.0f + (moj + moj2)) / 10);
        }

		// Threshold 20. A sum of 7 shows "7/20" and passes 0.35.
		if(moj + moj2 >= 20 )
		 {
		 	if(PlayerPrefs.GetInt("_d7") == 1){Txt_btn_7_etmam_bistomin_moj.text = matn_btn_kasb_shode;img_sabt_7_etmam_bistomin_moj.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_7_etmam_bistomin_moj.text = matn_btn_kast;img_sabt_7_etmam_bistomin_moj.sprite = sprite_sabz;}
			Txt_7_etmam_bistomin_moj.text = 20+"/"+20;
            lpi_7_etmam_bistomin_moj.SetProgress(1);
			
		}
        else
		{
			Txt_btn_7_etmam_bistomin_moj.text = matn_btn_dar_hale_kasb;
            img_sabt_7_etmam_bistomin_moj.sprite = sprite_ghahvei;
            Txt_7_etmam_bistomin_moj.text = (moj + moj2) + "/" + 20;
            // In this branch the sum is below 20, so the fraction stays under 1. The same bound
            // holds in every unreached branch.
            lpi_7_etmam_bistomin_moj.SetProgress((0.0f + (moj + moj2)) / 20);
        }

		// Threshold 50. A sum of 7 passes 0.14.
		if(moj + moj2 >= 50 )
		 {
		 	if(PlayerPrefs.GetInt("_d8") == 1){Txt_btn_8_etmam_panjahomin_moj.text = matn_btn_kasb_shode;img_sabt_8_etmam_panjahomin_moj.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_8_etmam_panjahomin_moj.text = matn_btn_kast;img_sabt_8_etmam_panjahomin_moj.sprite = sprite_sabz;}
			Txt_8_etmam_panjahomin_moj.text = 50+"/"+50;
            lpi_8_etmam_panjahomin_moj.SetProgress(1);
			
		}
        else
		{
			Txt_btn_8_etmam_panjahomin_moj.text = matn_btn_dar_hale_kasb;
            img_sabt_8_etmam_panjahomin_moj.sprite = sprite_ghahvei;
            Txt_8_etmam_panjahomin_moj.text = (moj + moj2) + "/" + 50;
            // For example, a sum of 35 gives 35 / 50 = 0.7.
            lpi_8_etmam_panjahomin_moj.SetProgress((0.0f + (moj + moj2)) / 50);
        }

		// Threshold 100. A sum of 150 reaches this row and shows "100/100", not 150.
		if(moj + moj2 >= 100 )
		 {
		 	if(PlayerPrefs.GetInt("_d9") == 1){Txt_btn_9_etmam_sadomin_moj.text = matn_btn_kasb_shode;img_sabt_9_etmam_sadomin_moj.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_9_etmam_sadomin_moj.text = matn_btn_kast;img_sabt_9_etmam_sadomin_moj.sprite = sprite_sabz;}
			Txt_9_etmam_sadomin_moj.text = 100+"/"+100;
            lpi_9_etmam_sadomin_moj.SetProgress(1);
			
		}
        else
		{
			Txt_btn_9_etmam_sadomin_moj.text = matn_btn_dar_hale_kasb;
            img_sabt_9_etmam_sadomin_moj.sprite = sprite_ghahvei;
            Txt_9_etmam_sadomin_moj.text = (moj + moj2) + "/" + 100;
            // A sum of 60 gives "60/100" and 0.6.
            lpi_9_etmam_sadomin_moj.SetProgress((0.0f + (moj + moj2)) / 100);
        }

		// Threshold 200. A sum of 150 fails here and shows "150/200" with 0.75.
		if(moj + moj2 >= 200 )
		 {
		 	if(PlayerPrefs.GetInt("_d10") == 1){Txt_btn_10_divistomin_moj.text = matn_btn_kasb_shode;img_sabt_10_divistomin_moj.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_10_divistomin_moj.text = matn_btn_kast;img_sabt_10_divistomin_moj.sprite = sprite_sabz;}
			Txt_10_divistomin_moj.text = 200+"/"+200;
            lpi_10_divistomin_moj.SetProgress(1);
			
		}
        else
		{
			Txt_btn_10_divistomin_moj.text = matn_btn_dar_hale_kasb;
            img_sabt_10_divistomin_moj.sprite = sprite_ghahvei;
            Txt_10_divistomin_moj.text = (moj + moj2) + "/" + 200;
            lpi_10_divistomin_moj.SetProgress((0.0f + (moj + moj2)) / 200);
        }

		// Threshold 300. A sum of 150 passes 0.5.
		if(moj + moj2 >= 300 )
		 {
		 	if(PlayerPrefs.GetInt("_d11") == 1){Txt_btn_11_sisadomin_moj.text = matn_btn_kasb_shode;img_sabt_11_sisadomin_moj.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_11_sisadomin_moj.text = matn_btn_kast;img_sabt_11_sisadomin_moj.sprite = sprite_sabz;}
			Txt_11_sisadomin_moj.text = 300+"/"+300;
            lpi_11_sisadomin_moj.SetProgress(1);
			
		}
        else
		{
			Txt_btn_11_sisadomin_moj.text = matn_btn_dar_hale_kasb;
            img_sabt_11_sisadomin_moj.sprite = sprite_ghahvei;
            Txt_11_sisadomin_moj.text = (moj + moj2) + "/" + 300;
            lpi_11_sisadomin_moj.SetProgress((0.0f + (moj + moj2)) / 300);
        }

		// Threshold 400. A sum of 150 passes 0.375.
		if(moj + moj2 >= 400 )
		 {
		 	if(PlayerPrefs.GetInt("_d12") == 1){Txt_btn_12_chaharsadomin_moj.text = matn_btn_kasb_shode;img_sabt_12_chaharsadomin_moj.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_12_chaharsadomin_moj.text = matn_btn_kast;img_sabt_12_chaharsadomin_moj.sprite = sprite_sabz;}
			Txt_12_chaharsadomin_moj.text = 400+"/"+400;
            lpi_12_chaharsadomin_moj.SetProgress(1);
			
		}
        else
		{
			Txt_btn_12_chaharsadomin_moj.text = matn_btn_dar_hale_kasb;
            img_sabt_12_chaharsadomin_moj.sprite = sprite_ghahvei;
            Txt_12_chaharsadomin_moj.text = (moj + moj2) + "/" + 400;
            lpi_12_chaharsadomin_moj.SetProgress((0.0f + (moj + moj2)) / 400);
        }

		// Threshold 500 is the highest for this sum. A sum of 150 passes 0.3.
		if(moj + moj2 >= 500 )
		 {
		 	if(PlayerPrefs.GetInt("_d13") == 1){Txt_btn_13_ponsadomin_moj.text = matn_btn_kasb_shode;img_sabt_13_ponsadomin_moj.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_13_ponsadomin_moj.text = matn_btn_kast;img_sabt_13_ponsadomin_moj.sprite = sprite_sabz;}
			Txt_13_ponsadomin_moj.text = 500+"/"+500;
            lpi_13_ponsadomin_moj.SetProgress(1);
			
		}
        else
		{
			Txt_btn_13_ponsadomin_moj.text = matn_btn_dar_hale_kasb;
            img_sabt_13_ponsadomin_moj.sprite = sprite_ghahvei;
            Txt_13_ponsadomin_moj.text = (moj + moj2) + "/" + 500;
            // At threshold 500, a sum of 499 gives 0.998 and still shows the unreached state; 500
            // exactly flips the row to reached.
            lpi_13_ponsadomin_moj.SetProgress((0.0f + (moj + moj2)) / 500);
        }

		// Rows 14 to 20 compare the counter read for the key "t_d" against thresholds 10, 100,
		// 500, 1000, 2000, 5000 and 10000. The value is read once and reused by all seven rows.
		int td = __decode("t_d");
		// Threshold 10. The >= test means a counter of exactly 10 counts as reached.
		if(td >= 10 )
		 {
		 	// Reached: flag _d14 chooses between the set state and the pending state, and only the
		 	// pending state increments saber.
		 	if(PlayerPrefs.GetInt("_d14") == 1){Txt_btn_14_koshtan_dah_doshman.text = matn_btn_kasb_shode;img_sabt_14_koshtan_dah_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_14_koshtan_dah_doshman.text = matn_btn_kast;img_sabt_14_koshtan_dah_doshman.sprite = sprite_sabz;}
			Txt_14_koshtan_dah_doshman.text = 10+"/"+10;
            lpi_14_koshtan_dah_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_14_koshtan_dah_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_14_koshtan_dah_doshman.sprite = sprite_ghahvei;
            // A counter of 4 gives "4/10".
            Txt_14_koshtan_dah_doshman.text = td + "/" + 10;
            // A counter of 4 gives 0.4 through the float division.
            lpi_14_koshtan_dah_doshman.SetProgress((0.0f + td) / 10);
        }

		// Threshold 100. A counter of 250 reaches rows 14 and 15 only.
		if(td >= 100 )
		 {
		 	if(PlayerPrefs.GetInt("_d15") == 1){Txt_btn_15_koshtan_sad_doshman.text = matn_btn_kasb_shode;img_sabt_15_koshtan_sad_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_15_koshtan_sad_doshman.text = matn_btn_kast;img_sabt_15_koshtan_sad_doshman.sprite = sprite_sabz;}
			Txt_15_koshtan_sad_doshman.text = 100+"/"+100;
            lpi_15_koshtan_sad_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_15_koshtan_sad_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_15_koshtan_sad_doshman.sprite = sprite_ghahvei;
            Txt_15_koshtan_sad_doshman.text = td + "/" + 100;
            // A counter of 40 gives 0.4.
            lpi_15_koshtan_sad_doshman.SetProgress((0.0f + td) / 100);
        }

		// Threshold 500. A counter of 250 fails here and shows "250/500".
		if(td >= 500 )
		 {
		 	if(PlayerPrefs.GetInt("_d16") == 1){Txt_btn_16_koshtan_pansad_doshman.text = matn_btn_kasb_shode;img_sabt_16_koshtan_pansad_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_16_koshtan_pansad_doshman.text = matn_btn_kast;img_sabt_16_koshtan_pansad_doshman.sprite = sprite_sabz;}
			Txt_16_koshtan_pansad_doshman.text = 500+"/"+500;
            lpi_16_koshtan_pansad_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_16_koshtan_pansad_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_16_koshtan_pansad_doshman.sprite = sprite_ghahvei;
            Txt_16_koshtan_pansad_doshman.text = td + "/" + 500;
            // A counter of 250 gives 0.5.
            lpi_16_koshtan_pansad_doshman.SetProgress((0.0f + td) / 500);
        }

		// Threshold 1000. A counter of 250 passes 0.25.
		if(td >= 1000 )
		 {
		 	if(PlayerPrefs.GetInt("_d17") == 1){Txt_btn_17_koshtan_hezar_doshman.text = matn_btn_kasb_shode;img_sabt_17_koshtan_hezar_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_17_koshtan_hezar_doshman.text = matn_btn_kast;img_sabt_17_koshtan_hezar_doshman.sprite = sprite_sabz;}
			Txt_17_koshtan_hezar_doshman.text = 1000+"/"+1000;
            lpi_17_koshtan_hezar_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_17_koshtan_hezar_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_17_koshtan_hezar_doshman.sprite = sprite_ghahvei;
            Txt_17_koshtan_hezar_doshman.text = td + "/" + 1000;
            lpi_17_koshtan_hezar_doshman.SetProgress((0.0f + td) / 1000);
        }

		// Threshold 2000. A counter of 250 passes 0.125.
		if(td >= 2000 )
		 {
		 	if(PlayerPrefs.GetInt("_d18") == 1){Txt_btn_18_koshtan_dohezar_doshman.text = matn_btn_kasb_shode;img_sabt_18_koshtan_dohezar_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_18_koshtan_dohezar_doshman.text = matn_btn_kast;img_sabt_18_koshtan_dohezar_doshman.sprite = sprite_sabz;}
			Txt_18_koshtan_dohezar_doshman.text = 2000+"/"+2000;
            lpi_18_koshtan_dohezar_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_18_koshtan_dohezar_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_18_koshtan_dohezar_doshman.sprite = sprite_ghahvei;
            Txt_18_koshtan_dohezar_doshman.text = td + "/" + 2000;
            lpi_18_koshtan_dohezar_doshman.SetProgress((0.0f + td) / 2000);
        }

		// Threshold 5000. A counter of 250 passes 0.05.
		if(td >= 5000 )
		 {
		 	if(PlayerPrefs.GetInt("_d19") == 1){Txt_btn_19_koshtan_panjhezar_doshman.text = matn_btn_kasb_shode;img_sabt_19_koshtan_panjhezar_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_19_koshtan_panjhezar_doshman.text = matn_btn_kast;img_sabt_19_koshtan_panjhezar_doshman.sprite = sprite_sabz;}
			Txt_19_koshtan_panjhezar_doshman.text = 5000+"/"+5000;
            lpi_19_koshtan_panjhezar_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_19_koshtan_panjhezar_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_19_koshtan_panjhezar_doshman.sprite = sprite_ghahvei;
            Txt_19_koshtan_panjhezar_doshman.text = td + "/" + 5000;
            lpi_19_koshtan_panjhezar_doshman.SetProgress((0.0f + td) / 5000);
        }

		// Threshold 10000 is the highest in this group. A counter of 250 passes 0.025.
		if(td >= 10000 )
		 {
		 	if(PlayerPrefs.GetInt("_d20") == 1){Txt_btn_20_koshtan_dahhezar_doshman.text = matn_btn_kasb_shode;img_sabt_20_koshtan_dahhezar_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_20_koshtan_dahhezar_doshman.text = matn_btn_kast;img_sabt_20_koshtan_dahhezar_doshman.sprite = sprite_sabz;}
			Txt_20_koshtan_dahhezar_doshman.text = 10000+"/"+10000;
            lpi_20_koshtan_dahhezar_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_20_koshtan_dahhezar_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_20_koshtan_dahhezar_doshman.sprite = sprite_ghahvei;
            Txt_20_koshtan_dahhezar_doshman.text = td + "/" + 10000;
            lpi_20_koshtan_dahhezar_doshman.SetProgress((0.0f + td) / 10000);
        }

		// Rows 21 to 28 compare the counter read for the key "t_t_d" against thresholds 1, 5, 10,
		// 50, 100, 500, 1000 and 5000.
		int ttd = __decode("t_t_d");
		// Threshold 1. Unlike row 4, progress here goes through the float form, (0.0f + ttd) / 1.
		if(ttd >= 1 )
		 {
		 	if(PlayerPrefs.GetInt("_d21") == 1){Txt_btn_21_nabood_kardan_yek_tank_doshman.text = matn_btn_kasb_shode;img_sabt_21_nabood_kardan_yek_tank_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_21_nabood_kardan_yek_tank_doshman.text = matn_btn_kast;img_sabt_21_nabood_kardan_yek_tank_doshman.sprite = sprite_sabz;}
			Txt_21_nabood_kardan_yek_tank_doshman.text = 1+"/"+1;
            lpi_21_nabood_kardan_yek_tank_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_21_nabood_kardan_yek_tank_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_21_nabood_kardan_yek_tank_doshman.sprite = sprite_ghahvei;
            // This label shows ttd itself, so an unreached row with ttd 0 reads "0/1".
            Txt_21_nabood_kardan_yek_tank_doshman.text = ttd + "/" + 1;
            // Dividing by 1 leaves the value unchanged: ttd 0 gives 0.
            lpi_21_nabood_kardan_yek_tank_doshman.SetProgress((0.0f + ttd) / 1);
        }

		// Threshold 5. ttd 3 gives "3/5" and 0.6.
		if(ttd >= 5 )
		 {
		 	if(PlayerPrefs.GetInt("_d22") == 1){Txt_btn_22_nabood_kardan_panj_tank_doshman.text = matn_btn_kasb_shode;img_sabt_22_nabood_kardan_panj_tank_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_22_nabood_kardan_panj_tank_doshman.text = matn_btn_kast;img_sabt_22_nabood_kardan_panj_tank_doshman.sprite = sprite_sabz;}
			Txt_22_nabood_kardan_panj_tank_doshman.text = 5+"/"+5;
            lpi_22_nabood_kardan_panj_tank_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_22_nabood_kardan_panj_tank_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_22_nabood_kardan_panj_tank_doshman.sprite = sprite_ghahvei;
            Txt_22_nabood_kardan_panj_tank_doshman.text = ttd + "/" + 5;
            lpi_22_nabood_kardan_panj_tank_doshman.SetProgress((0.0f + ttd) / 5);
        }

		// Threshold 10. ttd 3 gives 0.3.
		if(ttd >= 10 )
		 {
		 	if(PlayerPrefs.GetInt("_d23") == 1){Txt_btn_23_nabood_kardan_dah_tank_doshman.text = matn_btn_kasb_shode;img_sabt_23_nabood_kardan_dah_tank_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_23_nabood_kardan_dah_tank_doshman.text = matn_btn_kast;img_sabt_23_nabood_kardan_dah_tank_doshman.sprite = sprite_sabz;}
			Txt_23_nabood_kardan_dah_tank_doshman.text = 10+"/"+10;
            lpi_23_nabood_kardan_dah_tank_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_23_nabood_kardan_dah_tank_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_23_nabood_kardan_dah_tank_doshman.sprite = sprite_ghahvei;
            Txt_23_nabood_kardan_dah_tank_doshman.text = ttd + "/" + 10;
            lpi_23_nabood_kardan_dah_tank_doshman.SetProgress((0.0f + ttd) / 10);
        }

		// Threshold 50. ttd 20 gives "20/50" and 0.4.
		if(ttd >= 50 )
		 {
		 	if(PlayerPrefs.GetInt("_d24") == 1){Txt_btn_24_nabood_kardan_panjah_tank_doshman.text = matn_btn_kasb_shode;img_sabt_24_nabood_kardan_panjah_tank_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_24_nabood_kardan_panjah_tank_doshman.text = matn_btn_kast;img_sabt_24_nabood_kardan_panjah_tank_doshman.sprite = sprite_sabz;}
			Txt_24_nabood_kardan_panjah_tank_doshman.text = 50+"/"+50;
            lpi_24_nabood_kardan_panjah_tank_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_24_nabood_kardan_panjah_tank_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_24_nabood_kardan_panjah_tank_doshman.sprite = sprite_ghahvei;
            Txt_24_nabood_kardan_panjah_tank_doshman.text = ttd + "/" + 50;
            lpi_24_nabood_kardan_panjah_tank_doshman.SetProgress((0.0f + ttd) / 50);
        }

		// Threshold 100. ttd 20 gives 0.2.
		if(ttd >= 100 )
		 {
		 	if(PlayerPrefs.GetInt("_d25") == 1){Txt_btn_25_nabood_kardan_sad_tank_doshman.text = matn_btn_kasb_shode;img_sabt_25_nabood_kardan_sad_tank_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_25_nabood_kardan_sad_tank_doshman.text = matn_btn_kast;img_sabt_25_nabood_kardan_sad_tank_doshman.sprite = sprite_sabz;}
			Txt_25_nabood_kardan_sad_tank_doshman.text = 100+"/"+100;
            lpi_25_nabood_kardan_sad_tank_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_25_nabood_kardan_sad_tank_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_25_nabood_kardan_sad_tank_doshman.sprite = sprite_ghahvei;
            Txt_25_nabood_kardan_sad_tank_doshman.text = ttd + "/" + 100;
            lpi_25_nabood_kardan_sad_tank_doshman.SetProgress((0.0f + ttd) / 100);
        }

		// Threshold 500. ttd 250 gives 0.5.
		if(ttd >= 500 )
		 {
		 	if(PlayerPrefs.GetInt("_d26") == 1){Txt_btn_26_nabood_kardan_ponsad_tank_doshman.text = matn_btn_kasb_shode;img_sabt_26_nabood_kardan_ponsad_tank_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_26_nabood_kardan_ponsad_tank_doshman.text = matn_btn_kast;img_sabt_26_nabood_kardan_ponsad_tank_doshman.sprite = sprite_sabz;}
			Txt_26_nabood_kardan_ponsad_tank_doshman.text = 500+"/"+500;
            lpi_26_nabood_kardan_ponsad_tank_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_26_nabood_kardan_ponsad_tank_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_26_nabood_kardan_ponsad_tank_doshman.sprite = sprite_ghahvei;
            Txt_26_nabood_kardan_ponsad_tank_doshman.text = ttd + "/" + 500;
            lpi_26_nabood_kardan_ponsad_tank_doshman.SetProgress((0.0f + ttd) / 500);
        }

		// Threshold 1000. ttd 250 gives 0.25.
		if(ttd >= 1000 )
		 {
		 	if(PlayerPrefs.GetInt("_d27") == 1){Txt_btn_27_nabood_kardan_hezar_tank_doshman.text = matn_btn_kasb_shode;img_sabt_27_nabood_kardan_hezar_tank_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_27_nabood_kardan_hezar_tank_doshman.text = matn_btn_kast;img_sabt_27_nabood_kardan_hezar_tank_doshman.sprite = sprite_sabz;}
			Txt_27_nabood_kardan_hezar_tank_doshman.text = 1000+"/"+1000;
            lpi_27_nabood_kardan_hezar_tank_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_27_nabood_kardan_hezar_tank_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_27_nabood_kardan_hezar_tank_doshman.sprite = sprite_ghahvei;
            Txt_27_nabood_kardan_hezar_tank_doshman.text = ttd + "/" + 1000;
            lpi_27_nabood_kardan_hezar_tank_doshman.SetProgress((0.0f + ttd) / 1000);
        }

		// Threshold 5000 is the highest in this group. ttd 250 gives 0.05.
		if(ttd >= 5000 )
		 {
		 	if(PlayerPrefs.GetInt("_d28") == 1){Txt_btn_28_nabood_kardan_panjhezar_tank_doshman.text = matn_btn_kasb_shode;img_sabt_28_nabood_kardan_panjhezar_tank_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_28_nabood_kardan_panjhezar_tank_doshman.text = matn_btn_kast;img_sabt_28_nabood_kardan_panjhezar_tank_doshman.sprite = sprite_sabz;}
			Txt_28_nabood_kardan_panjhezar_tank_doshman.text = 5000+"/"+5000;
            lpi_28_nabood_kardan_panjhezar_tank_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_28_nabood_kardan_panjhezar_tank_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_28_nabood_kardan_panjhezar_tank_doshman.sprite = sprite_ghahvei;
            Txt_28_nabood_kardan_panjhezar_tank_doshman.text = ttd + "/" + 5000;
            lpi_28_nabood_kardan_panjhezar_tank_doshman.SetProgress((0.0f + ttd) / 5000);
        }

		// Rows 29 to 32 compare the counter read for the key "t_h_d" against thresholds 100, 200,
		// 500 and 1000. The local keeps the key's name.
		int t_h_d = __decode("t_h_d");
		// Threshold 100. Below it, for example t_h_d 30 shows "30/100" and 0.3.
		if(t_h_d >= 100 )
		 {
		 	if(PlayerPrefs.GetInt("_d29") == 1){Txt_btn_29_hed_shoot_sad_doshman.text = matn_btn_kasb_shode;img_sabt_29_hed_shoot_sad_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_29_hed_shoot_sad_doshman.text = matn_btn_kast;img_sabt_29_hed_shoot_sad_doshman.sprite = sprite_sabz;}
			Txt_29_hed_shoot_sad_doshman.text = 100+"/"+100;
            lpi_29_hed_shoot_sad_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_29_hed_shoot_sad_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_29_hed_shoot_sad_doshman.sprite = sprite_ghahvei;
            Txt_29_hed_shoot_sad_doshman.text = t_h_d + "/" + 100;
            lpi_29_hed_shoot_sad_doshman.SetProgress((0.0f + t_h_d) / 100);
        }

		// Threshold 200. t_h_d 150 reaches row 29 but shows "150/200" and 0.75 here.
		if(t_h_d >= 200 )
		 {
		 	if(PlayerPrefs.GetInt("_d30") == 1){Txt_btn_30_hed_shoot_divist_doshman.text = matn_btn_kasb_shode;img_sabt_30_hed_shoot_divist_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_30_hed_shoot_divist_doshman.text = matn_btn_kast;img_sabt_30_hed_shoot_divist_doshman.sprite = sprite_sabz;}
			Txt_30_hed_shoot_divist_doshman.text = 200+"/"+200;
            lpi_30_hed_shoot_divist_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_30_hed_shoot_divist_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_30_hed_shoot_divist_doshman.sprite = sprite_ghahvei;
            Txt_30_hed_shoot_divist_doshman.text = t_h_d + "/" + 200;
            lpi_30_hed_shoot_divist_doshman.SetProgress((0.0f + t_h_d) / 200);
        }

		// Threshold 500. t_h_d 150 gives 0.3.
		if(t_h_d >= 500 )
		 {
		 	if(PlayerPrefs.GetInt("_d31") == 1){Txt_btn_31_hed_shoot_ponsad_doshman.text = matn_btn_kasb_shode;img_sabt_31_hed_shoot_ponsad_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_31_hed_shoot_ponsad_doshman.text = matn_btn_kast;img_sabt_31_hed_shoot_ponsad_doshman.sprite = sprite_sabz;}
			Txt_31_hed_shoot_ponsad_doshman.text = 500+"/"+500;
            lpi_31_hed_shoot_ponsad_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_31_hed_shoot_ponsad_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_31_hed_shoot_ponsad_doshman.sprite = sprite_ghahvei;
            Txt_31_hed_shoot_ponsad_doshman.text = t_h_d + "/" + 500;
            lpi_31_hed_shoot_ponsad_doshman.SetProgress((0.0f + t_h_d) / 500);
        }

		// Threshold 1000 is the highest in this group. t_h_d 150 gives 0.15.
		if(t_h_d >= 1000 )
		 {
		 	if(PlayerPrefs.GetInt("_d32") == 1){Txt_btn_32_hed_shoot_hezar_doshman.text = matn_btn_kasb_shode;img_sabt_32_hed_shoot_hezar_doshman.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_32_hed_shoot_hezar_doshman.text = matn_btn_kast;img_sabt_32_hed_shoot_hezar_doshman.sprite = sprite_sabz;}
			Txt_32_hed_shoot_hezar_doshman.text = 1000+"/"+1000;
            lpi_32_hed_shoot_hezar_doshman.SetProgress(1);
			
		}
        else
		{
			Txt_btn_32_hed_shoot_hezar_doshman.text = matn_btn_dar_hale_kasb;
            img_sabt_32_hed_shoot_hezar_doshman.sprite = sprite_ghahvei;
            Txt_32_hed_shoot_hezar_doshman.text = t_h_d + "/" + 1000;
            lpi_32_hed_shoot_hezar_doshman.SetProgress((0.0f + t_h_d) / 1000);
        }

		// Rows 33 to 39 compare the counter read for the key "m_p_s_h" against thresholds 5, 10,
		// 20, 30, 40, 50 and 100.
		int m_p_s_h = __decode("m_p_s_h");
		// Threshold 5. m_p_s_h 2 gives "2/5" and 0.4.
		if(m_p_s_h >= 5 )
		 {
		 	if(PlayerPrefs.GetInt("_d33") == 1){Txt_btn_33_rad_kardan_panj_moj_posht_sar_ham.text = matn_btn_kasb_shode;img_sabt_33_rad_kardan_panj_moj_posht_sar_ham.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_33_rad_kardan_panj_moj_posht_sar_ham.text = matn_btn_kast;img_sabt_33_rad_kardan_panj_moj_posht_sar_ham.sprite = sprite_sabz;}
			Txt_33_rad_kardan_panj_moj_posht_sar_ham.text = 5+"/"+5;
            lpi_33_rad_kardan_panj_moj_posht_sar_ham.SetProgress(1);
			
		}
        else
		{
			Txt_btn_33_rad_kardan_panj_moj_posht_sar_ham.text = matn_btn_dar_hale_kasb;
            img_sabt_33_rad_kardan_panj_moj_posht_sar_ham.sprite = sprite_ghahvei;
            Txt_33_rad_kardan_panj_moj_posht_sar_ham.text = m_p_s_h + "/" + 5;
            lpi_33_rad_kardan_panj_moj_posht_sar_ham.SetProgress((0.0f + m_p_s_h) / 5);
        }

		// Threshold 10. m_p_s_h 2 gives 0.2.
		if(m_p_s_h >= 10 )
		 {
		 	if(PlayerPrefs.GetInt("_d34") == 1){Txt_btn_34_rad_kardan_dah_moj_posht_sar_ham.text = matn_btn_kasb_shode;img_sabt_34_rad_kardan_dah_moj_posht_sar_ham.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_34_rad_kardan_dah_moj_posht_sar_ham.text = matn_btn_kast;img_sabt_34_rad_kardan_dah_moj_posht_sar_ham.sprite = sprite_sabz;}
			Txt_34_rad_kardan_dah_moj_posht_sar_ham.text = 10+"/"+10;
            lpi_34_rad_kardan_dah_moj_posht_sar_ham.SetProgress(1);
			
		}
        else
		{
			Txt_btn_34_rad_kardan_dah_moj_posht_sar_ham.text = matn_btn_dar_hale_kasb;
            img_sabt_34_rad_kardan_dah_moj_posht_sar_ham.sprite = sprite_ghahvei;
            Txt_34_rad_kardan_dah_moj_posht_sar_ham.text = m_p_s_h + "/" + 10;
            lpi_34_rad_kardan_dah_moj_posht_sar_ham.SetProgress((0.0f + m_p_s_h) / 10);
        }

		// Threshold 20. m_p_s_h 12 reaches rows 33 and 34 and gives 0.6 here.
		if(m_p_s_h >= 20 )
		 {
		 	if(PlayerPrefs.GetInt("_d35") == 1){Txt_btn_35_rad_kardan_bist_moj_posht_sar_ham.text = matn_btn_kasb_shode;img_sabt_35_rad_kardan_bist_moj_posht_sar_ham.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_35_rad_kardan_bist_moj_posht_sar_ham.text = matn_btn_kast;img_sabt_35_rad_kardan_bist_moj_posht_sar_ham.sprite = sprite_sabz;}
			Txt_35_rad_kardan_bist_moj_posht_sar_ham.text = 20+"/"+20;
            lpi_35_rad_kardan_bist_moj_posht_sar_ham.SetProgress(1);
			
		}
        else
		{
			Txt_btn_35_rad_kardan_bist_moj_posht_sar_ham.text = matn_btn_dar_hale_kasb;
            img_sabt_35_rad_kardan_bist_moj_posht_sar_ham.sprite = sprite_ghahvei;
            Txt_35_rad_kardan_bist_moj_posht_sar_ham.text = m_p_s_h + "/" + 20;
            lpi_35_rad_kardan_bist_moj_posht_sar_ham.SetProgress((0.0f + m_p_s_h) / 20);
        }

		// Threshold 30. m_p_s_h 12 gives 0.4.
		if(m_p_s_h >= 30 )
		 {
		 	if(PlayerPrefs.GetInt("_d36") == 1){Txt_btn_36_rad_kardan_si_moj_posht_sar_ham.text = matn_btn_kasb_shode;img_sabt_36_rad_kardan_si_moj_posht_sar_ham.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_36_rad_kardan_si_moj_posht_sar_ham.text = matn_btn_kast;img_sabt_36_rad_kardan_si_moj_posht_sar_ham.sprite = sprite_sabz;}
			Txt_36_rad_kardan_si_moj_posht_sar_ham.text = 30+"/"+30;
            lpi_36_rad_kardan_si_moj_posht_sar_ham.SetProgress(1);
			
		}
        else
		{
			Txt_btn_36_rad_kardan_si_moj_posht_sar_ham.text = matn_btn_dar_hale_kasb;
            img_sabt_36_rad_kardan_si_moj_posht_sar_ham.sprite = sprite_ghahvei;
            Txt_36_rad_kardan_si_moj_posht_sar_ham.text = m_p_s_h + "/" + 30;
            lpi_36_rad_kardan_si_moj_posht_sar_ham.SetProgress((0.0f + m_p_s_h) / 30);
        }

		// Threshold 40. m_p_s_h 12 gives 0.3.
		if(m_p_s_h >= 40 )
		 {
		 	if(PlayerPrefs.GetInt("_d37") == 1){Txt_btn_37_rad_kardan_chehel_moj_posht_sar_ham.text = matn_btn_kasb_shode;img_sabt_37_rad_kardan_chehel_moj_posht_sar_ham.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_37_rad_kardan_chehel_moj_posht_sar_ham.text = matn_btn_kast;img_sabt_37_rad_kardan_chehel_moj_posht_sar_ham.sprite = sprite_sabz;}
			Txt_37_rad_kardan_chehel_moj_posht_sar_ham.text = 40+"/"+40;
            lpi_37_rad_kardan_chehel_moj_posht_sar_ham.SetProgress(1);
			
		}
        else
		{
			Txt_btn_37_rad_kardan_chehel_moj_posht_sar_ham.text = matn_btn_dar_hale_kasb;
            img_sabt_37_rad_kardan_chehel_moj_posht_sar_ham.sprite = sprite_ghahvei;
            Txt_37_rad_kardan_chehel_moj_posht_sar_ham.text = m_p_s_h + "/" + 40;
            lpi_37_rad_kardan_chehel_moj_posht_sar_ham.SetProgress((0.0f + m_p_s_h) / 40);
        }

		// Threshold 50. m_p_s_h 12 gives 0.24.
		if(m_p_s_h >= 50 )
		 {
		 	if(PlayerPrefs.GetInt("_d38") == 1){Txt_btn_38_rad_kardan_panjah_moj_posht_sar_ham.text = matn_btn_kasb_shode;img_sabt_38_rad_kardan_panjah_moj_posht_sar_ham.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_38_rad_kardan_panjah_moj_posht_sar_ham.text = matn_btn_kast;img_sabt_38_rad_kardan_panjah_moj_posht_sar_ham.sprite = sprite_sabz;}
			Txt_38_rad_kardan_panjah_moj_posht_sar_ham.text = 50+"/"+50;
            lpi_38_rad_kardan_panjah_moj_posht_sar_ham.SetProgress(1);
			
		}
        else
		{
			Txt_btn_38_rad_kardan_panjah_moj_posht_sar_ham.text = matn_btn_dar_hale_kasb;
            img_sabt_38_rad_kardan_panjah_moj_posht_sar_ham.sprite = sprite_ghahvei;
            Txt_38_rad_kardan_panjah_moj_posht_sar_ham.text = m_p_s_h + "/" + 50;
            lpi_38_rad_kardan_panjah_moj_posht_sar_ham.SetProgress((0.0f + m_p_s_h) / 50);
        }

		// Threshold 100 is the highest in this group. m_p_s_h 12 gives 0.12.
		if(m_p_s_h >= 100 )
		 {
		 	if(PlayerPrefs.GetInt("_d39") == 1){Txt_btn_39_rad_kardan_sad_moj_posht_sar_ham.text = matn_btn_kasb_shode;img_sabt_39_rad_kardan_sad_moj_posht_sar_ham.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_39_rad_kardan_sad_moj_posht_sar_ham.text = matn_btn_kast;img_sabt_39_rad_kardan_sad_moj_posht_sar_ham.sprite = sprite_sabz;}
			Txt_39_rad_kardan_sad_moj_posht_sar_ham.text = 100+"/"+100;
            lpi_39_rad_kardan_sad_moj_posht_sar_ham.SetProgress(1);
			
		}
        else
		{
			Txt_btn_39_rad_kardan_sad_moj_posht_sar_ham.text = matn_btn_dar_hale_kasb;
            img_sabt_39_rad_kardan_sad_moj_posht_sar_ham.sprite = sprite_ghahvei;
            Txt_39_rad_kardan_sad_moj_posht_sar_ham.text = m_p_s_h + "/" + 100;
            lpi_39_rad_kardan_sad_moj_posht_sar_ham.SetProgress((0.0f + m_p_s_h) / 100);
        }

		// Rows 40 to 44 compare the counter read for the key "a_l_gh" against thresholds 10000,
		// 100000, 200000, 500000 and 1000000.
		int a_l_gh = __decode("a_l_gh");
		// Threshold 10000. a_l_gh 2500 gives "2500/10000" and 0.25.
		if(a_l_gh >= 10000 )
		 {
		 	if(PlayerPrefs.GetInt("_d40") == 1){Txt_btn_40_kharj_kardan_dahezar_ghanimat.text = matn_btn_kasb_shode;img_sabt_40_kharj_kardan_dahezar_ghanimat.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_40_kharj_kardan_dahezar_ghanimat.text = matn_btn_kast;img_sabt_40_kharj_kardan_dahezar_ghanimat.sprite = sprite_sabz;}
			Txt_40_kharj_kardan_dahezar_ghanimat.text = 10000+"/"+10000;
            lpi_40_kharj_kardan_dahezar_ghanimat.SetProgress(1);
			
		}
        else
		{
			Txt_btn_40_kharj_kardan_dahezar_ghanimat.text = matn_btn_dar_hale_kasb;
            img_sabt_40_kharj_kardan_dahezar_ghanimat.sprite = sprite_ghahvei;
            Txt_40_kharj_kardan_dahezar_ghanimat.text = a_l_gh + "/" + 10000;
            lpi_40_kharj_kardan_dahezar_ghanimat.SetProgress((0.0f + a_l_gh) / 10000);
        }

		// Threshold 100000. a_l_gh 25000 reaches row 40 and gives 0.25 here.
		if(a_l_gh >= 100000 )
		 {
		 	if(PlayerPrefs.GetInt("_d41") == 1){Txt_btn_41_kharj_kardan_sadezar_ghanimat.text = matn_btn_kasb_shode;img_sabt_41_kharj_kardan_sadezar_ghanimat.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_41_kharj_kardan_sadezar_ghanimat.text = matn_btn_kast;img_sabt_41_kharj_kardan_sadezar_ghanimat.sprite = sprite_sabz;}
			Txt_41_kharj_kardan_sadezar_ghanimat.text = 100000+"/"+100000;
            lpi_41_kharj_kardan_sadezar_ghanimat.SetProgress(1);
			
		}
        else
		{
			Txt_btn_41_kharj_kardan_sadezar_ghanimat.text = matn_btn_dar_hale_kasb;
            img_sabt_41_kharj_kardan_sadezar_ghanimat.sprite = sprite_ghahvei;
            Txt_41_kharj_kardan_sadezar_ghanimat.text = a_l_gh + "/" + 100000;
            lpi_41_kharj_kardan_sadezar_ghanimat.SetProgress((0.0f + a_l_gh) / 100000);
        }

		// Threshold 200000. a_l_gh 25000 gives 0.125.
		if(a_l_gh >= 200000 )
		 {
		 	if(PlayerPrefs.GetInt("_d42") == 1){Txt_btn_42_kharj_kardan_devisthezar_ghanimat.text = matn_btn_kasb_shode;img_sabt_42_kharj_kardan_devisthezar_ghanimat.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_42_kharj_kardan_devisthezar_ghanimat.text = matn_btn_kast;img_sabt_42_kharj_kardan_devisthezar_ghanimat.sprite = sprite_sabz;}
			Txt_42_kharj_kardan_devisthezar_ghanimat.text = 200000+"/"+200000;
            lpi_42_kharj_kardan_devisthezar_ghanimat.SetProgress(1);
			
		}
        else
		{
			Txt_btn_42_kharj_kardan_devisthezar_ghanimat.text = matn_btn_dar_hale_kasb;
            img_sabt_42_kharj_kardan_devisthezar_ghanimat.sprite = sprite_ghahvei;
            Txt_42_kharj_kardan_devisthezar_ghanimat.text = a_l_gh + "/" + 200000;
            lpi_42_kharj_kardan_devisthezar_ghanimat.SetProgress((0.0f + a_l_gh) / 200000);
        }

		// Threshold 500000. a_l_gh 25000 gives 0.05.
		if(a_l_gh >= 500000 )
		 {
		 	if(PlayerPrefs.GetInt("_d43") == 1){Txt_btn_43_kharj_kardan_posadhezar_ghanimat.text = matn_btn_kasb_shode;img_sabt_43_kharj_kardan_posadhezar_ghanimat.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_43_kharj_kardan_posadhezar_ghanimat.text = matn_btn_kast;img_sabt_43_kharj_kardan_posadhezar_ghanimat.sprite = sprite_sabz;}
			Txt_43_kharj_kardan_posadhezar_ghanimat.text = 500000+"/"+500000;
            lpi_43_kharj_kardan_posadhezar_ghanimat.SetProgress(1);
			
		}
        else
		{
			Txt_btn_43_kharj_kardan_posadhezar_ghanimat.text = matn_btn_dar_hale_kasb;
            img_sabt_43_kharj_kardan_posadhezar_ghanimat.sprite = sprite_ghahvei;
            Txt_43_kharj_kardan_posadhezar_ghanimat.text = a_l_gh + "/" + 500000;
            lpi_43_kharj_kardan_posadhezar_ghanimat.SetProgress((0.0f + a_l_gh) / 500000);
        }

		// Threshold 1000000 is the highest in this group. a_l_gh 250000 gives 0.25.
		if(a_l_gh >= 1000000 )
		 {
			print("BUG ...");
		 	// Reached: flag _d44 chooses the state exactly as in every other reached row.
		 	if(PlayerPrefs.GetInt("_d44") == 1){Txt_btn_44_kharj_kardan_yek_milyoon_ghanimat.text = matn_btn_kasb_shode;img_sabt_44_kharj_kardan_yek_milyoon_ghanimat.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_44_kharj_kardan_yek_milyoon_ghanimat.text = matn_btn_kast;img_sabt_44_kharj_kardan_yek_milyoon_ghanimat.sprite = sprite_sabz;}
			Txt_44_kharj_kardan_yek_milyoon_ghanimat.text = 1000000+"/"+1000000;
            lpi_44_kharj_kardan_yek_milyoon_ghanimat.SetProgress(1);
			
		}
        else
		{
			Txt_btn_44_kharj_kardan_yek_milyoon_ghanimat.text = matn_btn_dar_hale_kasb;
            img_sabt_44_kharj_kardan_yek_milyoon_ghanimat.sprite = sprite_ghahvei;
            Txt_44_kharj_kardan_yek_milyoon_ghanimat.text = a_l_gh + "/" + 1000000;
            // A float holds every integer up to 16777216 exactly, so converting counters of this
            // size loses nothing before the division.
            lpi_44_kharj_kardan_yek_milyoon_ghanimat.SetProgress((0.0f + a_l_gh) / 1000000);
        }

		// Rows 45 to 50 compare the counter read for the key "__SH", held in the local _SH,
		// against thresholds 10000, 100000, 200000, 500000, 1000000 and 10000000.
		int _SH = __decode("__SH");
		// Threshold 10000. _SH 5000 gives "5000/10000" and 0.5.
		if(_SH >= 10000 )
		 {
		 	if(PlayerPrefs.GetInt("_d45") == 1){Txt_btn_45_be_dast_avardan_dahezar_shojaat.text = matn_btn_kasb_shode;img_sabt_45_be_dast_avardan_dahezar_shojaat.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_45_be_dast_avardan_dahezar_shojaat.text = matn_btn_kast;img_sabt_45_be_dast_avardan_dahezar_shojaat.sprite = sprite_sabz;}
			Txt_45_be_dast_avardan_dahezar_shojaat.text = 10000+"/"+10000;
            lpi_45_be_dast_avardan_dahezar_shojaat.SetProgress(1);
			
		}
        else
		{
			Txt_btn_45_be_dast_avardan_dahezar_shojaat.text = matn_btn_dar_hale_kasb;
            img_sabt_45_be_dast_avardan_dahezar_shojaat.sprite = sprite_ghahvei;
            Txt_45_be_dast_avardan_dahezar_shojaat.text = _SH + "/" + 10000;
            lpi_45_be_dast_avardan_dahezar_shojaat.SetProgress((0.0f + _SH) / 10000);
        }

		// Threshold 100000. _SH 50000 gives 0.5.
		if(_SH >= 100000 )
		 {
		 	if(PlayerPrefs.GetInt("_d46") == 1){Txt_btn_46_be_dast_avardan_sadhezar_shojaat.text = matn_btn_kasb_shode;img_sabt_46_be_dast_avardan_sadhezar_shojaat.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_46_be_dast_avardan_sadhezar_shojaat.text = matn_btn_kast;img_sabt_46_be_dast_avardan_sadhezar_shojaat.sprite = sprite_sabz;}
			Txt_46_be_dast_avardan_sadhezar_shojaat.text = 100000+"/"+100000;
            lpi_46_be_dast_avardan_sadhezar_shojaat.SetProgress(1);
			
		}
        else
		{
			Txt_btn_46_be_dast_avardan_sadhezar_shojaat.text = matn_btn_dar_hale_kasb;
            img_sabt_46_be_dast_avardan_sadhezar_shojaat.sprite = sprite_ghahvei;
            Txt_46_be_dast_avardan_sadhezar_shojaat.text = _SH + "/" + 100000;
            lpi_46_be_dast_avardan_sadhezar_shojaat.SetProgress((0.0f + _SH) / 100000);
        }

		// Threshold 200000. _SH 50000 gives 0.25.
		if(_SH >= 200000 )
		 {
		 	if(PlayerPrefs.GetInt("_d47") == 1){Txt_btn_47_be_dast_avardan_divisthezar_shojaat.text = matn_btn_kasb_shode;img_sabt_47_be_dast_avardan_divisthezar_shojaat.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_47_be_dast_avardan_divisthezar_shojaat.text = matn_btn_kast;img_sabt_47_be_dast_avardan_divisthezar_shojaat.sprite = sprite_sabz;}
			Txt_47_be_dast_avardan_divisthezar_shojaat.text = 200000+"/"+200000;
            lpi_47_be_dast_avardan_divisthezar_shojaat.SetProgress(1);
			
		}
        else
		{
			Txt_btn_47_be_dast_avardan_divisthezar_shojaat.text = matn_btn_dar_hale_kasb;
            img_sabt_47_be_dast_avardan_divisthezar_shojaat.sprite = sprite_ghahvei;
            Txt_47_be_dast_avardan_divisthezar_shojaat.text = _SH + "/" + 200000;
            lpi_47_be_dast_avardan_divisthezar_shojaat.SetProgress((0.0f + _SH) / 200000);
        }

		// Threshold 500000. _SH 50000 gives 0.1.
		if(_SH >= 500000 )
		 {
		 	if(PlayerPrefs.GetInt("_d48") == 1){Txt_btn_48_be_dast_avardan_ponsadhezar_shojaat.text = matn_btn_kasb_shode;img_sabt_48_be_dast_avardan_ponsadhezar_shojaat.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_48_be_dast_avardan_ponsadhezar_shojaat.text = matn_btn_kast;img_sabt_48_be_dast_avardan_ponsadhezar_shojaat.sprite = sprite_sabz;}
			Txt_48_be_dast_avardan_ponsadhezar_shojaat.text = 500000+"/"+500000;
            lpi_48_be_dast_avardan_ponsadhezar_shojaat.SetProgress(1);
			
		}
        else
		{
			Txt_btn_48_be_dast_avardan_ponsadhezar_shojaat.text = matn_btn_dar_hale_kasb;
            img_sabt_48_be_dast_avardan_ponsadhezar_shojaat.sprite = sprite_ghahvei;
            Txt_48_be_dast_avardan_ponsadhezar_shojaat.text = _SH + "/" + 500000;
            lpi_48_be_dast_avardan_ponsadhezar_shojaat.SetProgress((0.0f + _SH) / 500000);
        }

		// Threshold 1000000. _SH 250000 gives 0.25.
		if(_SH >= 1000000 )
		 {
		 	if(PlayerPrefs.GetInt("_d49") == 1){Txt_btn_49_be_dast_avardan_yekmilyoon_shojaat.text = matn_btn_kasb_shode;img_sabt_49_be_dast_avardan_yekmilyoon_shojaat.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_49_be_dast_avardan_yekmilyoon_shojaat.text = matn_btn_kast;img_sabt_49_be_dast_avardan_yekmilyoon_shojaat.sprite = sprite_sabz;}
			Txt_49_be_dast_avardan_yekmilyoon_shojaat.text = 1000000+"/"+1000000;
            lpi_49_be_dast_avardan_yekmilyoon_shojaat.SetProgress(1);
			
		}
        else
		{
			Txt_btn_49_be_dast_avardan_yekmilyoon_shojaat.text = matn_btn_dar_hale_kasb;
            img_sabt_49_be_dast_avardan_yekmilyoon_shojaat.sprite = sprite_ghahvei;
            Txt_49_be_dast_avardan_yekmilyoon_shojaat.text = _SH + "/" + 1000000;
            lpi_49_be_dast_avardan_yekmilyoon_shojaat.SetProgress((0.0f + _SH) / 1000000);
        }

		// Threshold 10000000 is the highest of all 51 rows. _SH 2500000 gives "2500000/10000000"
		// and 0.25.
		if(_SH >= 10000000 )
		 {
		 	if(PlayerPrefs.GetInt("_d50") == 1){Txt_btn_50_be_dast_avardan_dahmilyoon_shojaat.text = matn_btn_kasb_shode;img_sabt_50_be_dast_avardan_dahmilyoon_shojaat.sprite = sprite_tik;}
		 	else{saber++;Txt_btn_50_be_dast_avardan_dahmilyoon_shojaat.text = matn_btn_kast;img_sabt_50_be_dast_avardan_dahmilyoon_shojaat.sprite = sprite_sabz;}
			Txt_50_be_dast_avardan_dahmilyoon_shojaat.text = 10000000+"/"+10000000;
            lpi_50_be_dast_avardan_dahmilyoon_shojaat.SetProgress(1);
			
		}
        else
		{
			Txt_btn_50_be_dast_avardan_dahmilyoon_shojaat.text = matn_btn_dar_hale_kasb;
            img_sabt_50_be_dast_avardan_dahmilyoon_shojaat.sprite = sprite_ghahvei;
            Txt_50_be_dast_avardan_dahmilyoon_shojaat.text = _SH + "/" + 10000000;
            // The float conversion is still exact here, because every value this branch can show
            // lies below 10000000, well under the 16777216 limit.
            lpi_50_be_dast_avardan_dahmilyoon_shojaat.SetProgress((0.0f + _SH) / 10000000);
        }

	// A saber of 0 means no reached row is waiting on its flag, which includes the case where no
	// row is reached at all. The txt_tedad display is then hidden; otherwise it shows the count.
	// For example, three reached rows with unset flags show "3".
	if(saber == 0)
		{
			// Deactivating the parent hides txt_tedad together with everything else under that
			// same parent object.
			txt_tedad.transform.parent.gameObject.SetActive(false);
            // The text is cleared as well, so no earlier count remains in txt_tedad while it is
            // hidden.
            txt_tedad.text = "";
        }
        else
		{
			// The parent is re-activated on every call with a nonzero count, so an earlier hide is
			// undone as soon as a pending row appears.
			txt_tedad.transform.parent.gameObject.SetActive(true);
            txt_tedad.text = saber.ToString();
        }
        }
}
