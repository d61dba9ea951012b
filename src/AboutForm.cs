using System.Reflection;
using System.Windows.Forms;

namespace SmartEnergySaver
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();

            // The same "major.minor.build" form as PluginForm.AppVersion.
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
        }
    }
}
