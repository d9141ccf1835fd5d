namespace pribeRel.Services.Connectivity.Contract
{
    /// <summary>
    /// Watches the device's network connection.
    /// </summary>
    public interface IConnectionMonitor
    {
    }
}
