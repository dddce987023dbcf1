/*
 * Records a contact's name, current company and last contact date, all changeable later.
 */
using System;

public class CompanyContact
{
    private string name;
    private Company currentCompany;
    private DateTime lastContactDate;

    public CompanyContact(string theName, Company theCompany, DateTime lastDate)
    {
        this.Name = theName;
        this.CurrentCompany = theCompany;
        this.LastContactDate = lastDate;
    }

    public string Name { get => name; set => name = value; }
    /// <summary>
    /// Holds a reference to the shared Company object, so its later changes show here.
    /// </summary>
    public Company CurrentCompany { get => currentCompany; set => currentCompany = value; }
    public DateTime LastContactDate { get => lastContactDate; set => lastContactDate = value; }
}
