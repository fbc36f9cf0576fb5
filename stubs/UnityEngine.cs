// Stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
	public static void DontDestroyOnLoad(object target) { }
	public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
}

public class Screen { public static int sleepTimeout; }
public class SleepTimeout { public const int NeverSleep = -1; }
public record Rect(float x, float y, float width, float height);

public class GUIStyle { public int fontSize; }
public class GUISkin { public GUIStyle button = new(); }

public class GUI
{
	public static GUISkin skin = new();
	public static string Clicked;
	/// <summary>
	/// Returns true when text equals Clicked, unlike Unity, which draws a button and reports a real
	/// click.
	/// </summary>
	public static bool Button(Rect position, string text) => text == Clicked;
}
