// Stand-in for Syncfusion's TileViewControl: only what GridView.xaml uses, each item shown as a plain tile.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.Windows.Shared")]

namespace Syncfusion.Windows.Shared
{
    public class TileViewControl : ItemsControl
    {
        public static readonly DependencyProperty HeaderTemplateProperty =
            DependencyProperty.Register("HeaderTemplate", typeof(DataTemplate), typeof(TileViewControl));

        public DataTemplate HeaderTemplate
        {
            get { return (DataTemplate)GetValue(HeaderTemplateProperty); }
            set { SetValue(HeaderTemplateProperty, value); }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            // Each item is wrapped in a plain GroupBox here, whereas Syncfusion's control uses its
            // own TileViewItem containers.
            return new GroupBox();
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            var tile = (GroupBox)element;
            tile.Header = item;
            tile.HeaderTemplate = HeaderTemplate;
            tile.Content = item;
            tile.ContentTemplate = ItemTemplate;
        }
    }
}
