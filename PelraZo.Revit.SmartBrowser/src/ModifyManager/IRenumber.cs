/*
 * Minimal contract for a renumbering action that takes no arguments.
 */
namespace PelraZo.Revit.SmartBrowser.ModifyManager {
  public interface IRenumber {
    #region Methods
    void Renumber();
    #endregion
  }
}
