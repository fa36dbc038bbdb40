// Stands in for the phone: launches the app's MainLauncher activity, prints the screen, then takes one
// command a line on stdin and prints the screen after each: tap ID [N], back, choose N, quit.
using System;
using System.Reflection;
using Android;

Phone.Launch(Assembly.Load("FenmeVel"));
Console.WriteLine(Phone.Screen());
for (string line; Phone.Running && (line = Console.ReadLine()) != null && line.Trim() != "quit";)
{
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	int number = 0;
	string error = null;
	if (words.Length == 1 && words[0] == "back")
		Phone.Back();
	else if (words.Length == 2 && words[0] == "choose" && int.TryParse(words[1], out number))
		error = Phone.Choose(number);
	else if (words.Length is 2 or 3 && words[0] == "tap" && (words.Length == 2 || int.TryParse(words[2], out number)))
		error = Phone.Tap(words[1], number);
	else
		error = "unknown command '" + line + "': tap ID [N], back, choose N, quit";
	Console.WriteLine(error ?? (Phone.Running ? Phone.Screen() : "The app has closed."));
}
