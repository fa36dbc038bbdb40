namespace DalroDex.FenmeVel
{
	/// <summary>
	/// The app's log: formats the message and hands it on to Android's log under one tag.
	/// </summary>
	public static class Log
	{
		const string Tag = "FenmeVel";

		public static void Info(string format, params object[] args)
		{
			Android.Util.Log.Info(Tag, string.Format(format, args));
		}

		public static void Debug(string format, params object[] args)
		{
			Android.Util.Log.Debug(Tag, string.Format(format, args));
		}

		public static void Error(string format, params object[] args)
		{
			Android.Util.Log.Error(Tag, string.Format(format, args));
		}
	}
}
