// Stands in for Android's resources, log and colours (Xamarin's Mono.Android), which can't run on these
// machines: ids are named through the app's generated Resource class, names are files under Resources/
// beside the app.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Content.Res
{
	/// <summary>
	/// Ids are resolved through the app's Resource class, and layouts, drawables and strings are
	/// read from files. Unlike Android, a drawable must be a .png file, Density is fixed at 1, and
	/// UpdateConfiguration reads only the locale's language.
	/// </summary>
	public class Configuration
	{
		public Java.Util.Locale Locale { get; set; }
	}

	/// <summary>One for the whole app, so a configuration update switches the language everywhere.</summary>
	public class Resources
	{
		internal static Resources App;

		readonly string folder;
		readonly Dictionary<int, string> names = new Dictionary<int, string>();
		readonly Dictionary<string, int> ids = new Dictionary<string, int>();
		readonly Dictionary<string, Dictionary<string, string>> strings = new Dictionary<string, Dictionary<string, string>>();
		string language = Java.Util.Locale.Default.Language;

		internal Resources(Type resource, string folder)
		{
			this.folder = folder;
			foreach (Type kind in resource.GetNestedTypes())
				foreach (FieldInfo field in kind.GetFields())
				{
					string name = kind.Name.ToLowerInvariant() + "/" + field.Name;
					names[(int)field.GetRawConstantValue()] = name;
					ids[name] = (int)field.GetRawConstantValue();
				}
		}

		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

		public string GetString(int id)
		{
			string name = Name(id, "string");
			if (Strings("values-" + language).TryGetValue(name, out string text) || Strings("values").TryGetValue(name, out text))
				return text;
			throw new NotFoundException("String resource " + name);
		}

		public string GetText(int id)
		{
			return GetString(id);
		}

		public Drawable GetDrawable(int id)
		{
			PathOf(id, "drawable", ".png");
			return new Drawable(Name(id, "drawable"));
		}

		public void UpdateConfiguration(Configuration config, DisplayMetrics metrics)
		{
			language = config.Locale.Language;
		}

		/// <summary>The id of a reference such as @string/start or @+id/btnStart.</summary>
		internal int Id(string reference)
		{
			if (ids.TryGetValue(reference.TrimStart('@', '+'), out int id))
				return id;
			throw new NotFoundException(reference);
		}

		internal string Name(int id, string kind)
		{
			if (names.TryGetValue(id, out string name) && name.StartsWith(kind + "/"))
				return name.Substring(kind.Length + 1);
			throw new NotFoundException(kind + " resource ID #0x" + id.ToString("x"));
		}

		internal string PathOf(int id, string kind, string extension)
		{
			string path = Path.Combine(folder, kind, Name(id, kind) + extension);
			return File.Exists(path) ? path : throw new NotFoundException("File " + path);
		}

		Dictionary<string, string> Strings(string values)
		{
			if (!strings.TryGetValue(values, out var table))
			{
				string path = Path.Combine(folder, values, "Strings.xml");
				strings[values] = table = !File.Exists(path) ? new Dictionary<string, string>()
					: XDocument.Load(path).Root.Elements("string").ToDictionary(e => (string)e.Attribute("name"), e => Unescape(e.Value));
			}
			return table;
		}

		// Undoes aapt's escapes: \' \" \\ and \n.
		static string Unescape(string text)
		{
			return Regex.Replace(text, @"\\(.)", m => m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value);
		}

		public class NotFoundException : Exception
		{
			public NotFoundException(string message) : base(message)
			{
			}
		}
	}
}

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		// Renumbers the ids of library resources; the app has none, so its ids stay as generated.
		public static void UpdateIdValues()
		{
		}
	}
}

namespace Android.Util
{
	public class DisplayMetrics
	{
		public float Density { get; } = 1;
	}

	public static class Log
	{
		public static void Info(string tag, string msg) => Write("I", tag, msg);
		public static void Debug(string tag, string msg) => Write("D", tag, msg);
		public static void Error(string tag, string msg) => Write("E", tag, msg);

		static void Write(string level, string tag, string msg)
		{
			// Lines go to standard error as level/tag: message, not to the device log.
			Console.Error.WriteLine(level + "/" + tag + ": " + msg);
		}
	}
}

namespace Android.Graphics
{
	public struct Color
	{
		readonly uint argb;

		Color(uint argb)
		{
			this.argb = argb;
		}

		public static Color Transparent => new Color(0);
		public static Color White => new Color(0xFFFFFFFF);
		public static Color Red => new Color(0xFFFF0000);

		public override string ToString() => "#" + argb.ToString("X8");
	}
}

namespace Android.Graphics.Drawables
{
	public class Drawable
	{
		internal readonly string Name;

		internal Drawable(string name)
		{
			Name = name;
		}
	}
}
