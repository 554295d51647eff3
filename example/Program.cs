// Example of the data layer: adds an article to 2020's table, then prints what searchjson gives for the
// first word of its title and what archivejson gives for its issue number.
// Usage: mono Example.exe TITLE ISSUENO
using System;
using System.Linq;
using VeltaNex;

namespace Example
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length != 2)
			{
				Console.Error.WriteLine("usage: mono Example.exe TITLE ISSUENO");
				return 2;
			}
			using (var db = new SellanorApiDataContext())
			{
				var article = new Dr_articles_2020 { title = args[0], issueno = int.Parse(args[1]), ndate = DateTime.Now };
				db.Dr_articles_2020s.InsertOnSubmit(article);
				db.SubmitChanges();
				Console.WriteLine("added article " + article.id);
				Console.WriteLine("searchjson: " + db.searchjson(args[0].Split(' ')[0]).Single().json);
				Console.WriteLine("archivejson: " + db.archivejson(article.issueno).Single().json);
			}
			return 0;
		}
	}
}
