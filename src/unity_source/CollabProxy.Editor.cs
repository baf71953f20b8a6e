/*
 * Adds a 32-pixel dropdown to the editor toolbar when the editor loads, and each of its three
 * entries opens an external web page.
 */
using UnityEditor;
using UnityEditor.Toolbars;
using UnityEngine;

namespace Unity.Cloud.Collaborate
{
    [InitializeOnLoad]
    class ToolbarButton: SubToolbar
    {
        /// <summary>
        /// Because of [InitializeOnLoad], this static constructor runs as the editor loads and
        /// registers the button.
        /// </summary>
        static ToolbarButton() => Toolbar.AddSubToolbar(new ToolbarButton { Width = 32f });

        public override void OnGUI(Rect rect)
        {
            var contents = new GUIContent[] { 
                new GUIContent("",EditorGUIUtility.LoadIcon("CollabChanges"),"Offline Tools"),
                new GUIContent("Visual Scripting"),
                new GUIContent("Support")
            };
            EditorGUI.BeginChangeCheck();
            // A selected index of -1 leaves no item marked, so picking any entry, the first
            // included, counts as a change.
            int i = EditorGUI.Popup(rect, -1, contents, EditorStyles.toolbarDropDownLeft);
            if (EditorGUI.EndChangeCheck())
            {
                // The indices follow the contents array: 0 is the icon entry, 1 is Visual
                // Scripting and 2 is Support.
                if (i == 0)
                {
                    EditorUtility.OpenWithDefaultApp("https://collab-blog.example/plastic-scm-collaborate");
                }
                if (i == 1)
                {
                    EditorUtility.OpenWithDefaultApp("https://collab-blog.example/visual-scripting-and-the-future-of-version-control");
                }
                if (i == 2)
                {
                    Help.BrowseURL("http://support.example/hc/requests/new");
                }
            }
        }
    }
}
