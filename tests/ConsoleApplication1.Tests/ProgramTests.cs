/*
 * Tests Utils' sample data (the DataSet and contact loaders, two literal strings), the program
 * entry point and Settings.Value. No test relies on another having run.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using ConsoleApplication1.Properties;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void MainRunsToItsEnd()
    {
        // A null argument array works only for an entry point without parameters; the test passes
        // if it returns without throwing.
        typeof(Utils).Assembly.EntryPoint.Invoke(null, null);
    }

    [Fact]
    public void LoadDataSetReadsTwoUnrelatedStringTablesAnewOnEachCall()
    {
        DataSet ds = Utils.LoadDataSet();

        DataTable books = ds.Tables["Books"];
        Assert.Equal(4, books.Rows.Count);
        Assert.Equal(3, ds.Tables["Review"].Rows.Count);
        Assert.Empty(ds.Relations);
        Assert.All(ds.Tables.Cast<DataTable>().SelectMany(t => t.Columns.Cast<DataColumn>()),
            c => Assert.Equal(typeof(string), c.DataType));
        // Two Books rows share one ISBN, so ISBN is no unique key; the quotes are needed because
        // every column is a string.
        Assert.Equal(2, books.Select("ISBN = '1861003382'").Length);

        books.Rows[0]["Name"] = "Changed";
        // A second load still reads "Ashby" in row 0, so each call builds a new DataSet rather
        // than returning a shared one.
        Assert.Equal("Ashby", Utils.LoadDataSet().Tables["Books"].Rows[0]["Name"]);
    }

    [Fact]
    public void LoadContactGivesJoeTesterAtFooEnterprises()
    {
        CompanyContact cc = Utils.LoadContact();

        Assert.Equal("Joe Tester", cc.Name);
        Assert.Equal(new DateTime(2002, 12, 15), cc.LastContactDate);
        Assert.Equal("Foo Enterprises", cc.CurrentCompany.Name);
        Assert.Equal(15, cc.CurrentCompany.NumberOfEmployees);
        Assert.Equal(new DateTime(1999, 12, 1), cc.CurrentCompany.FoundationDate);
    }

    [Fact]
    public void ContactsShareTheirCompany()
    {
        Company company = new Company("Foo Enterprises", 15, new DateTime(1999, 12, 1));
        CompanyContact first = new CompanyContact("Joe Tester", company, new DateTime(2002, 12, 15));
        CompanyContact second = new CompanyContact("Ann Tester", company, new DateTime(2003, 1, 2));

        // Both contacts hold the same Company object, so a write through either shows through the
        // other.
        first.CurrentCompany.NumberOfEmployees = 16;
        second.CurrentCompany.Name = "Bar Enterprises";

        Assert.Equal(16, second.CurrentCompany.NumberOfEmployees);
        Assert.Equal("Bar Enterprises", first.CurrentCompany.Name);
    }

    [Fact]
    public void LongAndXmlStringsKeepTheirLayout()
    {
        string[] lines = Utils.LongString.Split('\n');
        Assert.Equal(8, lines.Length);
        Assert.Equal("", lines[7]);
        // Ending in a space rather than a carriage return shows the breaks are bare newlines; the
        // empty eighth piece means the string ends with one.
        Assert.All(lines.Take(6), l => Assert.EndsWith(" ", l));
        Assert.EndsWith("facilisi.", lines[6]);

        Assert.Equal(4, XElement.Parse(Utils.XMLString).Elements("member").Count());
        // Members sit on their own lines after two tabs.
        Assert.Contains("\n\t\t<member ", Utils.XMLString);
    }

    [Fact]
    public void SettingsValueIsOneInstance()
    {
        Assert.Same(Settings.Value, Settings.Value);
    }
}
