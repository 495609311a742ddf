using System.Windows.Forms;

namespace TaldeLix
{
    public partial class DownloadLoading : Form
    {
        public DownloadLoading()
        {
            InitializeComponent();
        }
    }
}
