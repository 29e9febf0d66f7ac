// Stands in for the Unity engine: the static calls that the game's scripts make, answered by Engine.

namespace UnityEngine {
	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class GUI {
		public static void Box(Rect position, string text) {
			Engine.drawn.Add(("box", position, text));
		}

		public static bool Button(Rect position, string text) {
			Engine.drawn.Add(("button", position, text));
			return Engine.TakeClick(position);
		}
	}

	public static class Screen {
		/// <summary>
		/// The screen size is fixed at 1920 × 1080 in this stub, unlike Unity, which reports the
		/// real screen size.
		/// </summary>
		public static int width => 1920;
		public static int height => 1080;
	}

	public static class Debug {
		public static void Log(object message) {
			System.Console.WriteLine(message);
		}
	}

	public static class Application {
		public static void Quit() {
			Engine.quit = true;
		}

		public static void LoadLevel(string name) {
			Engine.Load(name);
		}
	}

	public static class Input {
		public static bool GetButton(string buttonName) {
			return Engine.held.Contains(buttonName);
		}

		public static bool GetKeyDown(string name) {
			return Engine.pressed.Contains(name);
		}
	}

	public class WaitForSecondsRealtime {
		public float waitTime;

		public WaitForSecondsRealtime(float time) {
			waitTime = time;
		}
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static void LoadScene(int sceneBuildIndex) {
			Engine.Load(sceneBuildIndex.ToString());
		}
	}
}
