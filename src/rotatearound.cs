using UnityEngine;
using System.Collections;

public class rotatearound : MonoBehaviour {
private bool wait = false;
	// Use this for initialization
	void Start () {
		StartCoroutine(Animation());
	}
	
	// Update is called once per frame
	void Update () {
		// Until six seconds pass, spins one degree per frame about local Y.
		if (!wait)
			transform.Rotate(Vector3.up);
	}

	
	
	IEnumerator Animation()
	{
		yield return new WaitForSeconds(6);
		wait = true;
		Popwindows.instance.LevelUp();
	}
}
