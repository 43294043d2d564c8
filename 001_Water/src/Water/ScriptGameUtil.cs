using System.IO;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// Helpers for the Lua scripts: file contents as Lua strings, vectors, live-object checks.
	/// </summary>
	public class ScriptGameUtil
	{
		/// <summary>The file at path_ under the data folder, or null when there is none.</summary>
		public static LuaStringBuffer getFileContent(string path_)
		{
			return ReadFile(Path.Combine(Application.dataPath, path_));
		}

		/// <summary>The file at path_ under the data folder's StreamingAssets, or null when there is none.</summary>
		public static LuaStringBuffer getStreamingFileContent(string path_)
		{
			return ReadFile(Path.Combine(Application.dataPath, "StreamingAssets", path_));
		}

		private static LuaStringBuffer ReadFile(string path_)
		{
			if (!File.Exists(path_))
			{
				return null;
			}
			return new LuaStringBuffer(File.ReadAllBytes(path_));
		}

		public static Vector2 CreateVecoter2(float x_, float y_)
		{
			return new Vector2(x_, y_);
		}

		public static Vector3 CreateVecoter3(float x_, float y_, float z_)
		{
			return new Vector3(x_, y_, z_);
		}

		/// <summary>False for null and for a destroyed object.</summary>
		public static bool IsUnityObjectValid(Object obj_)
		{
			return obj_ != null;
		}
	}
}
