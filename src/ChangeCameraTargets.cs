/*
 * Each frame, rotates this object toward its target, looking one up by name through the Game
 * object's kmain component while none is set.
 */
using UnityEngine;

public class ChangeCameraTargets : MonoBehaviour {
	public Transform target;
	private Quaternion newRot;
	private Vector3 relPos;
	void Update(){
		if(target == null)
			GetNewTarget();
		else{
			relPos = target.position - transform.position;
			newRot = Quaternion.LookRotation(relPos);
			// The turn limit grows with play time: at 100 seconds, the rotation can move at most 1
			// degree per frame.
			transform.rotation = Quaternion.RotateTowards(transform.rotation, newRot, Time.time*0.01f);
		}
	}

	
	private void GetNewTarget(){
		kmain k = GameObject.Find("Game").GetComponent<kmain>();
		if (k.selectedobj && k.objectname != string.Empty && GameObject.Find(k.objectname))
			target = GameObject.Find(k.objectname).transform;
	}
}
