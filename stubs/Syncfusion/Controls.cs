// Stand-in for the Syncfusion WPF controls (not served here; paid licence). Each control derives
// from the nearest WPF control and adds only the properties that the program sets or reads.
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Syncfusion.XlsIO;
using Syncfusion.XlsIO.Implementation;

[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.Windows.Tools.Controls")]
[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.Windows.Shared")]
[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.UI.Xaml.Grid")]
[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.UI.Xaml.Spreadsheet")]

namespace Syncfusion.Windows.Tools.Controls
{
    public enum SizeFormType { Large, Small, ExtraSmall }

    public enum CloseButtons { Hide, Individual, Common }

    /// <summary>
    /// A window that shows its <see cref="StatusBar"/> below its content.
    /// </summary>
    public class RibbonWindow : Window
    {
        public static readonly DependencyProperty StatusBarProperty =
            DependencyProperty.Register(nameof(StatusBar), typeof(RibbonStatusBar), typeof(RibbonWindow));

        public RibbonWindow()
        {
            var panel = new FrameworkElementFactory(typeof(DockPanel));
            panel.SetValue(Panel.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            var statusBar = new FrameworkElementFactory(typeof(ContentPresenter));
            statusBar.SetValue(DockPanel.DockProperty, Dock.Bottom);
            statusBar.SetValue(ContentPresenter.ContentProperty, new TemplateBindingExtension(StatusBarProperty));
            panel.AppendChild(statusBar);
            panel.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));
            Template = new ControlTemplate(typeof(RibbonWindow)) { VisualTree = panel };
        }

        public RibbonStatusBar StatusBar
        {
            get => (RibbonStatusBar)GetValue(StatusBarProperty);
            set => SetValue(StatusBarProperty, value);
        }
    }

    public class RibbonStatusBar : ItemsControl
    {
    }

    public class Ribbon : TabControl
    {
        /// <summary>The stand-in has no backstage, so there is no button for it.</summary>
        public Button BackStageButton { get; set; }
    }

    /// <summary>
    /// A tab whose children, the ribbon bars, stand side by side.
    /// </summary>
    [ContentProperty(nameof(Items))]
    public class RibbonTab : TabItem
    {
        private readonly StackPanel _bars = new StackPanel { Orientation = Orientation.Horizontal };

        public RibbonTab()
        {
            Content = _bars;
        }

        public UIElementCollection Items => _bars.Children;

        public string Caption
        {
            get => Header as string;
            set => Header = value;
        }

        public bool IsChecked
        {
            get => IsSelected;
            set => IsSelected = value;
        }
    }

    public class RibbonBar : HeaderedItemsControl
    {
    }

    public class RibbonButton : Button
    {
        public object Label
        {
            get => Content;
            set => Content = value;
        }

        public SizeFormType SizeForm { get; set; }
    }

    public class DropDownButton : MenuItem
    {
        public object Label
        {
            get => Header;
            set => Header = value;
        }

        public SizeFormType SizeForm { get; set; }
    }

    public class DropDownMenuItem : MenuItem
    {
    }

    public class TabControlExt : TabControl
    {
        public CloseButtons CloseButtonType { get; set; }
        public bool ShowTabListContextMenu { get; set; }
    }

    public class TabItemExt : TabItem
    {
    }
}

namespace Syncfusion.Windows.Shared
{
    public class SfTextBoxExt : TextBox
    {
    }
}

namespace Syncfusion.UI.Xaml.Grid
{
    public enum GridLengthUnitType { None, Auto, Star }

    public class SfDataGrid : DataGrid
    {
        private object _itemsSource;

        public GridLengthUnitType ColumnSizer { get; set; }

        /// <summary>
        /// The source as it was set, such as a DataTable, which the grid shows through its view.
        /// </summary>
        public new object ItemsSource
        {
            get => _itemsSource;
            set
            {
                _itemsSource = value;
                base.ItemsSource = value is DataTable table ? table.DefaultView : value as IEnumerable;
            }
        }

        /// <summary>
        /// Binds each generated column to its property itself, so that a column name such as
        /// "Namemg/l" or "Wasserbenutzung (l/s)" is not read as a binding path.
        /// </summary>
        protected override void OnAutoGeneratingColumn(DataGridAutoGeneratingColumnEventArgs e)
        {
            if (e.Column is DataGridBoundColumn column)
                column.Binding = new Binding { Path = new PropertyPath("(0)", e.PropertyDescriptor) };
            base.OnAutoGeneratingColumn(e);
        }
    }
}

namespace Syncfusion.UI.Xaml.Spreadsheet
{
    /// <summary>
    /// Shows the cells of the active sheet of its workbook, where an edit changes the cell. It
    /// starts with an empty workbook.
    /// </summary>
    public class SfSpreadsheet : DataGrid
    {
        public SfSpreadsheet()
        {
            Open(new WorkbookImpl(new WorksheetImpl(new List<string[]>())));
        }

        public IWorkbook Workbook { get; private set; }
        public IWorksheet ActiveSheet => Workbook.ActiveSheet;

        public void Open(IWorkbook workbook)
        {
            Workbook = workbook;
            ItemsSource = ((WorksheetImpl)ActiveSheet).Cells.DefaultView;
        }
    }
}
