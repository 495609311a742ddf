namespace TaldeLix
{
    /// <summary>The Loading form, telling of the newest version's download.</summary>
    public class DownloadLoading : Loading
    {
        public DownloadLoading() : base("Downloading the newest version, please wait...")
        {
        }
    }
}
