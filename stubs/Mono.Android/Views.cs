// Stands in for Android's views and widgets (Xamarin's Mono.Android), which can't run on these machines:
// only the members the app calls, plus the layout pass and taps that the phone (Phone.cs) uses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text.Method;
using Android.Text.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Android.Views
{
	/// <summary>
	/// Views keep only what the phone stub prints and taps: id, visibility, enabled state, text,
	/// check mark and the names of their image and background. Unlike Android, nothing is measured
	/// or drawn, Layout only binds ListView rows, and TextFormatted keeps no styling.
	/// </summary>
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8
	}

	public class View
	{
		internal int id;
		internal string background;

		public event EventHandler Click;

		public bool Enabled { get; set; } = true;
		public ViewStates Visibility { get; set; }
		public Java.Lang.Object Tag { get; set; }

		public void SetBackgroundColor(Color color)
		{
			background = color.ToString();
		}

		public void SetBackgroundResource(int resid)
		{
			background = Resources.App.GetDrawable(resid).Name;
		}

		public T FindViewById<T>(int id) where T : View
		{
			return (T)Find(id);
		}

		internal virtual View Find(int id) => this.id == id ? this : null;

		internal virtual void Layout()
		{
		}

		internal virtual void PerformClick()
		{
			Click?.Invoke(this, EventArgs.Empty);
		}
	}

	public class ViewGroup : View
	{
		internal List<View> children = new List<View>();

		internal override View Find(int id) => base.Find(id) ?? children.Select(child => child.Find(id)).FirstOrDefault(view => view != null);

		internal override void Layout()
		{
			foreach (View child in children)
				child.Layout();
		}
	}

	public class Window
	{
		readonly ViewGroup decor = new ViewGroup();

		public View DecorView => decor;

		internal void SetContent(View view)
		{
			decor.children = new List<View> { view };
		}
	}

	public class LayoutInflater
	{
		static readonly XNamespace Android = "http://schemas.android.com/apk/res/android";

		/// <summary>
		/// Unlike Android's inflater, root and attachToRoot are ignored, and only the android id,
		/// text and src attributes take effect.
		/// </summary>
		public View Inflate(int resource, ViewGroup root, bool attachToRoot)
		{
			return Create(XDocument.Load(Resources.App.PathOf(resource, "layout", ".axml")).Root);
		}

		static View Create(XElement element)
		{
			Type type = typeof(View).Assembly.GetType("Android.Widget." + element.Name.LocalName)
				?? throw new InvalidOperationException("Error inflating class " + element.Name.LocalName);
			var view = (View)Activator.CreateInstance(type);
			Resources res = Resources.App;
			foreach (XAttribute attribute in element.Attributes().Where(a => a.Name.Namespace == Android))
			{
				string value = attribute.Value;
				if (attribute.Name.LocalName == "id")
					view.id = res.Id(value);
				else if (attribute.Name.LocalName == "text")
					((TextView)view).Text = value.StartsWith("@") ? res.GetString(res.Id(value)) : value;
				else if (attribute.Name.LocalName == "src")
					((ImageView)view).SetImageDrawable(res.GetDrawable(res.Id(value)));
			}
			foreach (XElement child in element.Elements())
				((ViewGroup)view).children.Add(Create(child));
			return view;
		}
	}
}

namespace Android.Widget
{
	public class TextView : View
	{
		public string Text { get; set; } = "";
		public IMovementMethod MovementMethod { get; set; }
		public MatchOptions AutoLinkMask { get; set; }

		public ICharSequence TextFormatted
		{
			get => new Java.Lang.String(Text);
			set => Text = value.ToString();
		}
	}

	public class Button : TextView
	{
	}

	public class CompoundButton : Button
	{
		bool isChecked;

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public bool Checked
		{
			get => isChecked;
			set
			{
				if (isChecked == value)
					return;
				isChecked = value;
				CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
			}
		}

		internal override void PerformClick()
		{
			Checked = !Checked;
			base.PerformClick();
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs(bool isChecked)
			{
				IsChecked = isChecked;
			}

			public bool IsChecked { get; }
		}
	}

	public class CheckBox : CompoundButton
	{
	}

	public class ImageView : View
	{
		internal string image;

		public void SetImageDrawable(Drawable drawable)
		{
			image = drawable.Name;
		}
	}

	public class ImageButton : ImageView
	{
	}

	public class LinearLayout : ViewGroup
	{
	}

	/// <summary>Binds its rows at layout time, handing each position the row it had before.</summary>
	public class ListView : ViewGroup
	{
		BaseAdapter bound;
		int version;

		public BaseAdapter Adapter { get; set; }

		internal override void Layout()
		{
			if (Adapter != null && (Adapter != bound || Adapter.version != version))
			{
				(int changes, var rows) = (Adapter.version, new List<View>());
				// Unlike Android, every row is built, not only the visible ones, and convertView
				// is the row this position had before.
				for (int position = 0; position < Adapter.Count; position++)
					rows.Add(Adapter.GetView(position, Adapter == bound ? children.ElementAtOrDefault(position) : null, this));
				(bound, version, children) = (Adapter, changes, rows);
			}
			base.Layout();
		}
	}

	public abstract class BaseAdapter
	{
		internal int version;

		public abstract int Count { get; }

		public abstract Java.Lang.Object GetItem(int position);

		public abstract long GetItemId(int position);

		public abstract View GetView(int position, View convertView, ViewGroup parent);

		public void NotifyDataSetChanged()
		{
			version++;
		}
	}
}
