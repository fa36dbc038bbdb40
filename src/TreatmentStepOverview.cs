/*
 * Lists the care steps before the step screens, hosted in MainActivityGroup. It shows four step
 * labels with a count of 4, or hides the fourth label box and shows 3 when the first question has
 * answer index 6. Next resets Constants.treatmentIndex to 0 and pushes the first
 * TreatmentActivity, while Previous stays disabled.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace DalroDex.FenmeVel
{
	[Activity (Label = "TreatmentStepOverview")]			
	public class TreatmentStepOverview : Activity
    {		
		MainActivityGroup activityManager;
		TextView txtTopTitle, txtDescription, txtStep1, txtStep2, txtStep3, txtStep4;
		LinearLayout txtBox4;
		Button btnNext, btnPrevious;
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.TreatmentStepOverview);
			
			activityManager = (MainActivityGroup)Parent;
			txtTopTitle = FindViewById<TextView> (Resource.Id.txtTopTitle);
			txtDescription = FindViewById<TextView> (Resource.Id.txtDescription);
			txtStep1 = FindViewById<TextView> (Resource.Id.txtStep1);
			txtStep2 = FindViewById<TextView> (Resource.Id.txtStep2);
			txtStep3 = FindViewById<TextView> (Resource.Id.txtStep3);
			txtStep4 = FindViewById<TextView> (Resource.Id.txtStep4);
			txtBox4 = FindViewById<LinearLayout> (Resource.Id.txtBox4);
			btnNext = FindViewById<Button> (Resource.Id.btnNext);
			btnPrevious = FindViewById<Button> (Resource.Id.btnPrevious);
		
			// desc_overview_present is used as a format string, and the step count fills its first
			// placeholder.
			txtDescription.Text = string.Format (Resources.GetText(Resource.String.desc_overview_present), 4);		
			txtStep1.Text = Resources.GetText(Resource.String.desc_cleaning);
			txtStep2.Text = Resources.GetText(Resource.String.desc_treatment);
			txtStep3.Text = Resources.GetText(Resource.String.desc_surrounding);
			txtStep4.Text = Resources.GetText(Resource.String.desc_cover);
			btnNext.Text = Resources.GetText(Resource.String.btn_next);
			btnPrevious.Text = Resources.GetText(Resource.String.btn_previous);	
			btnPrevious.Enabled = false;
			// The back key treats this screen as the disclaimer, so the question index stays.
			Constants.OnDesclaimerScreen = true;
			txtTopTitle.Text = GetText(Resource.String.txtSolution);
					
			btnNext.Click += delegate (object sender, EventArgs e)
			{
				// The index is reset here as well, so the first pushed step is always cleaning
				// when Next is pressed.
				Constants.treatmentIndex = 0;
						
				activityManager.Push ("treatment", new Intent (Parent, typeof(TreatmentActivity)));
			};			
			
			// The box is made Invisible rather than Gone, so the hidden fourth box keeps its space
			// in the layout and the others do not shift.
			if (Question.List[0].ContainsAnwerIndex(6))
			{
				txtStep4.Visibility = ViewStates.Invisible;
				txtBox4.Visibility = ViewStates.Invisible;
				txtDescription.Text = string.Format (Resources.GetText(Resource.String.desc_overview_present), 3);
			}
		}
    }
}
