// Stand-in for KSC's native licensing interop (KLLIC): KscConnector only casts numbers to these types.
namespace KLLIC
{
    public enum KeyType { }

    public enum SubscriptionEndDateType { }

    public enum SubscriptionState { }

    public enum SubscriptionStateReason { }
}
