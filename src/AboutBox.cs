/*
 * Shows the executing assembly's name in the title and first label and its version after "Version
 * " in the second, once InitializeComponent has created the labels.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Event_Monitor
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();

            // name and version come from the assembly...
            AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
            Text = String.Format("About {0}", assemblyName.Name);
            _labelProductName.Text = assemblyName.Name;
            _labelVersion.Text = String.Format("Version {0}", assemblyName.Version);
        }
    }
}
