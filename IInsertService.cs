/*
 * Interface for filling a WinForms panel by a form-type string and moving panels first or last.
 */
using System.Windows.Forms;

namespace BrateTro
{
    namespace insertForm.service
    {
        public interface IInsertService
        {
            void SetPanelControl(Panel panelMain, string frmType);

            void setToFirst(Panel panel);

            void setToLast(Panel pan);

        }
    }
}
