using System;

class DataTipsDemo
{
    static void Main()
    {
        // Just for fun
        DateTime dt = DateTime.Now;

        // set a breakpoint here, and you can inspect dt, to see how DataTips displays a DateTime

        var ds = Utils.LoadDataSet();
        // Nothing reads these locals; they exist only to be inspected at a breakpoint.
        string myLongString = Utils.LongString;

        // Just some other long, multi-lined strings
        string myXMLString = Utils.XMLString;

        CompanyContact cc = Utils.LoadContact();
    }
}
