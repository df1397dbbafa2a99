/*
 * The scene's part (stand-in): the 22 switch cabinets of the substation room, shared by the operation
 * level and the inspection level. Each cabinet carries its script; its public object and material
 * arrays get the lengths the scripts index, filled with placeholders named after the field and index,
 * and its single objects a placeholder named after the field. Cross links as in the room.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

static partial class Levels
{
	// Array lengths by script and field.
	static readonly Dictionary<Type, (string, int)[]> CabinetArrays = new Dictionary<Type, (string, int)[]>
	{
		[typeof(Hight_Jinxiangui)] = new[] { ("Lamps", 5), ("D_Lamps", 4), ("PointHands", 6), ("LampMaterial", 12) },
		[typeof(HighVoltage_Jiliang)] = new[] { ("D_Lamps", 4), ("PointHands", 3), ("Lamps", 2), ("LampMaterial", 7) },
		[typeof(Bianyaqi)] = new[] { ("TransMaterial", 2) },
		[typeof(LowVoltage_jinxian)] = new[] { ("Hands", 4), ("Lamps", 2), ("LampMaterial", 6) },
		[typeof(LowVoltage_Jinxiangui)] = new[] { ("Hands", 4), ("Lamps", 2), ("LampMaterial", 6) },
		[typeof(LowVoltage_chuxian)] = new[] { ("Hands", 4), ("Lamps", 5), ("LampMaterial", 6) },
		[typeof(LowVoltage_chuxiangui)] = new[] { ("Lamps", 9), ("Switches", 6), ("Hands", 18), ("LampMaterials", 4) },
		[typeof(LowVoltage_dianrong)] = new[] { ("Hands", 4), ("Lamps", 4), ("LampsMaterial", 4) },
		[typeof(LowVoltage_dianronggui)] = new[] { ("Hands", 4), ("Lamps", 4), ("LampsMaterial", 4) },
		[typeof(LowVoltage_fuzai)] = new[] { ("Hands", 5), ("Lamps", 13), ("SwitchTwo", 10), ("LampsMaterials", 6) },
		[typeof(LowVoltage_jiliang)] = new[] { ("TableMeterials", 2), ("Hands", 6) },
		[typeof(LowVoltage_jilianggui)] = new[] { ("TableMeterials", 2), ("Hands", 6) },
	};

	// The cabinets in StepControl.Go order.
	internal static GameObject[] Cabinets()
	{
		var slots = new Type[]
		{
			typeof(HighVoltage_Jiliang), typeof(Hight_Jinxiangui), typeof(Hight_Jinxiangui), typeof(Hight_Jinxiangui),
			typeof(Hight_Jinxiangui), typeof(HighVoltage_Jiliang), typeof(Hight_Jinxiangui),
			typeof(LowVoltage_jinxian), typeof(LowVoltage_jiliang), typeof(LowVoltage_chuxian), typeof(LowVoltage_chuxiangui),
			typeof(LowVoltage_fuzai), typeof(LowVoltage_dianrong), typeof(LowVoltage_jinxian), typeof(LowVoltage_chuxian),
			typeof(LowVoltage_chuxiangui), typeof(LowVoltage_fuzai), typeof(LowVoltage_dianronggui),
			typeof(LowVoltage_Jinxiangui), typeof(LowVoltage_jilianggui), typeof(Bianyaqi), typeof(Bianyaqi),
		};
		var go = new GameObject[slots.Length];
		for (int i = 0; i < slots.Length; i++)
		{
			go[i] = Obj("Cabinet" + i);
			var c = go[i].AddComponent(slots[i]);
			CabinetArrays.TryGetValue(slots[i], out var arrays);
			foreach (var f in slots[i].GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				int n = 0;
				foreach (var (name, len) in arrays ?? new (string, int)[0]) if (name == f.Name) n = len;
				if (f.FieldType == typeof(GameObject)) f.SetValue(c, Obj(f.Name));
				else if (f.FieldType == typeof(GameObject[])) f.SetValue(c, Objs(f.Name, n));
				else if (f.FieldType == typeof(Material[])) f.SetValue(c, Mats(f.Name, n));
			}
			Fill(c);
		}
		var b6 = go[16].GetComponent<LowVoltage_fuzai>();
		b6.BoxName = "B6";
		b6.RelativeObj1 = go[18];
		b6.RelativeObj2 = go[13];
		go[11].GetComponent<LowVoltage_fuzai>().RelativeObj = go[7];
		go[14].GetComponent<LowVoltage_chuxian>().BoxName = "B4";
		go[10].GetComponent<LowVoltage_chuxiangui>().BoxName = "A5";
		go[8].GetComponent<LowVoltage_jiliang>().BoxAone = go[7];
		go[19].GetComponent<LowVoltage_jilianggui>().BoxBone = go[18];
		return go;
	}
}
