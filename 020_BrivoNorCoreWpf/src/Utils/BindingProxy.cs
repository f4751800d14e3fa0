using System.Windows;

namespace BrivoNor.Core.Wpf.Utils
{
    /// <summary>
    /// Resource object that carries a DataContext (DataSource) to places that do not inherit it,
    /// e.g. bindings in context menus or column definitions: {Binding DataSource.X, Source={StaticResource DataContextProxy}}.
    /// </summary>
    public class BindingProxy : Freezable
    {
        public static readonly DependencyProperty DataSourceProperty =
            DependencyProperty.Register("DataSource", typeof(object), typeof(BindingProxy), new PropertyMetadata(null));

        public object DataSource
        {
            get { return GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        protected override Freezable CreateInstanceCore()
        {
            return new BindingProxy();
        }
    }
}
