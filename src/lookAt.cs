using UnityEngine;

public class lookAt : MonoBehaviour {
	public Transform[] targets;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	// The last active target wins, overriding earlier LookAt calls.
	foreach (Transform t in targets)
	{
		if (t.gameObject.activeInHierarchy)
		{ transform.LookAt(t);}
	}
	}
}
