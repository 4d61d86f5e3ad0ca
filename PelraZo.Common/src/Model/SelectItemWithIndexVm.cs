/*
 * Wraps a SelectItemVm with a label and an index; SelectedId passes through to Items, which must
 * be set first.
 */
namespace PelraZo.Common.Model
{
    public class SelectItemWithIndexVm : IConfigSelectionViewModel
    {
        public string IndexLabel { get; set; }

        public SelectItemVm Items { get; set; }

        public string SelectedId
        {
            get => Items.SelectedId;
            set => Items.SelectedId = value;
        }

        public int Index { get; set; }
    }
}
