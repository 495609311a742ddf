using System.Windows.Forms;

namespace TaldeLix
{
    public partial class Loading : Form
    {
        public Loading()
        {
            InitializeComponent();
        }

        /// <summary>The same form with another text.</summary>
        protected Loading(string text) : this()
        {
            label1.Text = text;
        }
    }
}
