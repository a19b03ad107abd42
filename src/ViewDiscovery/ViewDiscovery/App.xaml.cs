/*
 * Starts the Prism application on the Unity container: the container resolves MainWindow as the
 * shell, and no extra types are registered.
 */
using ViewDiscovery.Views;
using Prism.Ioc;
using Prism.Unity;
using System.Windows;

namespace ViewDiscovery
{
    public partial class App : PrismApplication
    {
        protected override Window CreateShell()
        {
            return Container.Resolve<MainWindow>();
        }

        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
        }
    }
}
