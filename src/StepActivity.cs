/*
 * Shows the question at the shared question index on its own screen, with its answers in a
 * checkbox list. Next stays disabled until an answer is selected. It then advances the index and
 * pushes another step screen or the disclaimer, while previous uses the group's back handling.
 * Answer 6 of the first question decides the route. With it, the flow is the first two questions
 * and then the disclaimer. Without it, the second entry is skipped and the rest follow in order.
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
using System.Collections.Generic;
using DalroDex.FenmeVel.CustomLists;

namespace DalroDex.FenmeVel
{
	
	[Activity (Label = "StepActivity")]			
	public class StepActivity : Activity
	{
		MainActivityGroup activityManager;
		private Button btnPrevious;
		private Button btnNext;
		private ImageButton btnHome;
		private TextView txtTopTitle;
		private TextView txtQuestion;
		private ListView list;
		
		private QuestionAnswers listAdapter;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.Step);
			
			activityManager = (MainActivityGroup)this.Parent;

			btnPrevious = FindViewById<Button>(Resource.Id.btnPrevious);
			btnNext = FindViewById<Button>(Resource.Id.btnNext);
			btnHome = FindViewById<ImageButton>(Resource.Id.btnHome);
			
			txtTopTitle = FindViewById<TextView>(Resource.Id.txtTopTitle);
			txtQuestion = FindViewById<TextView>(Resource.Id.txtQuestion);
			list = FindViewById<ListView>(Resource.Id.listView);

			btnNext.Click += OnNextButtonClicked;
			btnPrevious.Click += OnPreviousButtonClicked;

			listAdapter = new QuestionAnswers(this);

			list.Adapter = listAdapter;
			// Redraws the rows so that answers cleared by SetAnswer's exclusive rules show as
			// unticked, then enables Next only while something is selected.
			listAdapter.OnCheckBoxChanged += (object sender, Android.Widget.CompoundButton.CheckedChangeEventArgs e) => {
					
					// Refresh ListView content when checkbox changed.
					listAdapter.NotifyDataSetChanged();

					if (Constants.GetCurrentQuestion().SelectedAnswers.Count > 0)
						btnNext.Enabled = true;
					else
						btnNext.Enabled = false;
				};

			// Home button
		    btnHome.Click += (object sender, EventArgs e) => {
				activityManager.PopToRoot();
		    };
		}

		protected override void OnStart ()
		{
			base.OnStart ();

			Log.Debug("StepActivity::OnStart: QuestionIndex={0}", Constants.questionIndex);

			int currentStep = Constants.questionIndex + 1;
			int lastStep = Question.List.Count - 1;

			// With nine entries, lastStep starts at 8. With answer 6, index 1 reads 2/2. Without
			// it, index 2 reads 2/8 once the skipped entry is subtracted, and index 8 reads 8/8.
			if ( Question.List[0].ContainsAnwerIndex(6) ) {
				lastStep = 2;
			} else if ( !Question.List[0].ContainsAnwerIndex(6) && Constants.questionIndex > 1 ) {
				currentStep--;
			}

			txtTopTitle.Text = string.Format("{0} {1}/{2}", GetString(Resource.String.step), currentStep, lastStep);

			txtQuestion.Text = Question.List[Constants.questionIndex].QuestionText;

			// On the first question the group's back handling leaves the index at 0 and only pops
			// the screen, so the button reads Home.
			btnPrevious.Text = Constants.questionIndex == 0 ? this.Resources.GetString(Resource.String.home) : this.Resources.GetString(Resource.String.previous);
			btnNext.Text = this.Resources.GetString(Resource.String.next);

			if (Constants.GetCurrentQuestion().SelectedAnswers.Count > 0)
				btnNext.Enabled = true;
			else
				btnNext.Enabled = false;
		}

		void OnPreviousButtonClicked (object sender, EventArgs e)
		{
			activityManager.OnBackPressed();
		}

		void OnNextButtonClicked (object sender, EventArgs e)
		{
			GoToNextStep();
		}

		/// <summary>
		/// Worked routes: with answer 6, index 0 goes to 1, and index 1 leads to the disclaimer.
		/// Without it, index 0 jumps to 2, and each later index advances by one until index 8 leads
		/// to the disclaimer.
		/// </summary>
		private void GoToNextStep() {
			if (Constants.questionIndex == 0 && Question.List[0].ContainsAnwerIndex(6))
			{
				// wound+ has been activated
				Constants.questionIndex++;
				// The screen id carries the index, so each question gets its own hosted activity
				// on the group's stack.
				activityManager.Push("question" + Constants.questionIndex, new Intent(Parent, typeof(StepActivity)));
			} 
			else if (Constants.questionIndex == 1 && Question.List[0].ContainsAnwerIndex(6)) 
			{
				// if bleeding is no more a problem - finish!
				activityManager.Push("disclaimer", new Intent(Parent, typeof(DisclaimerActivity)));
			} 
			else if (Constants.questionIndex + 1 < Question.List.Count) 
			{
				// don't go back to type of wound
				if (Constants.questionIndex == 0)
					Constants.questionIndex++;
				Constants.questionIndex++;
				activityManager.Push("question" + Constants.questionIndex, new Intent(Parent, typeof(StepActivity)));
			} 
			else 
			{
				// finish
				activityManager.Push("disclaimer", new Intent(Parent, typeof(DisclaimerActivity)));
			}
		}
	}
}
