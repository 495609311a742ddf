using System.Windows.Forms;

namespace TaldeLix
{
    public partial class Downloadloding : Form
    {
        public Downloadloding()
        {
            InitializeComponent();
        }
    }
}
