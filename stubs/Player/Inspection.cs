/*
 * The scene's part (stand-in) of level 5, Inspection: the substation room's 22 cabinets shown
 * powered by StatueSet, the GUIShow object with Travel_GUI, the objects the five inspection tasks
 * click, the eight low-voltage switch knobs with Kaiguan, and a Main Camera with MouseLook.
 */
using System;
using UnityEngine;

static partial class Levels
{
	// Level 5: daily inspection of the substation room.
	static void Inspection()
	{
		var gui = Add<Travel_GUI>(Obj("GUIShow"));
		gui.Pictures = Texs("Pictures", 14);

		// The eight low-voltage switch knobs come before the cabinets, whose parts bear some of
		// their names, so that Find and `press` reach the knobs.
		var knobs = Array.ConvertAll(new[] { "SwitchOne", "SwitchTwo", "SwitchThree", "SwitchFour", "SwitchFive",
			"SwitchSix", "SwitchnSeven", "StwichEight" }, n => Obj(n));
		// The cabinets come before StatueSet, so their Start runs before it powers them.
		var boxes = Cabinets();
		Add<StatueSet>(Obj("StatueSet")).ElectricBox = boxes;

		// Task 1 and 2: each object is named after its script.
		Add<GaoyaGuandao>(Obj("GaoyaGuandao"));
		Add<DiyaGandao>(Obj("DiyaGandao"));
		Add<JinGou>(Obj("JinGou"));
		Add<Wendubiao>(Obj("Wendubiao"));
		Add<Wangge>(Obj("Wangge"));
		// Tasks 3 to 5: the scripts compare these names.
		foreach (var n in new[] { "Box602", "Box603", "Box637", "Box638" }) Add<Duanluqi>(Obj(n));
		foreach (var n in new[] { "D1", "D2" }) Add<Dianrongqi>(Obj(n));
		foreach (var n in new[] { "D3", "D4" }) Add<Diankang>(Obj(n));
		foreach (var n in new[] { "D5", "D6" }) Add<Dianliubiao>(Obj(n));
		foreach (var n in new[] { "D7", "D8" }) Add<Mensuo>(Obj(n));
		foreach (var n in new[] { "Box027_MeshPart0", "Box027_MeshPart2" }) Add<Tongfenguandao>(Obj(n));
		Add<Shiwenji>(Obj("wenshiduyi"));
		Add<Gongjugui>(Obj("Gongju"));

		// Each knob turns its cabinet's switch.
		Add<SwitchOne>(knobs[0]).Go = boxes[7];
		Add<SwitchTwo>(knobs[1]).Go = boxes[8];
		Add<SwitchThree>(knobs[2]).Go = boxes[9];
		Add<SwitchFour>(knobs[3]).Go = boxes[11];
		Add<SwitchFive>(knobs[4]).Go = boxes[18];
		Add<SwitchSix>(knobs[5]).Go = boxes[19];
		Add<SwitchnSeven>(knobs[6]).Go = boxes[14];
		Add<StwichEight>(knobs[7]).Go = boxes[16];
		Add<Kaiguan>(Obj("Kaiguan")).Go_s = knobs;
		// Each knob is also the object in its cabinet's SwitchOne field, the switch that the cabinet turns.
		foreach (var knob in knobs)
			foreach (var s in knob.components)
				if (s.GetType().GetField("Go")?.GetValue(s) is GameObject box)
					foreach (var c in box.components) c.GetType().GetField("SwitchOne")?.SetValue(c, knob);

		Add<MouseLook>(MainCamera());
		Trial();
	}
}
