// Stands in for the phone that runs the app: the task stack of top-level activities, the dialog on screen,
// taps, the back key and a text picture of the screen, for the device (stubs/Device) and the tests.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;

namespace Android
{
	public static class Phone
	{
		static readonly List<Activity> task = new List<Activity>();
		internal static string Folder;
		internal static AlertDialog Dialog;

		public static bool Running => task.Count > 0;

		/// <summary>Starts the app as a new process: English, then the activity marked MainLauncher.</summary>
		public static void Launch(Assembly app)
		{
			task.Clear();
			Dialog = null;
			Folder = Path.GetDirectoryName(app.Location);
			Java.Util.Locale.Default = Java.Util.Locale.English;
			Resources.App = new Resources(app.GetTypes().First(type => type.Name == "Resource"), Path.Combine(Folder, "Resources"));
			StartActivity(new Intent(null, app.GetTypes().First(type => type.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)));
		}

		internal static void StartActivity(Intent intent)
		{
			Activity below = task.LastOrDefault();
			Activity activity = Activity.New(intent, null);
			task.Add(activity);
			activity.Create();
			activity.Start();
			if (below?.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
				below.Finish();
		}

		internal static void Finish(Activity activity)
		{
			activity.finished = true;
			task.Remove(activity);
		}

		/// <summary>The back key: closes the dialog, else goes to the top activity.</summary>
		public static void Back()
		{
			if (Dialog != null)
				Dialog = null;
			else
				task.Last().OnBackPressed();
		}

		/// <summary>Chooses a dialog item; returns what is wrong, or null.</summary>
		public static string Choose(int item)
		{
			AlertDialog dialog = Dialog;
			if (dialog == null || item < 0 || item >= dialog.Items.Length)
				return "no dialog item " + item + " on screen";
			Dialog = null;
			dialog.Handler(dialog, new DialogClickEventArgs(item));
			return null;
		}

		/// <summary>Taps the index-th view on screen with that id; returns what is wrong, or null.</summary>
		public static string Tap(string id, int index = 0)
		{
			if (Dialog != null)
				return "a dialog is open: choose an item or go back";
			View view = Shown().Where(shown => shown.id != 0 && Resources.App.Name(shown.id, "id") == id).ElementAtOrDefault(index);
			if (view == null)
				return "no view " + id + " " + index + " on screen";
			if (view.Enabled)
				view.PerformClick();
			return null;
		}

		/// <summary>The activity chain, then each visible view with an id, then the dialog's items.</summary>
		public static string Screen()
		{
			Activity top = task.Last();
			var screen = new StringBuilder(top.GetType().Name);
			Activity child = (top as ActivityGroup)?.LocalActivityManager.CurrentActivity;
			if (child != null)
				screen.Append(" > ").Append(child.GetType().Name);
			screen.AppendLine();
			foreach (View view in Shown().Where(shown => shown.id != 0))
			{
				screen.Append(Resources.App.Name(view.id, "id"));
				if (view is TextView text)
					screen.Append(" \"").Append(text.Text).Append('"');
				if (view is CompoundButton box)
					screen.Append(box.Checked ? " [x]" : " [ ]");
				if (!view.Enabled)
					screen.Append(" (disabled)");
				if (view is ImageView image && image.image != null)
					screen.Append(" (image ").Append(image.image).Append(')');
				if (view.background != null)
					screen.Append(" (background ").Append(view.background).Append(')');
				screen.AppendLine();
			}
			for (int item = 0; Dialog != null && item < Dialog.Items.Length; item++)
				screen.AppendLine("  " + item + ": " + Dialog.Items[item]);
			return screen.ToString();
		}

		// The visible views in layout order, after the layout pass that binds list rows.
		static List<View> Shown()
		{
			View root = task.Last().Window.DecorView;
			root.Layout();
			return Visible(root).ToList();
		}

		static IEnumerable<View> Visible(View view)
		{
			if (view.Visibility != ViewStates.Visible)
				return Enumerable.Empty<View>();
			return view is ViewGroup group ? group.children.SelectMany(Visible).Prepend(view) : new[] { view };
		}
	}
}
