using UnityEngine;


public class MyCfxScript : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	
	}
	
	public void play()
	{
		ParticleSystem particleSystem = GetComponent<ParticleSystem> ();
		
		particleSystem.Play ();
		
		// GetComponentsInChildren also returns this object's own system, so the root Play runs
		// twice.
		foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>()) 
		{
			ps.Play();
		}
	}
	// Update is called once per frame
	void Update ()
	{
	
	}
}
