/*
 * Declares backup-file operations: deleting by root path and filter, and reporting backup count
 * and size as strings.
 */
using System.Collections.ObjectModel;

namespace PelraZo.Revit.SmartBrowser.Interfaces {
  public interface IBackupsController {
    string DeleteBacupFiles(string rootPath, string filter, string log);
    string GetBackupsNumber(ObservableCollection<string> rootPath);
    string GetBackupsInMB(ObservableCollection<string> rootPath);
  }
}
