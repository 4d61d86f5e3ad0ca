/*
 * Contract for renumbering family library elements asynchronously, with the document container and
 * message and progress dialog services supplied through settable properties.
 */
using PelraZo.CommonControls.UI.DialogService;
using PelraZo.CommonControls.UI.Progress;
using PelraZo.ElementExtentions;
using PelraZo.Revit.SmartBrowser.ModifyManager;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PelraZo.Revit.SmartBrowser.Interfaces {
  public interface ILibraryElements {
    DocumentContainer DocH { get; set; }
    IMessageDialogService MessageDialogService { get; set; }
    IProgressDialogService ProgressDialogService { get; set; }
    /// <summary>
    /// Takes the sort-mark parameter, family type and grid involved; returning a Task lets callers
    /// await completion.
    /// </summary>
    Task RenumberLibraryElements(ParameterData sortMarkParameter, FamilyTypeInfo familyTypeInfo, DataGridView dataGridView);
  }
}
