// Stand-in for the grid library that the program names, which no package registry here serves:
// own code written from the program's calls, holding only the members that it calls.
[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.componentone.com/winfx/2006/xaml", "C1.WPF.DataGrid")]

namespace C1.WPF.DataGrid
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media;

    /// <summary>
    /// Shows its items as a table: a header of the item type's public property names, then a row
    /// per item with a cell per property.
    /// </summary>
    public class C1DataGrid : ContentControl
    {
        private IEnumerable itemsSource;

        public List<DataGridRow> Rows { get; } = new List<DataGridRow>();

        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                itemsSource = value;
                Rows.Clear();
                UniformGrid table = new UniformGrid();
                foreach (object item in value)
                {
                    PropertyInfo[] properties = item.GetType().GetProperties();
                    if (Rows.Count == 0)
                    {
                        table.Columns = properties.Length;
                        foreach (PropertyInfo property in properties)
                        {
                            table.Children.Add(new TextBlock { Text = property.Name });
                        }
                    }

                    List<DataGridCellPresenter> cells = properties
                        .Select(p => new DataGridCellPresenter { Content = p.GetValue(item) }).ToList();
                    cells.ForEach(cell => table.Children.Add(cell));
                    Rows.Add(new DataGridRow(cells));
                }

                Content = new ScrollViewer { Content = table };
            }
        }
    }

    /// <summary>
    /// One row of the grid: the cells of one item.
    /// </summary>
    public class DataGridRow
    {
        private readonly List<DataGridCellPresenter> cells;
        private Style cellStyle;

        internal DataGridRow(List<DataGridCellPresenter> cells)
        {
            this.cells = cells;
        }

        public Style CellStyle
        {
            get { return cellStyle; }
            set
            {
                cellStyle = value;
                cells.ForEach(cell => cell.Style = value);
            }
        }
    }

    /// <summary>
    /// One cell: its value over its Background, in its Foreground.
    /// </summary>
    public class DataGridCellPresenter : ContentControl
    {
        static DataGridCellPresenter()
        {
            BackgroundProperty.OverrideMetadata(typeof(DataGridCellPresenter),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            drawingContext.DrawRectangle(Background, null, new Rect(RenderSize));
        }
    }
}
