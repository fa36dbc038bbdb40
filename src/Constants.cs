/*
 * Static state shared by every screen: the current question and treatment positions, plus a
 * disclaimer-screen flag.
 */
namespace DalroDex.FenmeVel
{
	public class Constants
	{
		public static int questionIndex = 0;
		public static int treatmentIndex = 0;
		public static bool OnDesclaimerScreen = false;

		public Constants ()
		{
		}
		
		public static Question GetCurrentQuestion()
		{
			return Question.List[Constants.questionIndex];
		}
	}
}
