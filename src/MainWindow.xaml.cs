/*
 * Fills a window's grid with eight sample employee records and colors its rows in alternating
 * bands. The constructor builds the list, binds it to the grid as its items source, and only then
 * applies styling, because the styling loop walks the grid's existing rows. Rows added after that
 * call get no style from it.
 */
namespace Test
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Backing list for the grid; the constructor fills it and passes it to the grid as its
        /// items source.
        /// </summary>
        List<Employee> emp = new List<Employee>();

        public MainWindow()
        {
            InitializeComponent();
            emp.Add(new Employee
            {
                ID = 101,
                Name = "John",
                Department = "Dev Tools",
                Location = "US",
                IsActive = true
            });
            emp.Add(new Employee
            {
                ID = 102,
                Name = "Mike",
                Department = "Development",
                Location = "UK",
                IsActive = false
            });
            emp.Add(new Employee
            {
                ID = 103,
                Name = "Fuller",
                Department = "R&D",
                Location = "US",
                IsActive = true
            });
            emp.Add(new Employee
            {
                ID = 104,
                Name = "Lilly",
                Department = "HR",
                Location = "Japan",
                IsActive = false
            });
            emp.Add(new Employee
            {
                ID = 105,
                Name = "Prabhat",
                Department = "Accounts",
                Location = "India",
                IsActive = false
            });
            emp.Add(new Employee
            {
                ID = 106,
                Name = "Richa",
                Department = "HR",
                Location = "India",
                IsActive = true
            });
            emp.Add(new Employee
            {
                ID = 107,
                Name = "Miller",
                Department = "Dev Tools",
                Location = "US",
                IsActive = false
            });
            emp.Add(new Employee
            {
                ID = 108,
                Name = "Sam",
                Department = "Dev Tools",
                Location = "UK",
                IsActive = false
            });
            // Must precede DataGridStyling, which counts the grid's rows at the time it runs.
            c1DataGrid.ItemsSource = emp;
            DataGridStyling();
        }
        /// <summary>
        /// Gives each row a cell style chosen by the parity of its index. For example, row 0 (ID
        /// 101) gets indigo and row 1 (ID 102) gets indian red. Both colors use white text.
        /// </summary>
        private void DataGridStyling() //to give alternate row styling
        {
            for (int i = 0; i < c1DataGrid.Rows.Count; i++)
            {
                // A new style per row, targeting the cell presenter, so it applies to every cell
                // in that one row.
                Style dc = new Style(typeof(C1.WPF.DataGrid.DataGridCellPresenter));
                if (i % 2 == 0)
                {
                    dc.Setters.Add(new Setter(BackgroundProperty, Brushes.Indigo));
                    dc.Setters.Add(new Setter(ForegroundProperty, Brushes.White));
                }
                else
                {
                    dc.Setters.Add(new Setter(BackgroundProperty, Brushes.IndianRed));
                    dc.Setters.Add(new Setter(ForegroundProperty, Brushes.White));
                }

                // Setting CellStyle on the row, not the grid, lets neighboring rows carry
                // different styles.
                c1DataGrid.Rows[i].CellStyle = dc;

            }
        }
    }
}
