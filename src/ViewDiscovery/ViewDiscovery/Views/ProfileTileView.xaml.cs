/*
 * Code-behind for the profile tile control, which only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace ViewDiscovery.Views
{
    public partial class ProfileTileView : UserControl
    {
        public ProfileTileView()
        {
            InitializeComponent();
        }
    }
}
