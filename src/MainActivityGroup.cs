using Android.App;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using Android.Content;
using Android.Content.PM;
using System.Collections.Generic;


namespace DalroDex.FenmeVel
{
	[Activity (Label = "MainActivityGroup", Theme = "@android:style/Theme.NoTitleBar")]			
	public class MainActivityGroup : ActivityGroup
	{
		/// <summary>
		/// Ids of the hosted activities, top is the visible screen; the ids must match those given
		/// to LocalActivityManager.
		/// </summary>
		Stack<string> _stack;

		protected override void OnCreate (Android.OS.Bundle bundle)
		{
			base.OnCreate (bundle);
			
			//Create stack
			if (_stack == null)
			{
				_stack = new Stack<string>();
			}
			
			this.RequestedOrientation = ScreenOrientation.Portrait;
			Push("List", new Intent(this, typeof(HomeActivity)));
		}

		public override void FinishFromChild (Activity child)
		{
			Pop ();
		}

		public override void OnBackPressed ()
		{
			// If Disclaimer or care-step overview Screen
			if (Constants.OnDesclaimerScreen && Constants.treatmentIndex == 0)
			{
				Constants.OnDesclaimerScreen = false;
			}
			// if Question Screen
			else if (Constants.questionIndex != 0 && Constants.treatmentIndex == 0)
			{
				Constants.questionIndex--;
			
				// special case:
				// when the type of wound is not bleeding
				// and step is 2, go back two screens
				// and skip the bleeding question
				if (Constants.questionIndex == 1 && !Question.List[0].ContainsAnwerIndex(6))
				{
					Constants.questionIndex--;
				}
			}
			// if Treatment Screen
			else if (Constants.treatmentIndex > 0)
			{
				Constants.treatmentIndex--;
			}
				
			Pop ();
		}

		public void Push(string id, Intent intent)
		{
			//start the new activity with a given intent
			Window window = LocalActivityManager.StartActivity(id, intent.AddFlags(ActivityFlags.ClearTop));

			//add to stack
			if (window != null)
			{
				_stack.Push(id);
				SetContentView(window.DecorView);
			}
		}

		public void Pop()
		{
			//check count of activities in current stack
			if (_stack.Count == 1)
			{
				Finish();
			}
			
			//remove old one
			LocalActivityManager.DestroyActivity(_stack.Pop(), true);
			
			//load previous view
			if (_stack.Count > 0)
			{
				// The previous activity is restarted with its own intent so its OnStart refreshes
				// the view from the current indexes.
				Intent intent = LocalActivityManager.GetActivity(_stack.Peek()).Intent;
				Window window = LocalActivityManager.StartActivity(_stack.Peek(), intent);
				SetContentView(window.DecorView);
			}
		}

		public void PopToRoot()
		{
			// Clears both the id stack and the hosted activities so no stale question screens
			// survive a return home.
			_stack.Clear();
			LocalActivityManager.RemoveAllActivities();
			Intent intent = new Intent(this, typeof(HomeActivity));
			intent.AddFlags(ActivityFlags.NewTask);
			Push("List", intent);
		}
	}
}
