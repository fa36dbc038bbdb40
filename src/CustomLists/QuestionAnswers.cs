/*
 * Fills a checkbox list with the current question's answers and writes each tick or untick back
 * into that question's selected answers. It then raises OnCheckBoxChanged so the hosting screen
 * can refresh. Each call reads the question at the shared question index, so the adapter holds no
 * question of its own.
 */
using System;
using Android.Content;
using Android.Widget;
using Android.Views;
using Android.App;
using System.Collections.Generic;
using DalroDex.FenmeVel;

namespace DalroDex.FenmeVel.CustomLists
{
	public class QuestionAnswers : BaseAdapter
	{		
		Activity context;
		
	    public event EventHandler<Android.Widget.CompoundButton.CheckedChangeEventArgs> OnCheckBoxChanged;
	    
		public QuestionAnswers(Activity context)
		{
			this.context = context;
		}

		public override int Count
		{
			get { return Question.List[Constants.questionIndex].Answers.Count; }
		}
		
		public override Java.Lang.Object GetItem (int position)
		{
			return position;
		}

		public override long GetItemId (int position)
		{
			return position;
		}
		
		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			Question question = Question.List[Constants.questionIndex];

			// Reuses a recycled row when the list supplies one; the root of the row layout must be
			// a LinearLayout for this cast to yield a view.
			LinearLayout view = (convertView ?? context.LayoutInflater.Inflate(Resource.Layout.QuestionListItem, parent, false)) as LinearLayout; 
			CheckBox checkBox = view.FindViewById<CheckBox>(Resource.Id.checkBox);
			
			checkBox.Text = question.Answers[position];
        	// The position is kept on the Tag because the change handler is attached only once,
        	// when the row is inflated. It must read the row's current position, not the one the
        	// row had when it was created.
        	checkBox.Tag = position;
			
			checkBox.Checked = Question.List[Constants.questionIndex].ContainsAnwerIndex(position);

			if (convertView == null)
			{
				// Handle CheckedChange Event
				checkBox.CheckedChange += (object sender, Android.Widget.CompoundButton.CheckedChangeEventArgs e) => {
					if (e.IsChecked)
					{
						Question.List[Constants.questionIndex].SetAnswer((int)((CheckBox)sender).Tag);
					}
					else
					{
						Question.List[Constants.questionIndex].RemoveAnswer((int)((CheckBox)sender).Tag);
					}
					
					if (OnCheckBoxChanged != null) 
					{
						OnCheckBoxChanged(sender, e);
					}
				};
			}
			
			// With a single answer, position 0 is tested first, so that row gets the first-item
			// background.
			if (position == 0)
			{
				view.SetBackgroundResource(Resource.Drawable.listitemFirst);
			}
			else if (position == question.Answers.Count - 1)
			{
				view.SetBackgroundResource(Resource.Drawable.listitemLast);
			}
			else
			{
				view.SetBackgroundResource(Resource.Drawable.listitemMiddle);
			}
			
			return view;
		}
	}
}
