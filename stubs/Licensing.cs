// Stand-in for the outside assembly Enterprise.Eka.Interfaces.Licensing: only the members that KscConnector names.
namespace Enterprise.Eka.Interfaces.Licensing
{
    public enum LicenseKeyType { Unknown }

    public enum SubscriptionExpirationType { KeyExpiration, AfterStartDate, AfterActivation, Account }

    public enum SubscriptionState { Active, Suspended, Unverified, Reserved }

    public enum SubscriptionStateReason { Unknown, InvalidSignature, ExceededAllowedNumDevices, DifferentInstallationId, RevokedLicense }
}
