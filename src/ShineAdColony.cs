/*
 * Animates the material's "_Progress" from 1.4 toward 0 over shineTime seconds, sets it to -0.4,
 * then restarts three seconds later until StopShining is called.
 */
using UnityEngine;
using System.Collections;

public class ShineAdColony : MonoBehaviour {

	public float shineTime; 
	public bool stop;
	public bool started;
	float val;
	
	public void StartShining(){
		StartCoroutine ("StartShiningCoroutine");
		if (!started) {			
			started=true;
		}
	}
	
	public void StopShining(){			
		stop = true;
		CancelInvoke("StartShining");
	}
	
	IEnumerator StartShiningCoroutine(){
		float timePassed = 0;					
		while (timePassed < shineTime){
			// With shineTime 2, one second in gives 1.4 - 0.5*1.4 = 0.7.
			val = 1.4f - timePassed/shineTime*1.4f;
			renderer.material.SetFloat("_Progress", val);
			timePassed += Time.deltaTime;
			yield return null;
		}
		renderer.material.SetFloat("_Progress", -0.4f);
		if(!stop){
			Invoke("StartShining", 3f);	
		}
	}

}
