/*
 * Holds a company's name, employee count and founding date as freely settable values.
 */
using System;

public class Company
{
    private string name;
    private int employeeCount;
    private DateTime dateFounded;

    /// <summary>
    /// Stores arguments unchecked, so null names or negative counts are kept as given.
    /// </summary>
    public Company(string companyName, int numEmployees, DateTime date)
    {
        this.Name = companyName;
        this.NumberOfEmployees = numEmployees;
        this.FoundationDate = date;
    }

    public string Name { get => name; set => name = value; }
    public int NumberOfEmployees { get => employeeCount; set => employeeCount = value; }
    public DateTime FoundationDate { get => dateFounded; set => dateFounded = value; }
}
