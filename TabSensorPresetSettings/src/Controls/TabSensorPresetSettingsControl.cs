/*
 * Hosts the designer-built layout and, once InitializeComponent has created the child controls,
 * passes the control to xmlResourceManager.SetResources.
 */
using System.Windows.Forms;
using GlobalReference;
using InterfaceImplement.Implement;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace TabSensorPresetSettings.Controls
{
    public partial class TabSensorPresetSettingsControl : UserControl
    {
        public TabSensorPresetSettingsControl()
        {
            InitializeComponent();
            xmlResourceManager.SetResources(this);
        }
    }
}
