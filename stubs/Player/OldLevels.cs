/*
 * The scene's part (stand-in) of the older levels loaded by name: Room, Model, Model_x, PartDisplay,
 * Room2 and Room3. Each holds a Main Camera (the scripts raycast through Camera.main) and TRIALVERSION.
 */
using UnityEngine;

static partial class Levels
{
	// The room with the two flashing entrances and the bar of buttons.
	static void Room()
	{
		var main = Add<MainScene>(Obj("MainScene"));
		main.btnString = new[] { "btnString0", "btnString1", "btnString2", "btnString3", "btnString4" };
		main.GM = new[] { Obj("Flash1"), Obj("Flash2") };
		main.Mat = Mats("Mat", 2);
		Add<MouseLook>(MainCamera());
		Trial();
	}

	static void Model()
	{
		Add<SHOW>(Obj("SHOW")).entity = new[] { Obj("entity0").transform };
		MainCamera();
		Trial();
	}

	static void ModelX()
	{
		Add<SHOW_X>(Obj("SHOW_X")).entity = new[] { Obj("entity0").transform };
		MainCamera();
		Trial();
	}

	static void PartDisplay()
	{
		var gui = Add<PARTDISPLAY_GUI>(Obj("PartDisplay"));
		gui.entity = System.Array.ConvertAll(Objs("entity", 6), o => o.transform);
		gui.btnImg = Texs("btnImg", 6);
		MainCamera();
		Trial();
	}

	static void Room2()
	{
		Switchgear(go => {
			var ray = Add<DirectionRay>(go);
			ray.luosi = System.Array.ConvertAll(Named("Luosi1,Luosi2,Luosi3,Luosi4,Luosi5,Luosi6,Luosi7,Luosi8"), o => o.transform);
			ray.mat = Mats("mat", 2);
			ray.pic = Texs("pic", 2);
		});
	}

	static void Room3()
	{
		Switchgear(go => {
			var ray = Add<S_DirectionRay>(go);
			ray.luosi = System.Array.ConvertAll(Named("Luosi1,Luosi2,Luosi3,Luosi4,Luosi5,Luosi6,Luosi7,Luosi8"), o => o.transform);
			ray.mat = Mats("mat", 2);
			ray.pic = Texs("pic", 2);
		});
	}

	// The switchgear of Room2 / Room3: the ray script (added first, so the others read this frame's
	// terminal), Steps and Presentation on one object, and the parts they look up by name or tag.
	static void Switchgear(System.Action<GameObject> ray)
	{
		var go = Obj("Switchgear");
		ray(go);
		var steps = Add<Steps>(go);
		var show = Add<Presentation>(go);
		Named("daozha,luo9,luo10,hand_hole,whitelight,kaizha,bizha,Flash1,hand1,handle,redlight,kaizhared,Greenlight,Yellolight,w_light");
		Obj("TD0", "TD"); Obj("TD1", "TD");
		Obj("Player0", "Player"); Obj("Player1", "Player"); Obj("Player2", "Player");
		steps.yanchilight = Objs("yanchilight", 3);
		steps.luosi2 = new[] { GameObject.Find("luo9").transform, GameObject.Find("luo10").transform };
		steps.daozhaLength = new[] { GameObject.Find("daozha").transform };
		steps.shoubinglength = new[] { GameObject.Find("hand_hole").transform };
		steps.mat = Mats("mat", 5);
		show.Logo = Texs("Logo", 4);
		show.Todo = Texs("Todo", 2);
		MainCamera();
		Trial();
	}

	static GameObject[] Named(string names)
	{
		return System.Array.ConvertAll(names.Split(','), n => Obj(n));
	}
}
