using System.Windows.Forms;

namespace BrateTro
{
    /// <summary>
    /// Connection window; FormEnroll keeps a field of this type (tempForm) and never opens it.
    /// </summary>
    public class FormConnect : Form
    {
    }
}
