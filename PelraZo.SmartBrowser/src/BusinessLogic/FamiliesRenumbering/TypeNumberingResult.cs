/*
 * Carries the outcome of renumbering one oType: success flag and message.
 */
using PelraZo.SmartBrowser.Models.FamilyLibrary;

namespace PelraZo.SmartBrowser.BusinessLogic.FamiliesRenumbering;

public class TypeNumberingResult
{
    public bool Success { get; set; }
    public oType Type { get; set; }

    public string RenumberingMessage { get; set; }

}
