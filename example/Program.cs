// The example: the device's screen and finger. It launches the app on the device stand-in (stubs/android)
// and, at start and after each command, prints the screen once the app is idle. Commands, one a line on
// standard input: tap ID, type ID TEXT, item ID N, pick ID N, date YYYY-MM-DD, back. End of input quits.
using System;
using Device;

Phone.Launch(typeof(duster.Resource).Assembly);
Show();
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] word = line.Trim().Split(' ', 3);
    if (word[0] == "") continue;
    Console.WriteLine("> " + line.Trim());
    try
    {
        switch (word[0])
        {
            case "tap": Phone.Tap(word[1]); break;
            case "type": Phone.Type(word[1], word.Length > 2 ? word[2] : ""); break;
            case "item": Phone.Item(word[1], int.Parse(word[2])); break;
            case "pick": Phone.Pick(word[1], int.Parse(word[2])); break;
            case "date": Phone.Date(DateTime.ParseExact(word[1], "yyyy-MM-dd", null)); break;
            case "back": Phone.Back(); break;
            default: throw new ArgumentException("commands: tap ID, type ID TEXT, item ID N, pick ID N, date YYYY-MM-DD, back");
        }
    }
    catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is IndexOutOfRangeException)
    {
        Console.WriteLine("! " + ex.Message);
    }
    Show();
}

static void Show()
{
    Phone.WaitIdle();
    Console.Write(Phone.Screen());
}
