using System;
using System.ComponentModel;
using Enterprise.Eka.Interfaces.Licensing;
using Enterprise.Ksc.Integration.Interfaces;

internal class Module1
{
    // Summary:
    //     Translates managed license key type to the native one.
    //
    // Parameters:
    //   keyType:
    //     Managed license key type.
    //
    // Returns:
    //     Native license key type.
    //
    // Exceptions:
    //   System.ComponentModel.InvalidEnumArgumentException:
    //     Unexpected keyType value.
    internal static KLLIC.KeyType InteropConvert(LicenseKeyType keyType)
    {
        // The managed and native numbers differ: 5 maps to 1, 1 through 4 shift up by one, and
        // both 6 and 7 map to 6.
        switch (keyType)
        {
        // Unknown has no native counterpart and falls through to the same throw as undefined
        // values.
        case LicenseKeyType.Unknown:
            break;
        case (LicenseKeyType)1:
            return (KLLIC.KeyType)2;
        case (LicenseKeyType)2:
            return (KLLIC.KeyType)3;
        case (LicenseKeyType)3:
            return (KLLIC.KeyType)4;
        case (LicenseKeyType)4:
            return (KLLIC.KeyType)5;
        case (LicenseKeyType)5:
            return (KLLIC.KeyType)1;
        case (LicenseKeyType)6:
        case (LicenseKeyType)7:
            return (KLLIC.KeyType)6;
        }
        throw new InvalidEnumArgumentException($"Unexpected keyType value: {(int)keyType}");
    }

    // Summary:
    //     Translates managed subscription end date type to the native one.
    //
    // Parameters:
    //   expirationType:
    //     Managed subscription end date type.
    //
    // Returns:
    //     Native subscription end date type.
    //
    // Exceptions:
    //   System.ComponentModel.InvalidEnumArgumentException:
    //     Unexpected expirationType value.
    internal static KLLIC.SubscriptionEndDateType InteropConvert(SubscriptionExpirationType expirationType)
    {
        // Any value outside these four names, including an undefined cast, reaches the throw
        // below.
        switch (expirationType)
        {
        case SubscriptionExpirationType.KeyExpiration:
            return (KLLIC.SubscriptionEndDateType)0;
        case SubscriptionExpirationType.AfterStartDate:
            return (KLLIC.SubscriptionEndDateType)1;
        case SubscriptionExpirationType.AfterActivation:
            return (KLLIC.SubscriptionEndDateType)2;
        case SubscriptionExpirationType.Account:
            return (KLLIC.SubscriptionEndDateType)3;
        }
        throw new InvalidEnumArgumentException($"Unexpected expirationType value: {(int)expirationType}");
    }

    // Summary:
    //     Translates managed subscription state to the native one.
    //
    // Parameters:
    //   state:
    //     Managed subscription state.
    //
    // Returns:
    //     Native subscription state.
    //
    // Exceptions:
    //   System.ComponentModel.InvalidEnumArgumentException:
    //     Unexpected state value.
    internal static KLLIC.SubscriptionState InteropConvert(SubscriptionState state)
    {
        // The default branch also catches undefined casts such as (SubscriptionState)4.
        switch (state)
        {
        case SubscriptionState.Active:
            return (KLLIC.SubscriptionState)0;
        case SubscriptionState.Suspended:
            return (KLLIC.SubscriptionState)1;
        case SubscriptionState.Unverified:
            return (KLLIC.SubscriptionState)2;
        case SubscriptionState.Reserved:
            return (KLLIC.SubscriptionState)3;
        default:
            throw new InvalidEnumArgumentException($"Unexpected state value: {(int)state}");
        }
    }

    // Summary:
    //     Translates managed subscription state reason to the native one.
    //
    // Parameters:
    //   stateReason:
    //     Managed subscription state reason.
    //
    // Returns:
    //     Native subscription state reason.
    //
    // Exceptions:
    //   System.ComponentModel.InvalidEnumArgumentException:
    //     Unexpected stateReason value.
    internal static KLLIC.SubscriptionStateReason InteropConvert(SubscriptionStateReason stateReason)
    {
        switch (stateReason)
        {
        case SubscriptionStateReason.Unknown:
            return (KLLIC.SubscriptionStateReason)0;
        case SubscriptionStateReason.InvalidSignature:
            return (KLLIC.SubscriptionStateReason)1;
        case SubscriptionStateReason.ExceededAllowedNumDevices:
            return (KLLIC.SubscriptionStateReason)2;
        case SubscriptionStateReason.DifferentInstallationId:
            return (KLLIC.SubscriptionStateReason)3;
        case SubscriptionStateReason.RevokedLicense:
            return (KLLIC.SubscriptionStateReason)4;
        default:
            throw new InvalidEnumArgumentException($"Unexpected stateReason value: {(int)stateReason}");
        }
    }

    // Summary:
    //     Converts a DateTime value to a time_t (seconds) value.
    //
    // Parameters:
    //   date:
    //     Date value.
    //
    // Returns:
    //     Seconds.
    internal static int DateTimeToTime_t(DateTime date)
    {
        // Local and Unspecified kinds are first shifted to UTC, and fractional seconds are
        // truncated by the int cast. For example, 2026-12-11T00:00:00Z gives 20798 days times
        // 86400, which is 1796947200.
        return (int)(date.ToUniversalTime() - DateTime.UnixEpoch).TotalSeconds;
    }

    /// <summary>
    /// Severity uses 1, 2 and 4 rather than consecutive numbers, so Critical is 4, not 3.
    /// </summary>
    internal static int KscEventSeverityToSeverityValue(KscEventSeverity severity)
    {
        switch (severity)
        {
        case KscEventSeverity.Info:
            return 1;
        case KscEventSeverity.Warning:
            return 2;
        case KscEventSeverity.Critical:
            return 4;
        default:
            // This throws ArgumentOutOfRangeException, not the InvalidEnumArgumentException the
            // other converters throw, and the tests expect exactly this type.
            throw new ArgumentOutOfRangeException("Unexpected Severity value.");
        }
    }
}
