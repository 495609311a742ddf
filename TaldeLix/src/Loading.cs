using System.Windows.Forms;

namespace TaldeLix
{
    public partial class Loading : Form
    {
        public Loading()
        {
            InitializeComponent();
        }
    }
}
