/*
 * Code-behind for the grid view, which only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace ViewDiscovery.Views
{
    public partial class GridView : UserControl
    {
        public GridView()
        {
            InitializeComponent();
        }
    }
}
