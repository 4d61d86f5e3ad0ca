/*
 * Wraps one oType for a selectable list, exposing its name, family name and family path for
 * display alongside a changeable selection flag.
 */
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using PelraZo.Wpf.Extensions.Base;

namespace PelraZo.SmartBrowser.UI.ViewModels.Browser.HelperViewModels
{
    public class oTypeSelectionViewModel : BindableBase
    {
        #region Fields

        private oType _type;
        private bool _isSelected;
        #endregion

        #region Properties

        public oType Type => _type;

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        /// <summary>
        /// When the constructor was given a null type, Name, FamilyName and FamilyPath all return
        /// null instead of throwing.
        /// </summary>
        public string Name => _type?.Name;
        public string FamilyName => _type?.Family.FamilyName;
        public string FamilyPath => _type?.Family.Path;
     
        #endregion

        #region Constructor

        public oTypeSelectionViewModel(oType type)
        {
            _type = type;
        }
        #endregion
    }
}
