using PelraZo.Wpf.Extensions.Base;

namespace PelraZo.SmartBrowser.UI.ViewModels.Browser.BrowserTreeOrganizer
{
    public class FamiliesTreeViewModel : BindableBase
    {
        #region Fields

        private bool _tagsStaysOpen;
        #endregion

        #region Properties

        /// <summary>
        /// Keeps the tag popup open while the pointer is over the tagging panel.
        /// </summary>
        public bool TagsStaysOpen
        {
            get => _tagsStaysOpen;
            set => SetProperty(ref _tagsStaysOpen, value);
        }
        #endregion

        #region Methods

        public void SetTagsStaysOpenValue(bool value)
        {
            TagsStaysOpen = value;
        }
        #endregion
    }
}
