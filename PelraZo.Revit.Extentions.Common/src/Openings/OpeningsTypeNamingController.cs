/*
 * Shows a modal naming form for a family symbol, set up with an empty first argument and the
 * symbol's category id, and returns the form's ntnReturn after it closes.
 */
namespace PelraZo.Revit.Extentions.Common.Openings;

using PelraZo.Revit.Extentions.Forms;
using Autodesk.Revit.DB;

public class OpeningsTypeNamingController : ITypeNamingController
{
    public NewTypeNaming ShowForm(FamilySymbol fs)
    {
        var nf = new NamingConfigurationForm();

        nf.Initialize("", fs, fs.Category.Id.IntegerValue);
        nf.ShowDialog();
        return nf.ntnReturn;
    }
}
