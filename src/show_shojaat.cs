/*
 * Start sums a shot total over waves 1 to moj from two sine-based per-wave counts, then prints it
 * three times.
 */
using UnityEngine;

public class show_shojaat : MonoBehaviour {

public int moj;	


	
	void  Start (){

int _moj = moj;
int _tedad_shot = 0 ;
int _count_ajal = 0 ;


for (int _j=1 ; _j<=_moj ; _j++){







// Integer divisions such as (_j+20)/5 are truncated before Sin is applied, so for _j=1 the term
// 21/100 is 0 and adds Sin(0).
float _tedad_doshman= 2*Mathf.Sin((_j+20)/1.2f) + 3*Mathf.Sin((_j+20)/5)+Mathf.Sin((_j+20)/100)+Mathf.Sin((_j+20)/50)+Mathf.Sin((_j+20)/5) + 2* ((_j+20)/10)+4 ;

float _tedad_tank= 2*Mathf.Sin((_j-10)/1.2f) + 3*Mathf.Sin((_j-10)/5)+Mathf.Sin((_j-10)/100)+Mathf.Sin((_j-10)/50)+Mathf.Sin((_j-10)/5) + 5* (_j-10)/50;


_count_ajal+= Mathf.FloorToInt(_tedad_doshman);

_tedad_shot += 2* Mathf.FloorToInt(_tedad_doshman) *Mathf.FloorToInt(_tedad_doshman);

_tedad_shot += Mathf.FloorToInt(_tedad_doshman) * Mathf.FloorToInt(_tedad_doshman);

_tedad_shot += 2* Mathf.FloorToInt(_tedad_doshman) * Mathf.FloorToInt(_tedad_tank);

_tedad_shot += _j * Mathf.FloorToInt(_tedad_doshman);

_tedad_shot +=  2* Mathf.FloorToInt(_tedad_doshman) * Mathf.FloorToInt(_tedad_doshman);


}


print (_tedad_shot);


print (_tedad_shot);


print (_tedad_shot);


	}
	
}
