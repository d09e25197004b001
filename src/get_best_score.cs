/*
 * Fetches two score lists, from _url_all and _url_haftre, with parallel POST requests and fills
 * the name and score Text arrays from the replies. Each coroutine sets a done flag after parsing
 * or a failure flag after an error. Update waits until both sides have set one of them, then hides
 * the loading image. If neither side failed, it waits half a second, hides the sabte_name panel
 * and calls its active_sabt_shod. get_score_all starts each round, and Start swaps in the
 * alternate URLs when Mosabeghe.active is set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PersianSupportForSilverlight;
public class get_best_score : MonoBehaviour {
	public string _url_all = "";
	public string _url_haftre = "";
	public Image net_ghat_ast;
	public sabte_name s_n;
	public open_scene open;
	public Text [] name_player;
	public Text [] score_player;
	
	public Text [] name_player_hafte;
	public Text [] score_player_hafte;
	
	public Font font_eng, font_prs;
	
	public string _url_all_mosabeghe = "";
	public string _url_haftre_mosabeghe = "";
	WWW www, www_hafte;
	/// <summary>
	/// Done flags set at the end of each parser and cleared by Update.
	/// </summary>
	bool active_loding, active_loding_hafte;
	/// <summary>
	/// Failure flags set when a request returns an error.
	/// </summary>
	bool active_loading_net_ghat_ast, active_loading_net_ghat_ast_hafte;
	public GameObject loading;
	void Start () {
		if (Mosabeghe.active)
		{
			_url_all = _url_all_mosabeghe;
			_url_haftre = _url_haftre_mosabeghe;
		}
		clear_info();
		clear_info_hafte();
	}
	
	// Update is called once per frame
	void Update () {
		// Acts once both requests have ended; if either failed, the loading image closes and the
		// name panel stays.
		if((active_loding || active_loading_net_ghat_ast) && (active_loding_hafte || active_loading_net_ghat_ast_hafte))
		{
			// The failing coroutine has already shown the error image, so here only the loading
			// image closes and the panel stays.
			if(active_loading_net_ghat_ast || active_loading_net_ghat_ast_hafte)
			{
				print("gh");
				active_loading_net_ghat_ast_hafte = false;
				active_loading_net_ghat_ast = false;
				loading.gameObject.SetActive(false);
			}
			else
			{
				active_loding_hafte = false;
				active_loding = false;
				loading.gameObject.SetActive(false);
				StartCoroutine(delay_p_l());
			}
		}
	}
	void clear_info()
	{
		for(int a = 0; name_player.Length > a; a++)
		{
			name_player[a].font = font_prs;
			name_player[a].text = "";
			score_player[a].text = "";
		}
	}
	void clear_info_hafte()
	{
		
		for(int a = 0; name_player_hafte.Length > a; a++)
		{
			name_player_hafte[a].font = font_prs;
			name_player_hafte[a].text = "";
			score_player_hafte[a].text = "";
		}
	}
	public void get_score_all()
	{
		// Clears flags left from an earlier round, so Update cannot act before both new replies
		// arrive.
		active_loding = false;
		active_loding_hafte = false;
		
		active_loading_net_ghat_ast = false;
		active_loading_net_ghat_ast_hafte = false;
		
		loading.gameObject.SetActive(true);
		StartCoroutine(www_get_score());
		StartCoroutine(www_get_score_hafte());
	}
	/// <summary>
	/// Parses rows written as name_score- : '_' switches to the score, and '-' closes the row and
	/// moves to the next. Example: "ab_120-cd_95-" fills rows 0 and 1. A last row with no closing
	/// '-' keeps its text without the ToPersian pass.
	/// </summary>
	void print_all_score()
	{
		clear_info();
		string halat = "name";
		PersianMaker PM = new PersianMaker();
		int i = 0;
		int k = 0;
		for(; i < www.text.Length; i++)
		{
			if(www.text[i] == '_')
			{
				halat = "score" ;
			}
			else if(www.text[i] == '-')
			{
				halat = "name";
				// Each closed row goes through PersianMaker, then has its newlines removed.
				name_player[k].text = PM.ToPersian(name_player[k].text);
				score_player[k].text = PM.ToPersian(score_player[k].text);
				
				name_player[k].text = name_player[k].text.Replace("\n","");
				score_player[k].text = score_player[k].text.Replace("\n","");
				k++;
			}
			else if(halat == "name")
			{
				// One Latin letter switches the whole row to font_eng. In this list, other
				// characters keep the font that clear_info set.
				if(char.ToLower(www.text[i]) >= 'a' && char.ToLower(www.text[i]) <= 'z' )
				{
					name_player[k].font = font_eng;
					name_player[k].text += www.text[i];
				}
				else
				{
					name_player[k].text += www.text[i];
				}
			}
			else if(halat == "score")
			{
				score_player[k].text += www.text[i];
			}
		}
		
		active_loding = true;
	}
	/// <summary>
	/// Runs only after both lists have parsed without error.
	/// </summary>
	IEnumerator delay_p_l()
	{
		yield return new WaitForSeconds(0.5f);
		s_n.panel_lotfan.gameObject.SetActive(false);
		s_n.active_sabt_shod();
	}
	void print_hafte_score()
	{
		
		clear_info_hafte();
		string halat = "name";
		PersianMaker PM = new PersianMaker();
		int i = 0;
		int k = 0;
		for(; i < www_hafte.text.Length; i++)
		{
			if(www_hafte.text[i] == '_')
			{
				halat = "score" ;
			}
			else if(www_hafte.text[i] == '-')
			{
				halat = "name";
				name_player_hafte[k].text = PM.ToPersian(name_player_hafte[k].text);
				score_player_hafte[k].text = PM.ToPersian(score_player_hafte[k].text);
				
				name_player_hafte[k].text = name_player_hafte[k].text.Replace("\n","");
				score_player_hafte[k].text = score_player_hafte[k].text.Replace("\n","");
				k++;
			}
			else if(halat == "name")
			{
				if(char.ToLower(www_hafte.text[i]) >= 'a' && char.ToLower(www_hafte.text[i]) <= 'z' )
				{
					name_player_hafte[k].font = font_eng;
					name_player_hafte[k].text += www_hafte.text[i];
				}
				else
				{
					// Unlike the first list, a non-Latin character sets font_prs again, so a mixed
					// name ends with the font that its last letter needs.
					name_player_hafte[k].font = font_prs;
					name_player_hafte[k].text += www_hafte.text[i];
				}
			}
			else if(halat == "score")
			{
				score_player_hafte[k].text += www_hafte.text[i];
			}
		}
		
		active_loding_hafte = true;
	}
	IEnumerator www_get_score()
	{
		WWWForm form = new WWWForm();
		// Each request carries the field "p".
		form.AddField("p","API_PASSWORD_PLACEHOLDER");
		www = new WWW(_url_all, form);
		
		yield return www;
		// An empty error means the reply arrived and can be parsed.
		if(string.IsNullOrEmpty (www.error))
		{
			print_all_score();
		}
		else
		{
			active_loading_net_ghat_ast = true;
			net_ghat_ast.gameObject.SetActive(true);
			print("moshkel");
		}
	}
	IEnumerator www_get_score_hafte()
	{
		WWWForm form = new WWWForm();
		form.AddField("p","API_PASSWORD_PLACEHOLDER");
		www_hafte = new WWW(_url_haftre, form);
		
		yield return www_hafte;
		
		if(string.IsNullOrEmpty (www_hafte.error))
		{
			print_hafte_score();
			
		}
		else
		{
			active_loading_net_ghat_ast_hafte = true;
			net_ghat_ast.gameObject.SetActive(true);
			print("moshkel " + www_hafte.error);
		}
		
	}
}
