/*
 * Shows the fail or level-up window on request, and Start publishes this component as the static
 * instance.
 */
using UnityEngine;

public class Popwindows : MonoBehaviour {
	public GameObject failWindow, levelUpWindow;
	public static Popwindows instance;

	void Start () {
		instance=this;
	}

	public void LevelFail () {
		failWindow.SetActive(true);
	}

	public void LevelUp () {
		levelUpWindow.SetActive(true);
	}
}
