// Stand-in for the SunnyUI library's grid and its column helpers, on the WinForms DataGridView.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIDataGridView : DataGridView
    {
        public bool ShowRect { get; set; }

        public int SelectedIndex
        {
            get => CurrentRow?.Index ?? -1;
            set
            {
                if (value >= 0 && value < Rows.Count)
                {
                    Rows[value].Selected = true;
                }
                else
                {
                    ClearSelection();
                }
            }
        }
    }

    public static class UIDataGridViewHelper
    {
        public static DataGridViewColumn AddColumn(this DataGridView grid, string headerText, string dataPropertyName, int fillWeight, DataGridViewContentAlignment alignment, bool readOnly)
        {
            var column = new DataGridViewTextBoxColumn { HeaderText = headerText, Name = dataPropertyName, DataPropertyName = dataPropertyName, FillWeight = fillWeight, ReadOnly = readOnly };
            column.DefaultCellStyle.Alignment = alignment;
            grid.Columns.Add(column);
            return column;
        }

        public static DataGridViewColumn AddButtonColumn(this DataGridView grid, string headerText, string name, int fillWeight, bool readOnly)
        {
            var column = new DataGridViewButtonColumn { HeaderText = headerText, Name = name, Text = headerText, UseColumnTextForButtonValue = true, FillWeight = fillWeight, ReadOnly = readOnly };
            grid.Columns.Add(column);
            return column;
        }

        public static DataGridViewColumn SetFixedMode(DataGridViewColumn column, int width)
        {
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            column.Width = width;
            return column;
        }

        public static void ClearAll(this DataGridView grid)
        {
            grid.DataSource = null;
            grid.Rows.Clear();
            grid.Columns.Clear();
        }
    }
}
