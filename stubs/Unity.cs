// Stand-in for the Unity Editor.
using System;

foreach (var type in typeof(Toolbar).Assembly.GetTypes()) if (Attribute.IsDefined(type, typeof(InitializeOnLoadAttribute))) System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
while ((EditorGUI.click = Console.ReadLine()) != null) Toolbar.onGUI?.Invoke(new Rect());

namespace UnityEngine { }
namespace UnityEditor.Toolbars { }
class InitializeOnLoadAttribute : Attribute { }
struct Rect { }
class GUIContent { public GUIContent(string text, object image = null, string tooltip = null) { } }
class SubToolbar { public float Width; public virtual void OnGUI(Rect rect) { } }
class Toolbar { public static Action<Rect> onGUI; public static void AddSubToolbar(SubToolbar subToolbar) => onGUI += subToolbar.OnGUI; }
class EditorGUIUtility { public static object LoadIcon(string name) => null; }
class EditorStyles { public static object toolbarDropDownLeft => null; }
class EditorGUI
{
    public static string click;
    static bool changed;
    public static void BeginChangeCheck() { }
    /// <summary>
    /// Selection comes from the console line, not a dropdown menu as in Unity.
    /// </summary>
    public static int Popup(Rect rect, int selectedIndex, GUIContent[] displayedOptions, object style) => (changed = int.TryParse(click, out var index) && index < displayedOptions.Length) ? index : selectedIndex;
    public static bool EndChangeCheck() => changed;
}
class EditorUtility { public static void OpenWithDefaultApp(string url) => Console.WriteLine(url); }
/// <summary>
/// Prints the address; Unity opens it in a browser.
/// </summary>
class Help { public static void BrowseURL(string url) => Console.WriteLine(url); }
