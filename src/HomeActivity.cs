/*
 * Shows the start screen inside the activity group and routes its buttons. Start resets the shared
 * question and treatment state, rebuilds the question list and pushes the first question screen.
 * The info button pushes the info screen, and the language button switches the app locale between
 * German and English.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;

namespace DalroDex.FenmeVel
{
	[Activity (Label = "HomeActivity")]			
	public class HomeActivity : Activity
	{
		private Button btnStart;
		private ImageView imgBanner;
		private TextView txtTopTitle;
		private ImageButton btnChangeLang;
		private ImageButton btnHome;
		
		MainActivityGroup activityManager;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.HomeActivity);

			// The screen is hosted by MainActivityGroup, which owns the screen stack that every
			// button here pushes onto.
			activityManager = (MainActivityGroup)this.Parent;

			btnStart = FindViewById<Button>(Resource.Id.btnStart);
			txtTopTitle = FindViewById<TextView>(Resource.Id.txtTopTitle);
			btnChangeLang = FindViewById<ImageButton>(Resource.Id.btnChangeLang);
			btnHome = FindViewById<ImageButton>(Resource.Id.btnHome);

			txtTopTitle.Text = Resources.GetString(Resource.String.home);

			btnStart.Click += OnStartButtonClick;
			btnChangeLang.Click += OnButtonChangeLangClick;

			btnHome.SetImageDrawable(this.Resources.GetDrawable(Resource.Drawable.btnInfo));
			btnHome.SetBackgroundColor(Color.Transparent);
			btnChangeLang.SetBackgroundColor(Color.White);

			btnHome.Click += OnHomeButtonClicked;
		}

		void OnHomeButtonClicked (object sender, EventArgs e)
		{
			activityManager.Push("info", new Intent(Parent, typeof(InfoActivity)));
		}

		void OnButtonChangeLangClick (object sender, EventArgs e)
		{
			AlertDialog.Builder builder = new AlertDialog.Builder(this);
			
			string[] itemList = {"Deutsch", "English"};
			
			builder.SetItems(itemList, (s, e2) =>
		         {
					if (e2.Which == 0) 
					{
						// Choice 0 is the first item, Deutsch; any other choice selects English.
						Java.Util.Locale.Default = Java.Util.Locale.German;
					}
					else
					{
						Java.Util.Locale.Default = Java.Util.Locale.English;
					}
			
					// Updating the base context's resources makes later string lookups use the new
					// locale. Only the title is refreshed here; other text already shown keeps the
					// old language.
					Android.Content.Res.Configuration config = new Android.Content.Res.Configuration();
					config.Locale = Java.Util.Locale.Default;
					BaseContext.Resources.UpdateConfiguration(config, null);
			
					txtTopTitle.Text = Resources.GetString(Resource.String.home);
				});
			
			builder.Show(); 
		}

		void OnStartButtonClick (object sender, EventArgs e)
		{
			Constants.questionIndex = 0;
			Constants.treatmentIndex = 0;
			Constants.OnDesclaimerScreen = false;
			// Rebuilding the list makes the question texts follow the locale now in effect and
			// drops selections from any earlier run.
			Question.InitList(Resources);
			// With the index just reset, the id pushed is question0.
			activityManager.Push("question" + Constants.questionIndex, new Intent(Parent, typeof(StepActivity)));
		}
	}
}
