// Stand-in for the Unity engine, not the engine: only the members this project calls, and a frame
// call that does the engine's part for them (clock, coroutines, invokes).
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Networking { }
namespace UnityEngine.SceneManagement { }

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public class Material
	{
		readonly Dictionary<string, float> floats = new();

		public void SetFloat(string name, float value) { floats[name] = value; }

		public float GetFloat(string name) { return floats[name]; }
	}

	public class Renderer
	{
		public Material material = new Material();
	}

	public class MonoBehaviour
	{
		static readonly List<IEnumerator> coroutines = new();
		static readonly List<(MonoBehaviour target, string methodName, float due)> invokes = new();

		public Renderer renderer = new Renderer();

		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			// This loop advances each coroutine once per frame and ignores what it yields, whereas
			// Unity honours a yielded WaitForSeconds or other yield instruction.
			foreach (var routine in coroutines.ToArray())
				if (!routine.MoveNext())
					coroutines.Remove(routine);
			foreach (var call in invokes.ToArray())
				if (call.due <= Time.time && invokes.Remove(call))
					call.target.Call(call.methodName);
		}

		object Call(string methodName)
		{
			return GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}

		public void StartCoroutine(string methodName)
		{
			var routine = (IEnumerator)Call(methodName);
			if (routine.MoveNext())
				coroutines.Add(routine);
		}

		public void Invoke(string methodName, float time)
		{
			invokes.Add((this, methodName, Time.time + time));
		}

		public void CancelInvoke(string methodName)
		{
			invokes.RemoveAll(call => call.target == this && call.methodName == methodName);
		}
	}
}
