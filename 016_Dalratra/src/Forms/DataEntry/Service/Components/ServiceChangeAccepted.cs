namespace Dalratra.Forms.DataEntry.Service.Components
{
    /// <summary>A service item was accepted on a service screen.</summary>
    public delegate void ServiceChangeAccepted(ServiceItem e);
}
