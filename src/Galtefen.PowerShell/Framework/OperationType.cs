namespace Galtefen.PowerShell.Framework
{
    /// <summary>
    /// Where Move-GallatecVm sends a VM. Origin comes first, so an unbound Destination is not Cloud.
    /// </summary>
    public enum OperationType
    {
        Origin,
        Cloud
    }
}
