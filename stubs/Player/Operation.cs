/*
 * The scene's part (stand-in) of level 3, Operation: the substation room with the switching drill.
 * Entity holds StepControl and P_GUI; the drill's targets (OperationOne) are objects with the names
 * the step code compares clicked names with; the 22 cabinets come from Cabinets().
 */
using System.Collections.Generic;
using UnityEngine;

static partial class Levels
{
	static void Operation()
	{
		var entity = Obj("Entity");
		var steps = Add<StepControl>(entity);
		var names = new List<string>();
		for (int i = 1; i <= 56; i++) names.Add(i.ToString());
		foreach (var (from, to) in new[] { (1, 7), (9, 20), (22, 28), (30, 32), (34, 36), (38, 71), (73, 79), (81, 87), (89, 91), (93, 95), (97, 130), (132, 136) })
			for (int i = from; i <= to; i++) names.Add("D" + i);
		for (int i = 69; i <= 76; i++) names.Add(i + "x");
		for (int i = 57; i <= 68; i++) names.Add(i + "x");
		foreach (int i in new[] { 88, 92, 96, 80, 29, 33, 37, 21, 72, 8, 131 }) names.Add("D" + i);
		names.Add("OperationOne212");
		steps.OperationOne = names.ConvertAll(n => Obj(n).transform).ToArray();
		steps.Tools = Objs("Tools", 5);
		steps.Tools[2].transform.rotation = Quaternion.Euler(new Vector3(0, 0, 180));
		steps.Materials = Mats("Materials", 2);
		steps.Go = Cabinets();
		var gui = Add<P_GUI>(entity);
		gui.ToolImage = Texs("ToolImage", 5);
		gui.MouseImage = Texs("MouseImage", 5);
		Trial();
		Add<MouseZoom>(MainCamera()).target = Obj("target").transform;
	}
}
