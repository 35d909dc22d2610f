namespace Galtefen.PowerShell.Framework
{
    /// <summary>
    /// Which URL prefix of PublicConst a call goes under.
    /// </summary>
    public enum MgmtApiUrlPrefix
    {
        PublicApi,
        Jmx,
        InnerApi
    }
}
