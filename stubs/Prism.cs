// Stand-in for Prism (Prism.Core, Prism.Wpf, Prism.Unity): only what ViewDiscovery calls, handing the container's work on to Unity.
using Prism.Ioc;
using Prism.Regions;
using Prism.Unity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using Unity;

[assembly: XmlnsDefinition("http://prismlibrary.com/", "Prism.Unity")]
[assembly: XmlnsDefinition("http://prismlibrary.com/", "Prism.Regions")]
[assembly: XmlnsDefinition("http://prismlibrary.com/", "Prism.Mvvm")]

namespace Prism.Mvvm
{
    public class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }
            storage = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }

    public static class ViewModelLocator
    {
        public static readonly DependencyProperty AutoWireViewModelProperty = DependencyProperty.RegisterAttached(
            "AutoWireViewModel", typeof(bool), typeof(ViewModelLocator), new PropertyMetadata(false, OnAutoWireViewModelChanged));

        public static void SetAutoWireViewModel(DependencyObject view, bool value)
        {
            view.SetValue(AutoWireViewModelProperty, value);
        }

        private static void OnAutoWireViewModelChanged(DependencyObject view, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                Type viewType = view.GetType();
                // This stub always appends "Model" to the namespace-swapped view name, whereas
                // Prism appends "ViewModel" to names that do not end in "View".
                Type viewModelType = viewType.Assembly.GetType(viewType.FullName.Replace(".Views.", ".ViewModels.") + "Model");
                ((FrameworkElement)view).DataContext = PrismApplication.CurrentContainer.Resolve(viewModelType);
            }
        }
    }
}

namespace Prism.Commands
{
    public class DelegateCommand : ICommand
    {
        private readonly Action _executeMethod;

        public DelegateCommand(Action executeMethod)
        {
            _executeMethod = executeMethod;
        }

        public event EventHandler CanExecuteChanged
        {
            // Handlers are dropped here, so nothing is ever notified; Prism's DelegateCommand
            // raises this event from RaiseCanExecuteChanged.
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _executeMethod();
        }
    }
}

namespace Prism.Ioc
{
    public interface IContainerRegistry
    {
    }
}

namespace Prism.Regions
{
    public interface IRegionManager
    {
        void RegisterViewWithRegion(string regionName, Type viewType);
    }

    public class RegionManager : IRegionManager
    {
        public static readonly DependencyProperty RegionNameProperty = DependencyProperty.RegisterAttached(
            "RegionName", typeof(string), typeof(RegionManager), new PropertyMetadata(null, OnRegionNameChanged));

        // object, not ContentControl, so that a RegionManager builds where WPF is not loaded (the tests).
        private readonly Dictionary<string, object> _regions = new Dictionary<string, object>();
        private readonly Dictionary<string, Type> _views = new Dictionary<string, Type>();

        public static void SetRegionName(DependencyObject region, string value)
        {
            region.SetValue(RegionNameProperty, value);
        }

        public void RegisterViewWithRegion(string regionName, Type viewType)
        {
            // A second view type registered for the same region name replaces the first in this
            // stub, whereas Prism keeps every registered view.
            _views[regionName] = viewType;
            Show(regionName);
        }

        private static void OnRegionNameChanged(DependencyObject region, DependencyPropertyChangedEventArgs e)
        {
            var regionManager = (RegionManager)PrismApplication.CurrentContainer.Resolve<IRegionManager>();
            regionManager._regions[(string)e.NewValue] = region;
            regionManager.Show((string)e.NewValue);
        }

        private void Show(string regionName)
        {
            if (_regions.TryGetValue(regionName, out object region) && _views.TryGetValue(regionName, out Type viewType))
            {
                ((ContentControl)region).Content = PrismApplication.CurrentContainer.Resolve(viewType);
            }
        }
    }
}

namespace Prism.Unity
{
    public class UnityContainerExtension : IContainerRegistry
    {
        private readonly IUnityContainer _container = new UnityContainer();

        public UnityContainerExtension()
        {
            // The stub registers the region manager singleton in this constructor, while Prism's
            // UnityContainerExtension registers nothing itself and PrismApplication adds the
            // region types.
            _container.RegisterSingleton<IRegionManager, RegionManager>();
        }

        public T Resolve<T>()
        {
            return _container.Resolve<T>();
        }

        public object Resolve(Type type)
        {
            return _container.Resolve(type);
        }
    }

    public abstract class PrismApplication : Application
    {
        protected UnityContainerExtension Container { get; private set; }

        internal static UnityContainerExtension CurrentContainer
        {
            get { return ((PrismApplication)Current).Container; }
        }

        protected abstract Window CreateShell();

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            Container = new UnityContainerExtension();
            RegisterTypes(Container);
            MainWindow = CreateShell();
            MainWindow.Show();
        }
    }
}
