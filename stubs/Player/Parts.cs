/*
 * The scene's part (stand-in) of level 4, the parts catalogue: PartsShow with one placeholder
 * object and one placeholder picture per part, and a Main Camera orbiting a placeholder target.
 */
using UnityEngine;

static partial class Levels
{
	// Level 4: the parts catalogue.
	static void Parts()
	{
		var show = Add<PartsShow>(Obj("PartsShow"));
		show.Entities = Objs("Entities", 19);
		show.PartsImg = Texs("PartsImg", 19);
		Add<MouseZoom>(MainCamera()).target = Obj("Target").transform;
		Trial();
	}
}
