using UnityEngine;
using MadLevelManager;

public class LevelManger : MonoBehaviour {
	public Transform Player;
	//List of all levels that are in the game scene
	public GameObject[] Levels;
	//List of all enemy cars that are in the game scene
	public GameObject[] boats;
  //List of all Player spawns
	public GameObject[] Positions;
	public GameObject playerCam;
	public VehicleCamera EnemyCam;
	public static LevelManger ins;

	int argu;

	void Start () {
	if(ins==null){
		ins=this;
		}
		else{
			// A second instance stops here and sets nothing up.
			return;
			}
	//argument is scene to play in level name.
	//Just load the level we are meant to be playing before we can play it.
		argu=int.Parse(MadLevelManager.MadLevel.arguments);
		// The parsed index picks the same slot in Levels, boats and Positions, so all three arrays
		// must list levels in matching order.
		Levels[argu].SetActive(true);
		boats[argu].SetActive(true);
	//Place the player at the spawn point of the chosen level
		Player.position=Positions[argu].transform.position;
		Player.rotation=Positions[argu].transform.rotation;
	//sets the camera to foucs on correct level
		EnemyCam.target=Levels[argu].transform;
	}

	void Update () {
	
	}
}
