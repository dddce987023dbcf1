/*
 * Supplies fixed sample data for a debugger demo: a DataSet parsed from embedded XML, a long
 * multi-line text, an XML documentation fragment and a contact object. The strings are static
 * fields set once when the type is initialized, while each Load method builds a new object on
 * every call, so callers never share instances.
 */
using System;
using System.IO;
using System.Data;

public class Utils
{
    /// <summary>
    /// Verbatim XML with repeated Books and Review elements, which become two tables when read
    /// without a schema; rows relate only through matching ISBN text because nothing declares a key
    /// or relation, so the repeated ISBN in two Books rows loads as two separate rows.
    /// </summary>
    private static string DSString = @"<NewDataSet>
  <Books>
    <ISBN>1861003323</ISBN>
    <Date>2000-03-01</Date>
    <Name>Ashby</Name>
  </Books>
  <Books>
    <ISBN>1861003315</ISBN>
    <Date>2001-10-22</Date>
    <Name>Corwin</Name>
  </Books>
  <Books>
    <ISBN>1861003382</ISBN>
    <Date>1999-07-15</Date>
    <Name>Delano</Name>
  </Books>
  <Books>
    <ISBN>1861003382</ISBN>
    <Date>1998-11-09</Date>
    <Name>Everett</Name>
  </Books>
  <Review>
    <ISBN>1861003323</ISBN>
    <Rating>123</Rating>
  </Review>
  <Review>
    <ISBN>1861003315</ISBN>
    <Rating>123</Rating>
  </Review>
  <Review>
    <ISBN>1861003382</ISBN>
    <Rating>123</Rating>
  </Review>
</NewDataSet>";

    /// <summary>
    /// The verbatim string keeps its embedded line breaks and ends with a trailing newline, giving
    /// a multi-line value to inspect.
    /// </summary>
    public static string LongString = @"Lorem ipsum dolor sit amet, consectetuer adipiscing elit, 
sed diam nonummy nibh euismod tincidunt ut laoreet dolore magna aliquam erat volutpat. 
Ut wisi enim ad minim veniam, quis nostrud exerci tation 
ullamcorper suscipit lobortis nisl ut aliquip ex ea commodo consequat. Duis autem 
vel eum iriure dolor in hendrerit in vulputate velit esse molestie consequat, vel illum 
dolore eu feugiat nulla facilisis at vero eros et accumsan et iusto odio dignissim qui 
blandit praesent luptatum zzril delenit augue duis dolore te feugait nulla facilisi.
";

    /// <summary>
    /// Doubled quotes are the verbatim-string escape for one quote character inside the attribute
    /// values.
    /// </summary>
    public static string XMLString = @"<members>
            <member name=""M:System.Data.SqlXml.DBObject.#ctor"">
			<summary>Constructs an object of DBObject class.</summary>
		</member>
		<member name=""M:System.Data.SqlXml.DBObject.Retrieve(System.Data.IDbConnection)"">
			<summary>Retrieves value from the database from the specified column in a specified table using the path expression.</summary>
			<returns>This method returns results as a T:Microsoft.VisualStudio.Data.DataReader.</returns>
			<param name=""connection"">An T:System.Data.IDbConnection used to connect to the database.</param>
		</member>
		<member name=""M:System.Data.SqlXml.DBObject.Retrieve(System.IO.Stream,System.Data.IDbConnection)"">
			<summary>Retrieves value from the database from the specified column in a specified table using the path expression.</summary>
			<param name=""connection"">An T:System.Data.IDbConnection used to connect to the database.</param>
			<param name=""stream"">The stream where the retrieved value is copied. </param>
		</member>
		<member name=""M:System.Data.SqlXml.DBObject.Retrieve(System.Xml.Query.XmlArgumentList,System.Data.IDbConnection)"">
			<summary>Retrieves value from the database from the specified column in a specified table using the path expression.</summary>
			<returns>This method returns results as a T:Microsoft.VisualStudio.Data.DataReader.</returns>
			<param name=""connection"">An T:System.Data.IDbConnection used to connect to the database.</param>
			<param name=""argumentList"">List of argument values to use if necessary. </param>
		</member>
    </members>";
    
    public static DataSet LoadDataSet()
    {
        DataSet ds = new DataSet();
        // With no schema loaded first, ReadXml infers tables and columns from the element
        // structure; malformed XML in the source string would throw here.
        ds.ReadXml(new StringReader(DSString));

        return ds;
    }

    /// <summary>
    /// The Company is built first because the contact constructor takes it as an argument.
    /// </summary>
    public static CompanyContact LoadContact()
    {
        Company fabrikam = new Company("Foo Enterprises", 15, new DateTime(1999, 12, 1));
        CompanyContact joe = new CompanyContact("Joe Tester", fabrikam, new DateTime(2002, 12, 15));

        return joe;
    }
}
