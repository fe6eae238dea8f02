/*
 * Grid column whose new cells clone a DataGridViewDetailButtonCell template, under a fixed header.
 */
using System.Windows.Forms;

namespace BrateTro
{
    public class DataGridViewActionButtonColumn : DataGridViewColumn
    {
        public DataGridViewActionButtonColumn()
        {
            this.CellTemplate = new DataGridViewDetailButtonCell();
            this.HeaderText = "操作";
        }
    }
}
