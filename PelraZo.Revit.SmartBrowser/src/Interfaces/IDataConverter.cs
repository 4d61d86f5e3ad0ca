/*
 * Contract for turning a WinForms DataGridView's contents into a DataTable.
 */
using System.Data;
using System.Windows.Forms;

namespace PelraZo.Revit.SmartBrowser.Interfaces {
  public interface IDataConverter {
    DataTable GetData(DataGridView dataGridView);
  }
}
