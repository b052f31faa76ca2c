using System.Windows.Forms;

namespace GallaRel
{
    /// <summary>
    /// Splash shown on its own thread while option 3 activates a license.
    /// </summary>
    public partial class FormA : Form
    {
        public FormA()
        {
            InitializeComponent();
        }
    }
}
