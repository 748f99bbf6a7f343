// Stand-in for the NGUI widget kit: only the members this project calls. It draws nothing.
using System;
using System.IO;
using System.Linq;
using UnityEngine;

public class UISprite : MonoBehaviour { public string spriteName; }

public class UILabel : MonoBehaviour { public string text; }

public class UICamera : MonoBehaviour { public static bool IsInverseTouchActive; }

public static class Localization
{
	public static string Get(string key) =>
		File.ReadLines(Path.Combine(AppContext.BaseDirectory, "Resources", "Localization.txt")).Skip(1)
			.Select(l => l.Split(',', 2)).FirstOrDefault(p => p[0] == key)?[1] ?? key;
}
