// The engine's part: builds one level's scene, sends Start and 400 frames of Update, then two hits.
using UnityEngine;
using MadLevelManager;

// Wires the level manager to levels, boats and positions at x -1 and 1, plus hidden win and fail
// windows. It then drives the scripts through SendMessage: every Start goes out, in the array's
// order, before any Update, and the rock's two collisions come after the last frame.
GameObject Make (string name, float x) {
	var made=new GameObject(name);
	made.transform.position.x=x;
	return made;
}

// Needs one command-line argument; with none, args[0] throws IndexOutOfRangeException.
MadLevel.arguments=args[0];
var player=new GameObject("Player"){tag="Player"};
var fail=new GameObject("Fail");
var win=new GameObject("Win");
// Hidden at first, so a true win or fail in the output means something showed them during the run.
fail.SetActive(false);
win.SetActive(false);
var game=new GameObject("Game");
var manager=game.AddComponent<LevelManger>();
var windows=game.AddComponent<Popwindows>();
windows.failWindow=fail;
windows.levelUpWindow=win;
manager.Player=player.transform;
manager.Levels=new[]{Make("Level0", -1), Make("Level1", 1)};
manager.boats=new[]{Make("Boat0", -1), Make("Boat1", 1)};
manager.Positions=new[]{Make("Position0", -1), Make("Position1", 1)};
foreach(var level in manager.Levels)
	level.SetActive(false);
manager.EnemyCam=new GameObject("Camera").AddComponent<VehicleCamera>();
var pointer=new GameObject("Pointer").AddComponent<lookAt>();
pointer.targets=new[]{manager.Levels[0].transform, manager.Levels[1].transform};
var prize=new GameObject("Prize").AddComponent<rotatearound>();
MonoBehaviour[] scripts={manager, windows, manager.EnemyCam, pointer, prize};
foreach(var script in scripts)
	script.SendMessage("Start");
// 400 frames of 1/60 s give about 6.7 s of countdown to any pending WaitForSeconds.
for(int frame=0;frame<400;frame++)
	foreach(var script in scripts)
		script.SendMessage("Update");
// The rock is never sent Start or Update; its collision handler is called directly.
var rock=new GameObject("Rock").AddComponent<front>();
rock.OnCollisionEnter(new Collision{gameObject=manager.boats[1]});
rock.OnCollisionEnter(new Collision{gameObject=player});
System.Console.WriteLine($"player {player.transform.position.x}, boat {manager.boats[0].activeInHierarchy}, camera {manager.EnemyCam.transform.rotation.y}"
	+$", pointer {pointer.transform.rotation.y}, prize {prize.transform.rotation.y}, win {win.activeInHierarchy}, fail {fail.activeInHierarchy}");
