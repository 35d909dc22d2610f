/*
 * Settings bag holding a storage spec, a disk encryption key and an encrypt flag.
 */
namespace Galtefen.PowerShell.Framework
{
    public class PrepareDetachInfo
    {
        public string StorageSpec { get; set; }
        public string DiskEncryptionKey { get; set; }
        public bool EncryptDisk { get; set; }
    }
}
