/*
 * Parses six command-line arguments in order, passes each through a Module1 conversion and prints
 * the numeric result, returning exit code 0, or 1 when an argument is missing or rejected.
 */
using System;
using Enterprise.Eka.Interfaces.Licensing;
using Enterprise.Ksc.Integration.Interfaces;

try
{
    // Parsed as a number because LicenseKeyType names only Unknown.
    Console.WriteLine($"key type: {(int)Module1.InteropConvert((LicenseKeyType)int.Parse(args[0]))}");
    Console.WriteLine($"end date type: {(int)Module1.InteropConvert(Enum.Parse<SubscriptionExpirationType>(args[1]))}");
    Console.WriteLine($"state: {(int)Module1.InteropConvert(Enum.Parse<SubscriptionState>(args[2]))}");
    Console.WriteLine($"state reason: {(int)Module1.InteropConvert(Enum.Parse<SubscriptionStateReason>(args[3]))}");
    Console.WriteLine($"time_t: {Module1.DateTimeToTime_t(DateTime.Parse(args[4]))}");
    Console.WriteLine($"severity: {Module1.KscEventSeverityToSeverityValue(Enum.Parse<KscEventSeverity>(args[5]))}");
}
catch (Exception e) when (e is ArgumentException or FormatException or OverflowException or IndexOutOfRangeException)
{
    // Results printed before the failing argument stay on the output.
    Console.WriteLine(e.Message);
    return 1;
}
return 0;
