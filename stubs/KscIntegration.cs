// Stand-in for the outside assembly Enterprise.Ksc.Integration.Interfaces: only the members that KscConnector names.
namespace Enterprise.Ksc.Integration.Interfaces
{
    public enum KscEventSeverity { Info, Warning, Critical }
}
