using System.Collections.Generic;
using System.IO;

namespace DalroDex.Settings
{
	/// <summary>
	/// The app's general settings, plain key=value lines in one file of the app's files folder.
	/// </summary>
	public static class General
	{
		const string FileName = "General.settings";

		static readonly Dictionary<string, string> values = new Dictionary<string, string>();

		/// <summary>
		/// Reads the settings file in the folder if there is one; without it the app starts with none.
		/// </summary>
		public static void Load(string folder)
		{
			values.Clear();
			string path = Path.Combine(folder, FileName);
			if (!File.Exists(path))
				return;

			foreach (string line in File.ReadAllLines(path))
			{
				int equals = line.IndexOf('=');
				if (equals > 0)
					values[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
			}
		}
	}
}
