using System;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using Xunit;

namespace VeltaNex.Tests
{
	[Collection("database")]
	public class DataContextTests
	{
		[Fact]
		public void EachYearsArticlesAreAddedFoundChangedAndRemoved()
		{
			RoundTrip(db => db.Dr_articles_2016s, id => a => a.id == id && a.title.Contains("trip"));
			RoundTrip(db => db.Dr_articles_2017s, id => a => a.id == id && a.title.Contains("trip"));
			RoundTrip(db => db.Dr_articles_2018s, id => a => a.id == id && a.title.Contains("trip"));
			RoundTrip(db => db.Dr_articles_2019s, id => a => a.id == id && a.title.Contains("trip"));
			RoundTrip(db => db.Dr_articles_2020s, id => a => a.id == id && a.title.Contains("trip"));
		}

		/// <summary>
		/// Members are set through dynamic, so T only needs a parameterless constructor and members
		/// of these names. Each step uses a new context, so each read goes to the server rather
		/// than to an earlier context's identity cache.
		/// </summary>
		private static void RoundTrip<T>(Func<SellanorApiDataContext, Table<T>> table, Func<decimal, Expression<Func<T, bool>>> filter) where T : class, new()
		{
			dynamic article = new T();
			article.title = "Round trip of " + typeof(T).Name;
			article.issueno = 300;
			article.ndate = new DateTime(2019, 3, 4, 5, 6, 7);
			article.publish = true;
			article.frontpageorder = (short)2;
			using (var db = new SellanorApiDataContext())
			{
				table(db).InsertOnSubmit((T)article);
				db.SubmitChanges();
			}
			// SubmitChanges has written the new row's identity back into article.id, and the
			// filter matches on that id.
			decimal id = article.id;
			Assert.True(id > 0);
			using (var db = new SellanorApiDataContext())
			{
				dynamic found = table(db).Single(filter(id));
				Assert.Equal("Round trip of " + typeof(T).Name, found.title);
				Assert.Equal(new DateTime(2019, 3, 4, 5, 6, 7), found.ndate);
				found.writer = "Changed writer";
				db.SubmitChanges();
			}
			using (var db = new SellanorApiDataContext())
			{
				dynamic found = table(db).Single(filter(id));
				Assert.Equal("Changed writer", found.writer);
				table(db).DeleteOnSubmit((T)found);
				db.SubmitChanges();
			}
			using (var db = new SellanorApiDataContext())
			{
				// Uses FirstOrDefault rather than Single, because the deleted row must give null
				// instead of throwing.
				Assert.Null(table(db).FirstOrDefault(filter(id)));
			}
		}

		[Fact]
		public void SearchjsonFindsArticlesOfAllYearsByTheirTitles()
		{
			using (var db = new SellanorApiDataContext())
			{
				db.Dr_articles_2017s.InsertOnSubmit(new Dr_articles_2017 { title = "Quasarwind over the harbour", ndate = new DateTime(2017, 1, 1) });
				db.Dr_articles_2019s.InsertOnSubmit(new Dr_articles_2019 { title = "The quasarwind returns", ndate = new DateTime(2019, 1, 1) });
				db.SubmitChanges();
				string json = db.searchjson("Quasarwind").Single().json;
				Assert.StartsWith("[{", json);
				// Passes when the 2019 title's index is below the 2017 title's; the json is passed
				// as the message, so a failure prints it.
				Assert.True(json.IndexOf("The quasarwind returns") < json.IndexOf("Quasarwind over the harbour"), json);
				Assert.Equal("[]", db.searchjson("nothing holds this").Single().json);
			}
		}

		[Fact]
		public void ArchivejsonGivesOneIssuesArticles()
		{
			using (var db = new SellanorApiDataContext())
			{
				db.Dr_articles_2016s.InsertOnSubmit(new Dr_articles_2016 { title = "Issue 4711 in 2016", issueno = 4711 });
				db.Dr_articles_2020s.InsertOnSubmit(new Dr_articles_2020 { title = "Issue 4711 in 2020", issueno = 4711 });
				db.Dr_articles_2018s.InsertOnSubmit(new Dr_articles_2018 { title = "Issue 4712 in 2018", issueno = 4712 });
				db.SubmitChanges();
				string json = db.archivejson(4711).Single().json;
				Assert.Contains("Issue 4711 in 2016", json);
				Assert.Contains("Issue 4711 in 2020", json);
				Assert.DoesNotContain("4712", json);
			}
		}

		[Fact]
		public void TempProceduresReturnTheirStatus()
		{
			using (var db = new SellanorApiDataContext())
			{
				Assert.Equal(0, db.TEMPPROC1());
				Assert.Equal(0, db.TEMPPROC2());
			}
		}

		[Fact]
		public void ChangingAnArticleThatAnotherContextChangedFirstIsAConflict()
		{
			var article = new Dr_articles_2018 { title = "Contested", follower = "first" };
			using (var db = new SellanorApiDataContext())
			{
				db.Dr_articles_2018s.InsertOnSubmit(article);
				db.SubmitChanges();
			}
			using (var first = new SellanorApiDataContext())
			using (var second = new SellanorApiDataContext())
			{
				// Both contexts load the row before either writes, so second's update is checked
				// against the follower value it read, which first has already changed.
				var mine = first.Dr_articles_2018s.Single(a => a.id == article.id);
				var theirs = second.Dr_articles_2018s.Single(a => a.id == article.id);
				mine.follower = "mine";
				first.SubmitChanges();
				theirs.follower = "theirs";
				Assert.Throws<ChangeConflictException>(() => second.SubmitChanges());
			}
		}
	}
}
