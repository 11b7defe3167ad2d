/*
 * Logs every colliding object's name and fails the level when a Player-tagged object hits.
 */
using UnityEngine;

public class front : MonoBehaviour {

	void Start () {
	
	}

	void Update () {
	
	}

    public void OnCollisionEnter(Collision col)
    {
        print(col.gameObject.name);

        if (col.gameObject.tag == "Player")
        {
            Popwindows.instance.LevelFail();
        }
    }
}
