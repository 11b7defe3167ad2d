/*
 * Each Update turns this object to face target.
 */
using UnityEngine;

public class VehicleCamera : MonoBehaviour {
	public Transform target;

	void Update () {
		transform.LookAt(target);
	}
}
