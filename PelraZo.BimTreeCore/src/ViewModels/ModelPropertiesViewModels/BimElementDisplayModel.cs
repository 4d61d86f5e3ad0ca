using PelraZo.BimCore.Models.BimElement;
using PelraZo.Common.Model;
using System.Collections.Generic;

namespace PelraZo.BimTreeCore.ViewModels.ModelPropertiesViewModels
{
    /// <summary>
    /// One row of the element-properties grid: the element, plus the displayed values keyed by
    /// parameter Uid, on which the grid sorts.
    /// </summary>
    public class BimElementDisplayModel : DisplayModel<IBimElement>
    {
        public Dictionary<string, object> ParameterValues { get; set; }
    }
}
