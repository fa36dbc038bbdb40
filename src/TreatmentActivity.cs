/*
 * Shows one care step per screen, choosing the title and HTML text from the shared
 * Constants.treatmentIndex and the answers in Question.List. Each Next increments the index and
 * pushes a new TreatmentActivity onto the MainActivityGroup, so every instance renders whatever
 * index is current when its OnStart runs. Without answer index 6 on the first question, the
 * screens run cleaning, treatment, cover, surrounding, then a follow-up screen at index 4. With
 * it, cover is skipped, surrounding moves to index 2 and the follow-up comes at index 3. Next on
 * the follow-up screen pops back to root.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Text.Util;
using Java.Lang;
using System.Collections.Generic;

namespace DalroDex.FenmeVel
{
	[Activity (Label = "TreatmentActivity")]			
	public class TreatmentActivity : Activity
	{
		MainActivityGroup activityManager;
		Button btnPrevious;
		Button btnNext;
		ImageButton btnHome;
		TextView txtTopTitle, txtTreatment, txtTreatmentTitle;
		
		protected override void OnCreate (Bundle bundle)
		{
	        base.OnCreate (bundle);

			SetContentView (Resource.Layout.TreatmentView);
			
			activityManager = (MainActivityGroup)Parent;
			btnPrevious = FindViewById<Button> (Resource.Id.btnPrevious);
			btnNext = FindViewById<Button> (Resource.Id.btnNext);
			txtTopTitle = FindViewById<TextView> (Resource.Id.txtTopTitle);
			btnHome = FindViewById<ImageButton> (Resource.Id.btnHome);
			txtTreatmentTitle = FindViewById<TextView> (Resource.Id.txtDetailTitle);
			txtTreatment = FindViewById<TextView> (Resource.Id.txtDetailText);

			txtTreatment.MovementMethod = ScrollingMovementMethod.Instance;

			btnNext.Click += OnButtonNextClick;
			btnPrevious.Click += OnButtonPreviousClick;
					
			btnPrevious.Text = Resources.GetString (Resource.String.btn_previous);
			btnNext.Text = Resources.GetString (Resource.String.btn_next);
			txtTopTitle.Text = Resources.GetString (Resource.String.txtTreatment);
			
			btnHome.Click += delegate 
			{
				activityManager.PopToRoot ();
			};			
		}
	
		protected override void OnStart ()
		{
			base.OnStart ();
			
			// This is the same last-screen test as OnButtonNextClick: index 4, or index 3 when the
			// cover step is skipped. It runs on every start, so the label matches the current
			// index.
			if (Constants.treatmentIndex == 4 || (Constants.treatmentIndex == 3 && Question.List[0].ContainsAnwerIndex(6)))
			{
				btnNext.Text = Resources.GetString (Resource.String.btn_finish);	
				btnNext.Enabled = true;
			}
			else
			{
				btnNext.Text = Resources.GetString (Resource.String.btn_next);
				btnNext.Enabled = true;
			}
					
			// The title is built first because GetTreatmentTitle sets the auto-link mask on the
			// text view that the next line then fills.
			txtTreatmentTitle.Text = GetTreatmentTitle();
			txtTreatment.TextFormatted = GetTreatmentText();
		}
		
		void OnButtonNextClick (object sender, EventArgs e)
		{
			// On the last screen Finish returns to root. Otherwise the index is advanced before
			// the push, so the new instance's OnStart reads the next step.
			if (Constants.treatmentIndex == 4 || (Constants.treatmentIndex == 3 && Question.List[0].ContainsAnwerIndex(6)))
			{
				activityManager.PopToRoot ();
			}
			else
			{				
				Constants.treatmentIndex++;
				
				// Each step gets its own id; for example, going on from index 1 pushes
				// treatment-2.
				activityManager.Push (string.Format ("treatment-{0}", Constants.treatmentIndex), new Intent (Parent, typeof(TreatmentActivity)));				
			}
		}
		
		void OnButtonPreviousClick (object sender, EventArgs e)
		{
			activityManager.OnBackPressed ();
		}
		
		string GetTreatmentTitle ()
		{
			// Titles are numbered from one; for example, index 2 gives "3. " followed by the step
			// name.
			string title = string.Format ("{0}. ", Constants.treatmentIndex+1);

			try {
				if (Constants.treatmentIndex == 0)
				{
					title += Resources.GetString (Resource.String.desc_cleaning);
				}
				else if (Constants.treatmentIndex == 1)
				{
					title += Resources.GetString (Resource.String.desc_treatment);
				}	
				else if (Constants.treatmentIndex == 2 && !Question.List[0].ContainsAnwerIndex(6))
				{
					title += Resources.GetString (Resource.String.desc_cover);
				}
				else if (Constants.treatmentIndex == 2 || (!Question.List[0].ContainsAnwerIndex(6) && Constants.treatmentIndex == 3))
				{
					title += Resources.GetString (Resource.String.desc_surrounding);										
				}
				else if (Constants.treatmentIndex >= 3)
				{
					// The follow-up screen replaces the whole title, so it carries no step number.
					title = GetString(Resource.String.noKnowledge);
					txtTreatment.AutoLinkMask = MatchOptions.WebUrls;
				}
			} 
			catch (System.Exception ex) {
					Log.Error ("Exception during GetTreatmentTitle for index={0}, message: {1}", Constants.treatmentIndex, ex.Message);					
			}
			
			return title;
		}

		ICharSequence GetTreatmentText ()
		{
			// desc_surface is the fallback, returned when no branch applies or an exception occurs
			// before one assigns.
			ICharSequence text = Html.FromHtml (Resources.GetString (Resource.String.desc_surface));

			try {
				if (Constants.treatmentIndex == 0)
				{
					// Within each step the first matching condition wins, so answer 6 on the first
					// question overrides every other answer.
					if (Question.List[0].ContainsAnwerIndex(6))
					{
						text = Html.FromHtml(Resources.GetString (Resource.String.desc_clean_neg));
					}
					else if (Question.List[2].ContainsAnwerIndex(0))
					{
						text = Html.FromHtml(Resources.GetString (Resource.String.desc_clean_necro_green));
					}
					else
					{
						text = Html.FromHtml(Resources.GetString (Resource.String.desc_clean_slough_mix));
					}
				}	
				else if (Constants.treatmentIndex == 1)
				{
					if (Question.List[0].ContainsAnwerIndex(6))
					{
						text = Html.FromHtml(Resources.GetString (Resource.String.desc_treatment_neg));
					}	
					else if (Question.List[5].ContainsAnwerIndex(2))
					{
						text = Html.FromHtml(Resources.GetString (Resource.String.desc_treatment_biofilm));
					}	
					else if (Question.List[2].ContainsAnwerIndex(0))
					{
						text = Html.FromHtml(Resources.GetString (Resource.String.desc_treatment_necro_green));
					}
					else
					{
						text = Html.FromHtml(Resources.GetString (Resource.String.desc_treatment_slough_mix));
					}
				}
				else if (Constants.treatmentIndex == 2 && !Question.List[0].ContainsAnwerIndex(6))
				{
					// The advanced cover text needs both conditions; either one alone gives the
					// non-advanced text.
					if (Question.List[7].ContainsAnwerIndex(0) && Question.List[2].ContainsAnwerIndex(0))
					{
						text = Html.FromHtml(Resources.GetString (Resource.String.desc_cover_adv));
					}
					else
					{
						text = Html.FromHtml(Resources.GetString (Resource.String.desc_cover_nonadv));
					}
				}
				else if (Constants.treatmentIndex == 2 || (!Question.List[0].ContainsAnwerIndex(6) && Constants.treatmentIndex == 3))
				{
					// The checks run in order: Question.List[1] answer 0 beats its answers 1 or 2,
					// which beat Question.List[4] answer 3, which beats Question.List[2] answer 0.
					if (Question.List[1].ContainsAnwerIndex(0))
					{				
						text = Html.FromHtml(Resources.GetString (Resource.String.desc_surrounding_dry));					
					}
					else if (Question.List[1].ContainsAnwerIndex(1) || Question.List[1].ContainsAnwerIndex(2))
					{
						text = Html.FromHtml(Resources.GetString (Resource.String.desc_surrounding_moist));					
					}
					else if (Question.List[4].ContainsAnwerIndex(3))
					{
						text = Html.FromHtml(Resources.GetString (Resource.String.desc_surrounding_odor_green));
					}
					else if (Question.List[2].ContainsAnwerIndex(0))
					{
						text = Html.FromHtml(Resources.GetString (Resource.String.desc_surrounding_necro_green));
					}
					else
					{
						text =  Html.FromHtml(Resources.GetString (Resource.String.desc_surrounding_slough_mix));
					}
				
					// The warning is appended after whichever surrounding text was chosen,
					// separated by two HTML line breaks. The builder keeps the spans from both
					// parsed parts, and SubSequenceFormatted returns its full length.
					if (Question.List[0].ContainsAnwerIndex(1) || 
					    Question.List[0].ContainsAnwerIndex(2))
					{
						SpannableStringBuilder builder = new SpannableStringBuilder ();					
						builder.Append(text);
						ICharSequence warning = Html.FromHtml("<br><br>" + GetString (Resource.String.desc_surrounding_warning));
						builder.Append (warning);
						text = builder.SubSequenceFormatted(0, builder.Length());
					}
				}
				else if (Constants.treatmentIndex >= 3)
				{
					// This text is plain, with no HTML parsing; the auto-link mask set in
					// GetTreatmentTitle turns its web addresses into links.
					text = new Java.Lang.String (GetString (Resource.String.desc_surrounding_nofollowdata));
				} 				
			} 
			catch (System.Exception ex) {
					Log.Error ("Exception during GetTreatmentText for index={0}, message: {1}", Constants.treatmentIndex, ex.Message);					
			}
			
			return text;
		}
	}
}
