// Stand-in for the game engine: only the members that the client's scripts call.
// The engine itself (rendering, input, the frame loop) is not here; the host calls Start and Update.
using System;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Screen
	{
		public static int width = 800;

		public static int height = 480;
	}

	public class Texture2D
	{
	}
}
