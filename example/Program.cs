/*
 * Shows how string, double and DateTime values convert implicitly into the library's field types,
 * which then print through their own ToString overloads.
 */
using System;
using RENBEMEX.OMS.DataTypes;

// A caller of the data-types library: builds fields from input and shows them.
class Program
{
    static void Main()
    {
        OMSClientID clientID = "cli0012345678";
        OMSEntityName entityName = "Renbemex Broking Ltd";
        Console.WriteLine("Client ID   : " + clientID + " (ToDBString " + clientID.ToDBString() + ")");
        Console.WriteLine("Entity name : " + entityName);

        // The double literal converts implicitly to OMSValue, and the "AL" format goes in with a
        // null format provider.
        OMSValue turnover = 123456789.5;
        Console.WriteLine("Turnover AL : " + turnover.ToString("AL", null));

        DateTime tradeTime = new DateTime(2024, 3, 15, 13, 45, 30);
        // DateTime converts to OMSTimeStamp and back, so the output can be compared with
        // tradeTime.
        OMSTimeStamp stamp = tradeTime;
        DateTime back = stamp;
        Console.WriteLine("Timestamp   : " + stamp.TimeStamp + " seconds = " + stamp + ", back to DateTime " + back.ToString("s"));

        // Concatenation prints each wrapper through its own ToString.
        Console.WriteLine("Option type : " + new OPTIONTYPEWrapper(OPTIONTYPE.CALL_EUROPEAN) + ", " + new OPTIONTYPEWrapper(OPTIONTYPE.NOTAPPLICABLE));
        Console.WriteLine("Buy/sell    : " + new BUYSELLINDICATORWrapper(BUYSELLINDICATOR.BUY) + ", " + new BUYSELLINDICATORWrapper(BUYSELLINDICATOR.SELL));
    }
}
