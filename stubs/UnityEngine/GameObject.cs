// A plain stand-in for the Unity engine's GameObject, so that the game's scripts build and run
// outside the engine. The scene is a static list of the objects made and not yet destroyed.
using System.Collections.Generic;

namespace UnityEngine {
	public class GameObject {
		static List<GameObject> scene = new List<GameObject>();

		public string name;
		public string tag;

		public GameObject(string name) {
			this.name = name;
			scene.Add(this);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag) {
			return scene.FindAll(o => o.tag == tag).ToArray();
		}

		// Takes the object out of the scene at once: there are no frames here.
		public static void Destroy(GameObject obj) {
			scene.Remove(obj);
		}
	}
}
