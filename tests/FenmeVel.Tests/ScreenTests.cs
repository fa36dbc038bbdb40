/*
 * Drives the app through the phone stub as a user would: each test starts from a fresh launch,
 * taps views by id, chooses dialog items or presses back, and reads the screen text to check
 * titles, texts, ticks and colours. Tap and Answer assert that every tap finds its view, so a
 * wrong path fails at the tap that went astray. Phone and the app's navigation are static and
 * shared, hence the serial runs, and the warning test resets its static flag. QuestionTests checks
 * Question.SetAnswer without the phone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Android;
using DalroDex.FenmeVel;
using Xunit;

// The app keeps its navigation in static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenmeVel.Tests
{
	/// <summary>Each screen and path driven through the phone as a user does it on the device.</summary>
	public class ScreenTests
	{
		// One answer set a question screen: long path (burn, necrotic bed), and short path (bleeding, dry).
		static readonly int[][] LongPath = [[1], [0], [1, 2], [3], [2], [0], [0], [0, 1]];
		/// <summary>
		/// Answer 6 on the first screen shortens the questionnaire to two screens, shown by the
		/// Step 2/2 title.
		/// </summary>
		static readonly int[][] ShortPath = [[6], [0]];

		/// <summary>
		/// xUnit makes a new instance per test, so each test begins with a cleared task, no dialog,
		/// English and the home screen.
		/// </summary>
		public ScreenTests()
		{
			Phone.Launch(typeof(Program).Assembly);
		}

		static void Tap(params string[] ids)
		{
			// Phone.Tap also returns null for a disabled view, which it leaves unclicked, so only
			// a missing view or an open dialog fails here.
			foreach (string id in ids)
				Assert.Null(Phone.Tap(id));
		}

		static void Answer(params int[] answers)
		{
			// An index among the checkBox views on screen: Answer(1, 2) ticks the second and third
			// boxes, then taps Next.
			foreach (int answer in answers)
				Assert.Null(Phone.Tap("checkBox", answer));
			Tap("btnNext");
		}

		static void ToDisclaimer(int[][] answers)
		{
			Tap("btnStart");
			foreach (int[] screen in answers)
				Answer(screen);
		}

		// The text of a view on screen; empty when it is not shown.
		static string Text(string id)
		{
			// Takes the quoted text of the line starting with the id, up to a quote followed by a
			// bracketed note or the line's end. Singleline lets multi-line texts match, and a view
			// that is not shown gives "". For example, btnNext "Next" (disabled) gives Next.
			return Regex.Match(Phone.Screen(), "^" + id + " \"(.*?)\"(?= \\(|\r?$)", RegexOptions.Multiline | RegexOptions.Singleline).Groups[1].Value;
		}

		// The care steps' titles and advice, from the first care step to the last.
		static List<string> CareSteps(int[][] answers)
		{
			ToDisclaimer(answers);
			Tap("btnAccept", "btnNext");
			var steps = new List<string> { Text("txtDetailTitle") + ": " + Text("txtDetailText") };
			// The last care step shows Finish instead of Next, so the loop stops after adding it.
			// LongPath yields five entries, ending with More help.
			while (Text("btnNext") == "Next")
			{
				Tap("btnNext");
				steps.Add(Text("txtDetailTitle") + ": " + Text("txtDetailText"));
			}
			return steps;
		}

		[Fact]
		public void StartShowsHomeAfterLoggingLanguageAndDensity()
		{
			// The Log stub writes to standard error, so a second launch is captured. The
			// constructor's launch logged before the capture began.
			var log = new StringWriter();
			Console.SetError(log);
			Phone.Launch(typeof(Program).Assembly);
			Console.SetError(new StreamWriter(Console.OpenStandardError()) { AutoFlush = true });

			Assert.Contains("I/FenmeVel: Current Display language: en", log.ToString());
			Assert.Contains("I/FenmeVel: Display density: 1", log.ToString());
			// Carriage returns are dropped so the check holds for either line ending.
			Assert.StartsWith("MainActivityGroup > HomeActivity\n", Phone.Screen().Replace("\r", ""));
			Assert.Equal("Home", Text("txtTopTitle"));
			Assert.Equal("Start", Text("btnStart"));
			Assert.Contains("btnChangeLang (image btnLang)", Phone.Screen());
			Assert.Contains("btnHome (image btnInfo)", Phone.Screen());
		}

		[Fact]
		public void ChangeLanguageSwitchesTitleAtOnceAndLaterQuestions()
		{
			Tap("btnChangeLang");
			// Item 0 of the language dialog switches the home title at once and the next question
			// screen to German.
			Assert.Contains("0: Deutsch", Phone.Screen());
			Assert.Null(Phone.Choose(0));
			Assert.Equal("Startseite", Text("txtTopTitle"));

			Tap("btnStart");
			Assert.Equal("Schritt 1/8", Text("txtTopTitle"));
			Assert.Equal("Was für eine Wunde ist es?", Text("txtQuestion"));

			Tap("btnHome", "btnChangeLang");
			Assert.Null(Phone.Choose(1));
			Assert.Equal("Home", Text("txtTopTitle"));
		}

		[Fact]
		public void InfoShowsItsTextWithLinkAndGoesHome()
		{
			Tap("btnHome");
			Assert.Contains("MainActivityGroup > InfoActivity", Phone.Screen());
			Assert.Matches("https?://", Text("txtInfo"));

			Tap("btnHome");
			Assert.Contains("MainActivityGroup > HomeActivity", Phone.Screen());
			// Back on the home screen finishes the only top-level activity and empties the task.
			Phone.Back();
			Assert.False(Phone.Running);
		}

		[Fact]
		public void QuestionnaireTakesLongPathOrShortPathAfterBleeding()
		{
			// Next is disabled before any tick, so its tap does nothing and Step 1/8 stays.
			Tap("btnStart", "btnNext");
			Assert.Equal("Step 1/8", Text("txtTopTitle"));
			Assert.Contains("btnNext \"Next\" (disabled)", Phone.Screen());
			Assert.Equal(8, Regex.Matches(Phone.Screen(), "^checkBox ", RegexOptions.Multiline).Count);

			for (int step = 0; step < LongPath.Length; step++)
			{
				Assert.Equal("Step " + (step + 1) + "/8", Text("txtTopTitle"));
				Answer(LongPath[step]);
			}
			Assert.Contains("> DisclaimerActivity", Phone.Screen());

			Tap("btnHome", "btnStart");
			Answer(6);
			Assert.Equal("Step 2/2", Text("txtTopTitle"));
			Answer(0);
			Assert.Contains("> DisclaimerActivity", Phone.Screen());
		}

		[Fact]
		public void DisclaimerTogglesTermsAndAcceptOpensOverview()
		{
			ToDisclaimer(ShortPath);
			Assert.Contains("does not replace a doctor", Text("txtDisclaimer"));
			Tap("btnTermsOfUse");
			Assert.Contains("own risk", Text("txtDisclaimer"));
			Assert.Equal("Disclaimer", Text("btnTermsOfUse"));
			Tap("btnTermsOfUse");
			Assert.Contains("does not replace a doctor", Text("txtDisclaimer"));

			Tap("btnAccept");
			Assert.Contains("> TreatmentStepOverview", Phone.Screen());
		}

		[Fact]
		public void WarningDisclaimerIsRedWithoutTerms()
		{
			DisclaimerActivity.IsWarningDisclaimer = true;
			try
			{
				ToDisclaimer(ShortPath);
				Assert.Contains("layoutBottom (background #FFFF0000)", Phone.Screen());
				// An empty text means the terms button is not on screen.
				Assert.Equal("", Text("btnTermsOfUse"));
				Assert.Equal("Finish", Text("btnAccept"));
				Assert.Equal("Contact specialist", Text("txtDisclaimer"));
			}
			finally
			{
				// Cleared even on failure, so the tests after this one see the usual disclaimer.
				DisclaimerActivity.IsWarningDisclaimer = false;
			}
		}

		[Fact]
		public void OverviewListsFourStepsOrThreeOnShortPath()
		{
			ToDisclaimer(LongPath);
			Tap("btnAccept");
			Assert.Equal("Your care plan has 4 steps:", Text("txtDescription"));
			Assert.Equal("Covering", Text("txtStep4"));

			// A fresh launch, so the short path starts in a new app.
			Phone.Launch(typeof(Program).Assembly);
			ToDisclaimer(ShortPath);
			Tap("btnAccept");
			Assert.Equal("Your care plan has 3 steps:", Text("txtDescription"));
			Assert.DoesNotContain("txtStep4", Phone.Screen());

			Tap("btnNext");
			Assert.Equal("1. Cleaning", Text("txtDetailTitle"));
		}

		[Fact]
		public void CareStepsGoThroughEachStepAndFinishAtHome()
		{
			List<string> steps = CareSteps(LongPath);
			// Each entry's part before its first colon is the step title.
			Assert.Equal(["1. Cleaning", "2. Treatment", "3. Covering", "4. Surrounding skin", "More help"], steps.ConvertAll(step => step.Split(':')[0]));
			Assert.Equal("Care step", Text("txtTopTitle"));
			Assert.Equal("Finish", Text("btnNext"));

			Tap("btnNext");
			Assert.Contains("> HomeActivity", Phone.Screen());
		}

		[Fact]
		public void CareStepAdviceFollowsTheAnswers()
		{
			// Necrotic bed, biofilm, no dressing problem, and a burn's warning.
			List<string> steps = CareSteps(LongPath);
			Assert.Contains("black or green coating", steps[0]);
			Assert.Contains("slimy film", steps[1]);
			Assert.Contains("adhesive foam", steps[2]);
			Assert.Contains("Smell or green fluid", steps[3]);
			Assert.Contains("checked by a doctor", steps[3]);
			Assert.Contains("can't give more advice", steps[4]);

			// Slough, no biofilm, a fragile skin, no smell and no warning.
			Tap("btnHome");
			// One inner array per question screen, eight in all.
			steps = CareSteps([[0], [1], [0], [0], [0], [0], [2], [3]]);
			Assert.Contains("gently wipe off", steps[0]);
			Assert.Contains("help the wound heal", steps[1]);
			Assert.Contains("does not stick", steps[2]);
			Assert.Contains("clean and supple", steps[3]);
			Assert.DoesNotContain("checked by a doctor", steps[3]);

			// Bleeding: no rinsing, no gel, and the dry or moist skin of the follow-up question.
			Tap("btnHome");
			steps = CareSteps(ShortPath);
			Assert.Equal(["1. Cleaning", "2. Treatment", "3. Surrounding skin", "More help"], steps.ConvertAll(step => step.Split(':')[0]));
			Assert.Contains("Do not rinse", steps[0]);
			Assert.Contains("Use no cream", steps[1]);
			Assert.Contains("dry skin", steps[2]);
			Tap("btnHome");
			// Answer 2 instead of 0 on the second screen gives moist-skin advice.
			Assert.Contains("moist skin", CareSteps([[6], [2]])[2]);
		}

		[Fact]
		public void BackShowsEachScreenBeforeThenClosesAndSecondRoundStartsAfresh()
		{
			CareSteps(LongPath);
			// Fifteen back presses undo, newest first: four care steps, the overview, the
			// disclaimer, eight questions, then Home.
			string[] before = ["4. Surrounding skin", "3. Covering", "2. Treatment", "1. Cleaning", "Care plan", "Disclaimer",
				"Step 8/8", "Step 7/8", "Step 6/8", "Step 5/8", "Step 4/8", "Step 3/8", "Step 2/8", "Step 1/8", "Home"];
			foreach (string title in before)
			{
				Phone.Back();
				// Care steps title themselves in txtDetailTitle; other screens use txtTopTitle.
				Assert.Equal(title, Text("txtDetailTitle") != "" ? Text("txtDetailTitle") : Text("txtTopTitle"));
			}

			CareSteps(ShortPath);
			// Finish on the last care step returns home, and the later rounds must begin afresh.
			Tap("btnNext");
			ToDisclaimer(ShortPath);
			Tap("btnHome", "btnStart");
			Answer(1);
			Assert.Equal("What does the wound bed look like?", Text("txtQuestion"));
			Tap("btnPrevious");
			Assert.Equal("What kind of wound is it?", Text("txtQuestion"));
			// Previous keeps the earlier screen's tick.
			Assert.Contains("checkBox \"Burn\" [x]", Phone.Screen());
			Tap("btnPrevious");
			Assert.Equal("Home", Text("txtTopTitle"));
			Phone.Back();
			Assert.False(Phone.Running);
		}
	}

	public class QuestionTests
	{
		[Fact]
		public void SetAnswerIsSingleChoiceButInStepsThreeSixAndSeven()
		{
			// Step 4 is single choice: a second answer replaces the first.
			var single = new Question { Step = 4 };
			single.SetAnswer(1);
			single.SetAnswer(2);
			Assert.Equal([2], single.SelectedAnswers);

			// In step 3 answers add up, but 0 clears the others and any other answer clears 0.
			var exclusive = new Question { Step = 3 };
			exclusive.SetAnswer(1);
			exclusive.SetAnswer(2);
			Assert.Equal([1, 2], exclusive.SelectedAnswers);
			exclusive.SetAnswer(0);
			Assert.Equal([0], exclusive.SelectedAnswers);
			exclusive.SetAnswer(2);
			Assert.Equal([2], exclusive.SelectedAnswers);

			// In step 7 answers add up, and choosing one twice keeps it once.
			var multiple = new Question { Step = 7 };
			multiple.SetAnswer(0);
			multiple.SetAnswer(3);
			multiple.SetAnswer(3);
			Assert.Equal([0, 3], multiple.SelectedAnswers);
		}
	}
}
