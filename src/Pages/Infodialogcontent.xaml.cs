using System.Windows.Controls;

namespace SecureEraseTool.Pages
{
    /// <summary>
    /// The content of each message dialog: an image beside its text.
    /// </summary>
    public partial class Infodialogcontent : UserControl
    {
        public Infodialogcontent()
        {
            InitializeComponent();
        }
    }
}
