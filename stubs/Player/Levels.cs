/*
 * The scene's part: the level table and each level's objects, made in code with the names that the
 * scripts compare or look up. Skins, textures and materials are blank placeholders named after their
 * field (and index); Fill gives every public field still empty such a placeholder.
 */
using System;
using System.Reflection;
using UnityEngine;

static partial class Levels
{
	public static void Register()
	{
		Add("Start", Start);
		Add("Loading", Loading);
		Add("Main menu", MainMenu);
		Add("Operation", Operation);
		Add("Parts", Parts);
		Add("Inspection", Inspection);
		Add("Room", Room);
		Add("Model", Model);
		Add("Model_x", ModelX);
		Add("PartDisplay", PartDisplay);
		Add("Room2", Room2);
		Add("Room3", Room3);
	}

	static void Add(string name, Action build)
	{
		Engine.Levels.Add(new Level { Name = name, Build = build });
	}

	// Level 0: the start screen with the three licence modes.
	static void Start()
	{
		var go = Obj("Start");
		Add<START_GUI>(go);
		Add<WindowMOD1>(go);
	}

	// Level 1: the loader.
	static void Loading()
	{
		Add<LOAD_GUI>(Obj("Loading"));
	}

	// Level 2: the main menu.
	static void MainMenu()
	{
		var menu = Add<MainWindow>(Obj("MainWindow"));
		menu.OperationPic = Tex("OperationPic", 400, 300);
		Trial();
	}

	// Every level after the loader keeps the licence mode in force.
	static void Trial()
	{
		Add<TRIALVERSION>(Obj("TRIALVERSION"));
	}

	// The camera that Camera.main finds and the scripts raycast through.
	static GameObject MainCamera()
	{
		var cam = Obj("Main Camera");
		cam.AddComponent(typeof(Camera));
		return cam;
	}

	internal static GameObject Obj(string name, string tag = null)
	{
		var go = new GameObject(name);
		if (tag != null) go.tag = tag;
		return go;
	}

	internal static T Add<T>(GameObject go) where T : Component
	{
		var c = (T)go.AddComponent(typeof(T));
		Fill(c);
		return c;
	}

	// Gives each public field that is still empty a placeholder named after the field.
	internal static void Fill(object c)
	{
		foreach (var f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (f.GetValue(c) != null) continue;
			if (f.FieldType == typeof(GUISkin)) f.SetValue(c, new GUISkin(f.Name));
			else if (f.FieldType == typeof(Texture2D) || f.FieldType == typeof(Texture)) f.SetValue(c, Tex(f.Name));
			else if (f.FieldType == typeof(Material)) f.SetValue(c, Mat(f.Name));
		}
	}

	internal static Texture2D Tex(string name, int width = 64, int height = 64)
	{
		return new Texture2D(width, height) { _name = name };
	}

	internal static Material Mat(string name)
	{
		return new Material(name);
	}

	internal static Texture2D[] Texs(string name, int count)
	{
		var a = new Texture2D[count];
		for (int i = 0; i < count; i++) a[i] = Tex(name + i);
		return a;
	}

	internal static Material[] Mats(string name, int count)
	{
		var a = new Material[count];
		for (int i = 0; i < count; i++) a[i] = Mat(name + i);
		return a;
	}

	internal static GameObject[] Objs(string name, int count)
	{
		var a = new GameObject[count];
		for (int i = 0; i < count; i++) a[i] = Obj(name + i);
		return a;
	}
}
