/*
 * Sends a tank to the maghsad_tankha point chosen by makan_tank, kept at the tank's own height.
 * Within 10 units it stops the tank, swaps its agent for nav_obstacle and turns look_at toward
 * _character. The turn works as in tank_nev: one 0.30-degree step per frame toward look_at_temp's
 * yaw, then active_tir_zadan is set for tirzadan_tank.
 */
using UnityEngine;
using UnityEngine.AI;
using System.Collections;

public class tank_nev2 : MonoBehaviour {
	public Transform[] maghsad_tankha;
	NavMeshAgent agent;
	
	 int active_maghsad_1;
	
	/// <summary>
	/// Index into maghsad_tankha; with the default of 1 the array needs at least two entries.
	/// </summary>
	public int makan_tank=1;
	
	public int x_max;
	public int x_min;
	public int z_max;
	public int z_min;
	
	int pos_x;
	int pos_z;
	
	bool active_look_at ;
	public Transform 	_character;
	public Transform 	look_at;
	public Transform 	look_at_temp;
	public Transform 	nav_obstacle;
	
	
	bool active_check ;
	 
public bool active_tir_zadan ;
Vector3 pos_end ;	

void Start () {
	
active_maghsad_1=0 ;
	
	active_look_at = false ;
	
	
	pos_x =0;
	
	pos_z =0;
	
	

	agent = GetComponent<NavMeshAgent>();

	StartCoroutine (delay_start());
		
	}
	
	
	IEnumerator delay_start() {
			// active_check starts false as a bool default and stays false until a second after the
			// destination is set, so Update does nothing until then.
			yield return new WaitForSeconds(0.3f);
			
			
	pos_end = new Vector3
	(maghsad_tankha[makan_tank].position.x,transform.position.y,maghsad_tankha[makan_tank].position.z);
	
	
	agent.destination = pos_end;
	
	active_check =false ;
	
	yield return new WaitForSeconds(1f);
	
	
	active_check =true ;
	}
	
	
void Update () {
		
				
		
		
		if (active_look_at ==true){
			
			
		   look_at_temp.LookAt(_character);
		}
		
		
		
		// The distance is measured in 3D to pos_end, whose y is the tank's height when delay_start
		// ran.
		if (active_check==true && Vector3.Distance(pos_end, transform.position)<10){
			
			
			agent.Stop();
			
		if (active_check ==true ){
		
				// Cleared here so the turn coroutine starts only once.
				active_check = false;
		
		active_look_at =true;
		  
		  
		  
		  StartCoroutine (delay());
		  
					
		   }
		}
	
		}
	
	 IEnumerator delay() {
		
		
		
		
		yield return new WaitForSeconds(0.01f);
		
		this.gameObject.GetComponent<NavMeshAgent>().enabled=false;
		
		nav_obstacle.gameObject.SetActive(true);
		

		

		while(Mathf.Abs(Mathf.DeltaAngle(look_at.eulerAngles.y, look_at_temp.eulerAngles.y)) >0.31f){
			

			
			if (Mathf.DeltaAngle(look_at.eulerAngles.y, look_at_temp.eulerAngles.y) > 0){
				
				look_at.eulerAngles =new Vector3
       (look_at.eulerAngles.x, look_at.eulerAngles.y+0.30f , look_at.eulerAngles.z);
				
				
				}
				else{

				look_at.eulerAngles =new Vector3
       (look_at.eulerAngles.x, look_at.eulerAngles.y-0.30f , look_at.eulerAngles.z);
				
				}
			
		
yield return new WaitForSeconds(0f);

}

		
		active_tir_zadan = true;

}

}
