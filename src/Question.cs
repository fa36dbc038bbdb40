/*
 * Holds the questionnaire as a static list of questions built from string resources, each keeping
 * the indexes of the answers the user has ticked. The adapter writes selections through SetAnswer
 * and RemoveAnswer on the question at the shared index. The step and back logic read them back by
 * answer index. InitList must run before any of this, since List is null until then, and calling
 * it again discards every earlier selection.
 */
using System;
using System.Collections.Generic;
using Android.Content.Res;

namespace DalroDex.FenmeVel
{
	public class Question
	{
		/// <summary>
		/// SetAnswer picks its selection rule from this value; two pairs of entries share a step
		/// number.
		/// </summary>
		public Int32 Step {get;set;}
        public String QuestionText { get; set; }
        public List<String> Answers { get; set; }
		public Boolean AllowMultipleAnswers { get; set; }
		public static List<Question> List;

		/// <summary>
		/// Answer indexes in the order they were ticked; SetAnswer keeps them free of duplicates.
		/// </summary>
		public List<int> SelectedAnswers { get; set; }
		
		public Question ()
		{
			Answers = new List<String>();
			SelectedAnswers = new List<int>();
		}

		public static void InitList(Resources res)
		{
			// Entries are addressed by position through the shared question index. Inserting or
			// reordering entries shifts every screen that tests a fixed position such as 0 or 1.
			List = new List<Question> ();

			Log.Debug("Language: {0}", Java.Util.Locale.Default.Language );

			#region resources
			// 1
	        List.Add (new Question() {
				Step = 1,
				QuestionText=res.GetString (Resource.String.wound_question0),
				Answers=new List<string>(new string[]{ 
					res.GetString (Resource.String.wound_question0_0),
					res.GetString (Resource.String.wound_question0_1), 
					res.GetString (Resource.String.wound_question0_2),
					res.GetString (Resource.String.wound_question0_3),
					res.GetString (Resource.String.wound_question0_4),
					res.GetString (Resource.String.wound_question0_5),
					res.GetString (Resource.String.wound_question0_6),
					res.GetString (Resource.String.wound_question0_7)
				})
			});

			// 2
	        List.Add (new Question() {
				Step = 2,
				QuestionText=res.GetString (Resource.String.wound_question07),
				Answers=new List<string>(new string[]{ 
					res.GetString (Resource.String.wound_question07_0),
					res.GetString (Resource.String.wound_question07_1), 
					res.GetString (Resource.String.wound_question07_2)
				})
	        });

			// 2
	        List.Add (new Question() {
					Step = 2,
					QuestionText=res.GetString (Resource.String.wound_question1),
					Answers=new List<string>(new string[]{ 
						res.GetString (Resource.String.wound_question1_0),
						res.GetString (Resource.String.wound_question1_1), 
						res.GetString (Resource.String.wound_question1_2)
					})
				});

			// 3
	        List.Add (new Question() {
					Step = 3,
					QuestionText=res.GetString (Resource.String.wound_question2),
					Answers=new List<string>(new string[]{ 
						res.GetString (Resource.String.wound_question2_0),
						res.GetString (Resource.String.wound_question2_1), 
						res.GetString (Resource.String.wound_question2_2)
					})
				});

			// 4
			List.Add (new Question() {
					Step = 4,
					QuestionText=res.GetString (Resource.String.wound_question3),
					Answers=new List<string>(new string[]{ 
						res.GetString (Resource.String.wound_question3_0),
						res.GetString (Resource.String.wound_question3_1), 
						res.GetString (Resource.String.wound_question3_2),
						res.GetString (Resource.String.wound_question3_3)
					})
				});

			// 5
			List.Add (new Question() {
					Step = 5,
					QuestionText=res.GetString (Resource.String.wound_question4),
					Answers=new List<string>(new string[]{ 
						res.GetString (Resource.String.wound_question4_0),
						res.GetString (Resource.String.wound_question4_1), 
						res.GetString (Resource.String.wound_question4_2),
						res.GetString (Resource.String.wound_question4_3)
					})
				});

			// 6
			List.Add (new Question() {
					Step = 6,
					QuestionText=res.GetString (Resource.String.wound_question5),
					Answers=new List<string>(new string[]{ 
						res.GetString (Resource.String.wound_question5_0),
						res.GetString (Resource.String.wound_question5_1), 
						res.GetString (Resource.String.wound_question5_2)
					})
				});

			// 6
			List.Add (new Question() {
					Step = 6,
					QuestionText=res.GetString (Resource.String.wound_question6),
					Answers=new List<string>(new string[]{ 
						res.GetString (Resource.String.wound_question6_0),
						res.GetString (Resource.String.wound_question6_1), 
						res.GetString (Resource.String.wound_question6_2)
					})
				});

			// 7
			List.Add (new Question() {
					Step = 7,
					QuestionText=res.GetString (Resource.String.wound_question7),
					Answers=new List<string>(new string[]{ 
						res.GetString (Resource.String.wound_question7_0),
						res.GetString (Resource.String.wound_question7_1), 
						res.GetString (Resource.String.wound_question7_2),
						res.GetString (Resource.String.wound_question7_3)
					})
				});

			#endregion
		}

		/// <summary>
		/// Returns the live selection lists rather than copies, so changes made through the result
		/// also change the questions.
		/// </summary>
		public static List<List<int>> GetSelectedAnswerIndexes()
		{
			List<List<int>> selectedIndexes = new List<List<int>> ();

			foreach (Question q in Question.List) {
				selectedIndexes.Add (q.SelectedAnswers);
			}

			return selectedIndexes;
		}
		
		public void SetAnswer(int index)
		{
			// More than one answer allowed?
			if (Step == 3 || Step == 6) {
				// Answers 0 and 3 are exclusive: picking one replaces everything. For example,
				// selections {1,2} plus 3 gives {3}; picking 2 next drops 3 and gives {2}.
				if (index == 0 || index == 3) {
					
					SelectedAnswers.Clear ();
					SelectedAnswers.Add (index);
				} else {
					
					// Remove takes a value here, not a position, and drops either exclusive answer
					// if present.
					SelectedAnswers.Remove (0);
					SelectedAnswers.Remove (3);
					
					if (SelectedAnswers.FindIndex(i => i == index) == -1)
						SelectedAnswers.Add (index);
				}
			}
			else if (Step == 7)
			{
				// Step 7 allows any combination; ticking an index that is already selected changes
				// nothing.
				if (SelectedAnswers.FindIndex(i => i == index) == -1)
					SelectedAnswers.Add (index);
			}
			else
			{
				// Every other step keeps only the most recent answer.
				SelectedAnswers.Clear();
				SelectedAnswers.Add(index);
			}
		}
		
		public void RemoveAnswer(int index)
		{
			// Removes the first matching value; an index that is not selected leaves the list
			// unchanged.
			SelectedAnswers.Remove(index);
		}
		
		public bool ContainsAnwerIndex(int index)
		{
			// True when the index is among the selections; used to restore checkbox state and to
			// branch on answer 6 of the first question.
			return SelectedAnswers.FindIndex(i => i == index) > -1;
		}
	}
}
