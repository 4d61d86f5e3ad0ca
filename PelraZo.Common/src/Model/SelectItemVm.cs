/*
 * Plain holder for a list of display items and the id of the selected one.
 */
using System.Collections.Generic;

namespace PelraZo.Common.Model
{
    public class SelectItemVm : IConfigSelectionViewModel
    {
        public List<DisplayModel> Items { get; set; }

        public string SelectedId { get; set; }
    }
}
