/*
 * Checks each Module1 conversion against fixed native values and checks that out-of-range inputs
 * throw, then runs the example program's entry point to confirm it exits with 1 on bad arguments.
 */
using System;
using System.ComponentModel;
using Enterprise.Eka.Interfaces.Licensing;
using Enterprise.Ksc.Integration.Interfaces;
using Xunit;

public class Module1Tests
{
    [Fact]
    public void KeyTypeToNative()
    {
        // Indexed by key type minus one: type 5 maps to 1, and types 6 and 7 both map to 6.
        int[] native = { 2, 3, 4, 5, 1, 6, 6 };
        for (int i = 1; i <= 7; i++)
            Assert.Equal(native[i - 1], (int)Module1.InteropConvert((LicenseKeyType)i));
        // Unknown (0) has no native counterpart and must be rejected.
        Assert.Throws<InvalidEnumArgumentException>(() => Module1.InteropConvert(LicenseKeyType.Unknown));
    }

    [Fact]
    public void ExpirationTypeToNativeEndDateType()
    {
        Assert.Equal(0, (int)Module1.InteropConvert(SubscriptionExpirationType.KeyExpiration));
        Assert.Equal(1, (int)Module1.InteropConvert(SubscriptionExpirationType.AfterStartDate));
        Assert.Equal(2, (int)Module1.InteropConvert(SubscriptionExpirationType.AfterActivation));
        Assert.Equal(3, (int)Module1.InteropConvert(SubscriptionExpirationType.Account));
        // One past the last declared member, so the mapping must reject it rather than pass the
        // number through.
        Assert.Throws<InvalidEnumArgumentException>(() => Module1.InteropConvert((SubscriptionExpirationType)4));
    }

    [Fact]
    public void StateToNative()
    {
        Assert.Equal(0, (int)Module1.InteropConvert(SubscriptionState.Active));
        Assert.Equal(1, (int)Module1.InteropConvert(SubscriptionState.Suspended));
        Assert.Equal(2, (int)Module1.InteropConvert(SubscriptionState.Unverified));
        Assert.Equal(3, (int)Module1.InteropConvert(SubscriptionState.Reserved));
        Assert.Throws<InvalidEnumArgumentException>(() => Module1.InteropConvert((SubscriptionState)4));
    }

    [Fact]
    public void StateReasonToNative()
    {
        Assert.Equal(0, (int)Module1.InteropConvert(SubscriptionStateReason.Unknown));
        Assert.Equal(1, (int)Module1.InteropConvert(SubscriptionStateReason.InvalidSignature));
        Assert.Equal(2, (int)Module1.InteropConvert(SubscriptionStateReason.ExceededAllowedNumDevices));
        Assert.Equal(3, (int)Module1.InteropConvert(SubscriptionStateReason.DifferentInstallationId));
        Assert.Equal(4, (int)Module1.InteropConvert(SubscriptionStateReason.RevokedLicense));
        Assert.Throws<InvalidEnumArgumentException>(() => Module1.InteropConvert((SubscriptionStateReason)5));
    }

    [Fact]
    public void DateToTime_t()
    {
        Assert.Equal(1796947200, Module1.DateTimeToTime_t(new DateTime(2026, 12, 11, 0, 0, 0, DateTimeKind.Utc)));
        // The same instant, written with a +02:00 offset and turned into machine-local time, must
        // give the same seconds, so the conversion has to honour the value's kind.
        Assert.Equal(1796947200, Module1.DateTimeToTime_t(DateTimeOffset.Parse("2026-12-11T02:00:00+02:00").LocalDateTime));
    }

    [Fact]
    public void SeverityToValue()
    {
        // Severity values are powers of two, not the enum's 0-based positions.
        Assert.Equal(1, Module1.KscEventSeverityToSeverityValue(KscEventSeverity.Info));
        Assert.Equal(2, Module1.KscEventSeverityToSeverityValue(KscEventSeverity.Warning));
        Assert.Equal(4, Module1.KscEventSeverityToSeverityValue(KscEventSeverity.Critical));
        Assert.Throws<ArgumentOutOfRangeException>(() => Module1.KscEventSeverityToSeverityValue((KscEventSeverity)3));
    }

    [Fact]
    public void ExampleReportsBadArguments()
    {
        // The example's top-level statements form an entry point that takes the argument array and
        // returns the exit code.
        var main = System.Reflection.Assembly.Load("Example").EntryPoint!;
        // With one argument the key type prints, then reading the second throws
        // IndexOutOfRangeException, which the example turns into 1.
        Assert.Equal(1, main.Invoke(null, new object[] { new[] { "5" } }));
        // All six are present, but the date fails DateTime.Parse with FormatException after four
        // lines have printed.
        Assert.Equal(1, main.Invoke(null, new object[] { new[] { "5", "Account", "Suspended", "RevokedLicense", "not a date", "Warning" } }));
    }
}
