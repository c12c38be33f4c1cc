/*
 * Console entry point that prints one fact, fetched through the SOAP client with a call that
 * blocks until the reply arrives.
 */
using System;

public class DailyFact
{
    public string GetDailyFact()
    {
        DotnetDailyFact service = new DotnetDailyFact();
        return service.GetDotnetDailyFact();
    }

    private static void Main()
    {
        DailyFact daily = new DailyFact();
        Console.WriteLine(daily.GetDailyFact());
    }
}
