/*
 * Runs Program.Main with chosen arguments, with Console.Out redirected to a StringWriter, and
 * checks three parts of the printed text: the web part's feature list, the two themes and the
 * cancelled column delete.
 */
using System;
using System.IO;
using Xunit;

public class JobTests{
	static string Run(params string[] args){
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(args);
		return output.ToString();
	}

	[Fact]
	public void WebPartWritesEachFeatureOfTheRootWeb(){
		Assert.Matches("^Title: Publishing<BR>ID:[0-9a-f-]{36}<BR><BR>Title: Wiki<BR>ID:[0-9a-f-]{36}<BR><BR>\r?\n", Run("Publishing", "Wiki"));
	}

	[Fact]
	public void ActivationSavesHolidayAndDeactivationCorporate(){
		Assert.Matches("\nTheme: Holiday\r?\nTheme: Corporate\r?\n", Run());
	}

	[Fact]
	public void DeletingAColumnIsCancelledNamingTheList(){
		Assert.Contains("True: You cannot delete columns from the Tasks list.", Run());
	}
}
