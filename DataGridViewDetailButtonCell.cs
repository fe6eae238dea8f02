using System.Windows.Forms;

namespace BrateTro
{
    /// <summary>
    /// The button cell of DataGridViewActionButtonColumn (its CellTemplate).
    /// </summary>
    public class DataGridViewDetailButtonCell : DataGridViewButtonCell
    {
    }
}
