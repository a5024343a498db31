// The start: dotnet run --project example [-- WIDTH HEIGHT]. One command a line: a button's name clicks it,
// "wait SECONDS" lets game time run, "quit" or the end of input saves and ends.
using System;
using System.Globalization;
using UnityEngine;

public class Program
{
	public static void Main(string[] args)
	{
		Table table = new Table(args.Length > 1 ? int.Parse(args[0]) : 640, args.Length > 1 ? int.Parse(args[1]) : 1136);
		table.Start();
		Console.WriteLine(table.Show());
		string line;
		while ((line = Console.ReadLine()) != null && (line = line.Trim()) != "quit")
		{
			string[] words = line.Split(' ');
			float seconds;
			if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
			{
				table.Wait(seconds);
			}
			else if (!table.Click(line))
			{
				Console.WriteLine("no button \"" + line + "\" on screen");
				continue;
			}
			Console.WriteLine(table.Show());
		}
		PlayerPrefs.Save();
	}
}
