// Stand-in for the game engine's scene loading: not the engine. A scene is what the handler of
// sceneLoaded builds; a name with no handler loads an empty scene.
using System;
using System.Linq;

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>Raised with the scene's name; its handler builds the scene's objects.</summary>
		public static event Action<string> sceneLoaded;

		/// <summary>Takes effect at the end of the current frame, or at once between frames.</summary>
		public static void LoadScene(string sceneName)
		{
			if (Engine.InFrame)
				Engine.PendingScene = sceneName;
			else
				Load(sceneName);
		}

		internal static void Load(string sceneName)
		{
			foreach (Behaviour b in Engine.Live().Where(b => b.isActiveAndEnabled))
				Engine.Send(b, "OnDisable");
			Engine.Objects.Clear();
			Engine.Routines.Clear();
			Application.loadedLevelName = sceneName;
			Engine.Loading = true;
			try
			{
				sceneLoaded?.Invoke(sceneName);
			}
			finally
			{
				Engine.Loading = false;
			}
			// As with a scene file, OnEnable runs once the handler has built and wired every object.
			foreach (Behaviour b in Engine.Live().Where(b => b.isActiveAndEnabled))
				Engine.Send(b, "OnEnable");
		}
	}
}
