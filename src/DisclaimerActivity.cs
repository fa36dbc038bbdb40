/*
 * Shows a disclaimer screen hosted inside MainActivityGroup, which supplies navigation through the
 * Parent cast. In normal mode a toggle button swaps the text between the disclaimer and the terms
 * of use, and Accept pushes the care-step overview. When the static IsWarningDisclaimer flag is
 * set, the same screen becomes a red warning with only an accept button labelled finish. OnCreate
 * wires views and handlers once, while OnStart resets the text and toggle state each time the
 * screen becomes visible.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Text.Method;
using Android.Graphics;
using Android.Text;

namespace DalroDex.FenmeVel
{
	[Activity (Label = "DisclaimerActivity")]
	public class DisclaimerActivity : Activity
    {		
		MainActivityGroup activityManager;
		Button btnAccept, btnCancel, btnTermsOfUse;
		ImageButton btnHome;
		TextView txtTopTitle, txtDisclaimer;
		LinearLayout layoutBottom;
		/// <summary>
		/// True while the disclaimer text is on screen. The terms button reads it to choose what to
		/// show next and then flips it, and OnStart sets it back to true.
		/// </summary>
		bool showsDisclaimer;
		
		/// <summary>
		/// Static and read in OnCreate and OnStart, so it has to be set before this screen is created.
		/// </summary>
		public static bool IsWarningDisclaimer = false;
			
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			
			SetContentView (Resource.Layout.DisclaimerView);
			
			// Parent is cast to MainActivityGroup, so the cast fails if this screen is hosted by
			// any other kind of activity.
			activityManager = (MainActivityGroup)Parent;
			btnAccept = FindViewById<Button> (Resource.Id.btnAccept);
			btnTermsOfUse = FindViewById<Button> (Resource.Id.btnTermsOfUse);
			txtTopTitle = FindViewById<TextView> (Resource.Id.txtTopTitle);
			txtDisclaimer = FindViewById<TextView> (Resource.Id.txtDisclaimer);	
			btnHome = FindViewById<ImageButton> (Resource.Id.btnHome);	
			layoutBottom = FindViewById<LinearLayout> (Resource.Id.layoutBottom);
			
			txtTopTitle.Text = Resources.GetString (Resource.String.txtDisclaimer);
			btnAccept.Text = Resources.GetString (Resource.String.btn_disclaimer_accept);
			btnTermsOfUse.Text = Resources.GetString (Resource.String.btn_disclaimer_termsofuse);
			
			if (IsWarningDisclaimer)
			{
				btnTermsOfUse.Visibility = ViewStates.Gone;
				layoutBottom.SetBackgroundColor (Color.Red);
				// In warning mode Accept is only relabelled and keeps the same click handler, so
				// it still opens the overview.
				btnAccept.Text = Resources.GetString (Resource.String.btn_finish);
				txtDisclaimer.Text = "Contact specialist";
			}
			else
			{
				btnTermsOfUse.Visibility = ViewStates.Visible;
			}
			
			btnAccept.Click += OnButtonAcceptClick;			
			txtDisclaimer.MovementMethod = ScrollingMovementMethod.Instance;
			
			btnHome.Click += delegate 
			{
				activityManager.PopToRoot ();
			};
			
			btnTermsOfUse.Click += delegate 
			{
				// Example: after OnStart the flag is true, so the first tap shows the terms and
				// relabels the button back to the disclaimer title; the second tap restores both
				// texts, and the flag flips on every tap.
				if (showsDisclaimer)
				{
					txtDisclaimer.TextFormatted = Html.FromHtml (Resources.GetString (Resource.String.answer_disclaimer_terms));
					btnTermsOfUse.Text = Resources.GetString (Resource.String.txtDisclaimer);
				}
				else
				{
					txtDisclaimer.TextFormatted = Html.FromHtml (Resources.GetString (Resource.String.answer_disclaimer));
					btnTermsOfUse.Text = Resources.GetString (Resource.String.btn_disclaimer_termsofuse);					
				}
				
				showsDisclaimer = !showsDisclaimer;
			};		
		}

		protected override void OnStart ()
		{
			base.OnStart ();			

			// OnStart resets the view to the disclaimer, so the toggle state does not survive
			// leaving the screen and coming back; the warning keeps its own text.
			Constants.OnDesclaimerScreen = true;
			if (!IsWarningDisclaimer)
			{
				txtDisclaimer.TextFormatted = Html.FromHtml (Resources.GetString (Resource.String.answer_disclaimer));
			}
			showsDisclaimer = true;				
		}
	
		void OnButtonAcceptClick (object sender, EventArgs e)
		{
			// Opens the care-step overview, whose Next starts the step screens at cleaning.
			Constants.treatmentIndex = 0;
						
			activityManager.Push ("overview", new Intent (Parent, typeof(TreatmentStepOverview)));
		}
	}
}
