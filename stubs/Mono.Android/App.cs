// Stands in for Android's activities (Xamarin's Mono.Android), which can't run on these machines: only the
// members the app calls, with the lifecycle it relies on. The phone itself is in Phone.cs.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
	/// <summary>
	/// Activities are made by reflection from an intent's class and run by the phone stub, or
	/// inside a group by LocalActivityManager. Unlike Android, an activity only ever gets OnCreate
	/// and OnStart. No resume, pause, stop or destroy callback is made, not even after Finish.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
	}

	public class Activity : ContextWrapper
	{
		internal bool finished;

		public Activity Parent { get; private set; }
		public Intent Intent { get; set; }
		public Window Window { get; } = new Window();
		public LayoutInflater LayoutInflater { get; } = new LayoutInflater();
		public ScreenOrientation RequestedOrientation { get; set; }

		protected virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart()
		{
		}

		public void SetContentView(int layoutResID)
		{
			Window.SetContent(LayoutInflater.Inflate(layoutResID, null, false));
		}

		public void SetContentView(View view)
		{
			Window.SetContent(view);
		}

		public T FindViewById<T>(int id) where T : View
		{
			return Window.DecorView.FindViewById<T>(id);
		}

		public virtual void OnBackPressed()
		{
			Finish();
		}

		public virtual void FinishFromChild(Activity child)
		{
			Finish();
		}

		public virtual void Finish()
		{
			if (Parent != null)
				Parent.FinishFromChild(this);
			else
				Phone.Finish(this);
		}

		/// <summary>Makes the activity an intent names; Parent and Intent are set before OnCreate.</summary>
		internal static Activity New(Intent intent, Activity parent)
		{
			var activity = (Activity)Activator.CreateInstance(intent.Component);
			activity.Intent = intent;
			activity.Parent = parent;
			return activity;
		}

		internal void Create()
		{
			OnCreate(null);
		}

		internal void Start()
		{
			if (!finished)
				OnStart();
		}
	}

	public class ActivityGroup : Activity
	{
		public ActivityGroup()
		{
			LocalActivityManager = new LocalActivityManager(this);
		}

		public LocalActivityManager LocalActivityManager { get; }

		protected override void OnStart()
		{
			base.OnStart();
			LocalActivityManager.DispatchStart();
		}
	}

	/// <summary>
	/// The group's hosted activities by id, as Android keeps them: a new one is created at once and started
	/// once the group has started; an id started again with the same class and no ClearTop is only resumed.
	/// </summary>
	public class LocalActivityManager
	{
		readonly Activity host;
		readonly Dictionary<string, Activity> activities = new Dictionary<string, Activity>();
		bool started;

		internal LocalActivityManager(Activity host)
		{
			this.host = host;
		}

		internal Activity CurrentActivity { get; private set; }

		public Window StartActivity(string id, Intent intent)
		{
			Activity activity = GetActivity(id);
			if (activity != null && activity.GetType() == intent.Component && !intent.Flags.HasFlag(ActivityFlags.ClearTop))
			{
				CurrentActivity = activity;
				return activity.Window;
			}
			DestroyActivity(id, true);
			activity = Activity.New(intent, host);
			activities[id] = CurrentActivity = activity;
			activity.Create();
			if (started)
				activity.Start();
			return activity.Window;
		}

		public Activity GetActivity(string id)
		{
			return activities.GetValueOrDefault(id);
		}

		/// <summary>
		/// The finish argument is ignored and the removed activity gets no OnDestroy, unlike
		/// Android's LocalActivityManager, which destroys it.
		/// </summary>
		public void DestroyActivity(string id, bool finish)
		{
			if (activities.Remove(id, out Activity activity) && activity == CurrentActivity)
				CurrentActivity = null;
		}

		public void RemoveAllActivities()
		{
			activities.Clear();
			CurrentActivity = null;
		}

		internal void DispatchStart()
		{
			started = true;
			CurrentActivity?.Start();
		}
	}

	public class AlertDialog
	{
		internal string[] Items;
		internal EventHandler<DialogClickEventArgs> Handler;

		public class Builder
		{
			readonly AlertDialog dialog = new AlertDialog();

			/// <summary>
			/// The context is ignored, and Show only hands the dialog to the phone stub instead of
			/// drawing it.
			/// </summary>
			public Builder(Context context)
			{
			}

			public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.Items = items;
				dialog.Handler = handler;
				return this;
			}

			public AlertDialog Show()
			{
				Phone.Dialog = dialog;
				return dialog;
			}
		}
	}
}

namespace Android.Content
{
	public class Context
	{
		public Android.Content.Res.Resources Resources => Android.Content.Res.Resources.App;
		public Java.IO.File FilesDir => new Java.IO.File(System.IO.Path.Combine(Phone.Folder, "files"));

		public string GetString(int resId)
		{
			return Resources.GetString(resId);
		}

		public string GetText(int resId)
		{
			return Resources.GetText(resId);
		}

		public void StartActivity(Type type)
		{
			Phone.StartActivity(new Intent(this, type));
		}
	}

	public class ContextWrapper : Context
	{
		static readonly Context Base = new Context();

		public Context BaseContext => Base;
	}

	public class Intent
	{
		public Intent(Context packageContext, Type type)
		{
			Component = type;
		}

		internal Type Component { get; }
		internal ActivityFlags Flags { get; private set; }

		public Intent AddFlags(ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}
	}

	[Flags]
	public enum ActivityFlags
	{
		ClearTop = 0x4000000,
		NewTask = 0x10000000
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs(int which)
		{
			Which = which;
		}

		public int Which { get; }
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Portrait = 1
	}
}

namespace Android.OS
{
	public class Bundle
	{
	}
}
