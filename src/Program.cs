/*
 * Launch screen that loads general settings from the app's files directory and logs the display
 * language and density. It then starts the activity group that hosts the app's screens; NoHistory
 * keeps it off the back stack.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Java.Util;
using DalroDex.Settings;

namespace DalroDex.FenmeVel
{
	[Activity (Label = "Wound+", Theme="@style/Theme.Splash", MainLauncher = true, NoHistory = true, ScreenOrientation=ScreenOrientation.Portrait)]			
	public class Program: Activity
	{	
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			
			General.Load(this.FilesDir.AbsolutePath);

			Log.Info("Current Display language: {0}", Locale.Default.Language);
			Log.Info("Display density: {0}", this.Resources.DisplayMetrics.Density);

			this.StartActivity(typeof(MainActivityGroup));
		}
	}
}
