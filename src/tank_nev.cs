/*
 * Drives a tank to a random point within the x and z ranges, then swaps its NavMeshAgent for
 * nav_obstacle and turns look_at toward _character. Update checks for arrival only after
 * delay_start's 10-second window and only until the first arrival. That arrival starts delay,
 * which turns look_at one step per frame toward the yaw that look_at_temp gets from LookAt. delay
 * then sets active_tir_zadan, which tirzadan_tank polls to start firing.
 */
using UnityEngine;
using UnityEngine.AI;
using System.Collections;

public class tank_nev : MonoBehaviour {

	
	NavMeshAgent agent;
	
	 int active_maghsad_1;
	
	
	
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
	
void Start () {
	
	
	
	active_maghsad_1=0;
	
	active_check = true ;
	
	active_look_at = false ;
	
	
	
	pos_x =0;
	
	pos_z =0;
	
	

	agent = GetComponent<NavMeshAgent>();

		
	// Random.Range with ints leaves out the max, so x_max and z_max are never picked.
	pos_x = Random.Range (x_min,x_max);
	pos_z = Random.Range (z_min,z_max);
		
agent.destination = new Vector3
	(pos_x,transform.position.y,pos_z);
	
	StartCoroutine (delay_start());
	}
	
	IEnumerator delay_start() {
		
	  active_check = false;
	  yield return new WaitForSeconds (10);
	    active_check = true;
		
		
		}
	
void Update () {
		
		
		
		if (active_look_at ==true){
			
			
look_at_temp.LookAt(_character);


		}
		
		// active_maghsad_1 counts arrivals; only the first arrival, when it becomes 1, starts
		// delay.
		if (!agent.pathPending && active_maghsad_1 <=1 && active_check ==true )
    {
        if (agent.remainingDistance <= agent.stoppingDistance)
        {
		if (!agent.hasPath || agent.velocity.sqrMagnitude == 0f)
		{
			
			
		   active_maghsad_1=active_maghsad_1+1;
		   
		   
		   if (active_maghsad_1 ==1){
		  // From here Update keeps look_at_temp facing _character every frame, so the turn follows
		  // a moving target.
		  active_look_at =true;
		  
		  
		  
		  StartCoroutine (delay());
		  
		   }
		   
		   

		}
        }
    }
	
}

	
	 IEnumerator delay() {
		
		
		
		
		yield return new WaitForSeconds(0.01f);
		
		this.gameObject.GetComponent<NavMeshAgent>().enabled=false;
		nav_obstacle.gameObject.SetActive(true);
		

		

		// A step of 0.30 against a tolerance of 0.31 lets the loop stop rather than swing back and
		// forth. The turn takes the short way round, so a 350/10 pair turns 20 degrees.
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

		
		// Set only after the turn ends, so firing waits until look_at faces within 0.31 degrees of
		// look_at_temp.
		active_tir_zadan = true;

}

	
}
