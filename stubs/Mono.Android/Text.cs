// Stands in for Android's text classes and the Java types the app uses (Xamarin's Mono.Android), which
// can't run on these machines: only the members the app calls.
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Java.Lang;

namespace Android.Text
{
	public interface ISpanned : ICharSequence
	{
	}

	public static class Html
	{
		/// <summary>Drops the tags, breaks the line at each br and decodes entities; styles are not kept.</summary>
		public static ISpanned FromHtml(string source)
		{
			string text = Regex.Replace(source, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
			return new Spanned(WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", "")));
		}

		class Spanned : String, ISpanned
		{
			public Spanned(string text) : base(text)
			{
			}
		}
	}

	public class SpannableStringBuilder : Object, ISpanned
	{
		readonly StringBuilder text = new StringBuilder();

		public SpannableStringBuilder Append(ICharSequence text)
		{
			this.text.Append(text);
			return this;
		}

		public int Length() => text.Length;

		public ICharSequence SubSequenceFormatted(int start, int end) => new String(text.ToString(start, end - start));

		public override string ToString() => text.ToString();
	}
}

namespace Android.Text.Method
{
	public interface IMovementMethod
	{
	}

	public class ScrollingMovementMethod : IMovementMethod
	{
		public static IMovementMethod Instance { get; } = new ScrollingMovementMethod();
	}
}

namespace Android.Text.Util
{
	[System.Flags]
	public enum MatchOptions
	{
		WebUrls = 1
	}
}

namespace Java.Lang
{
	/// <summary>Java's object; an int goes in and out as Android's boxing does.</summary>
	public class Object
	{
		readonly object value;

		public Object()
		{
		}

		Object(object value)
		{
			this.value = value;
		}

		public static implicit operator Object(int value) => new Object(value);

		public static explicit operator int(Object value) => (int)value.value;
	}

	public interface ICharSequence
	{
	}

	public class String : Object, ICharSequence
	{
		readonly string text;

		public String(string text)
		{
			this.text = text;
		}

		public override string ToString() => text;
	}
}

namespace Java.Util
{
	public class Locale
	{
		public Locale(string language)
		{
			Language = language;
		}

		public string Language { get; }

		public static Locale English { get; } = new Locale("en");
		public static Locale German { get; } = new Locale("de");
		public static Locale Default { get; set; } = English;
	}
}

namespace Java.IO
{
	public class File
	{
		readonly string path;

		public File(string path)
		{
			this.path = path;
		}

		public string AbsolutePath => System.IO.Path.GetFullPath(path);
	}
}
