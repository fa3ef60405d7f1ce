using System;

// Parses a URL through the wrapper and prints its host, or the native library's error text.
class Program
{
	static void Main(string[] args)
	{
		string url = args.Length > 0 ? args[0] : "https://www.example.com/index.html";
		Chilkat.Url u = new Chilkat.Url();
		Console.WriteLine(u.ParseUrl(url) ? u.Host : u.LastErrorText);
	}
}
