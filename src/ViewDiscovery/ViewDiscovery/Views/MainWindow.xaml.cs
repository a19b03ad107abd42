/*
 * Shell window that, once its XAML loads, asks Prism to place GridView into ContentRegion when
 * that region is created.
 */
using Prism.Regions;
using System.Windows;

namespace ViewDiscovery.Views
{
    public partial class MainWindow : Window
    {
        public MainWindow(IRegionManager regionManager)
        {
            InitializeComponent();
            regionManager.RegisterViewWithRegion("ContentRegion", typeof(GridView));
        }
    }
}
