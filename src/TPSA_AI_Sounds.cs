/*
 * Keeps the last awakened instance in Instance and maps a surface tag to a random clip from the
 * matching array.
 */
using UnityEngine;


public class TPSA_AI_Sounds : MonoBehaviour {
	
	public static TPSA_AI_Sounds Instance;
	public AudioClip[] FootstepsConcrete;
	public AudioClip[] FootstepsDirty;
	public AudioClip[] FootstepsForest;
	public AudioClip[] FootstepsGravel;
	public AudioClip[] FootstepsMetal;
	public AudioClip[] FootstepsWood;
	
	void Awake()
	{
		Instance = this;
	}
	
	public AudioClip SelectHitAudio(string HitTag)
	{
			AudioClip ACS = null;

			if(HitTag == null)
				return null;

			// Unknown tags and empty arrays give null. The integer Random.Range excludes its
			// maximum, so a length of 3 picks index 0, 1 or 2.
			switch(HitTag)
			{
				case "Concrete":
					if(FootstepsConcrete.Length == 0)
						break;
					ACS = FootstepsConcrete[Random.Range(0, FootstepsConcrete.Length)];
					break;
				case "Metal":
					if(FootstepsMetal.Length == 0)
						break;
					ACS = FootstepsMetal[Random.Range( 0, FootstepsMetal.Length)]; 
					break;
				case "Wood":
					if(FootstepsWood.Length == 0)
						break;
					ACS = FootstepsWood[Random.Range(0, FootstepsWood.Length)]; 
					break;
				case "Forest":
					if(FootstepsForest.Length != 0)
						ACS = FootstepsForest[Random.Range(0, FootstepsForest.Length)]; 
					break;
				case "Dirty":
					if(FootstepsDirty.Length != 0)
						ACS = FootstepsDirty[Random.Range(0, FootstepsDirty.Length)]; 
					break;
				case "Gravel":
					if(FootstepsGravel.Length != 0)
						ACS = FootstepsGravel[Random.Range(0, FootstepsGravel.Length)]; 
					break;
			}

		return ACS;
    }
}
