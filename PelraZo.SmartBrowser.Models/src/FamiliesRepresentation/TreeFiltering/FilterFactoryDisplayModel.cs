/*
 * Pairs a family filter factory with its GUID, a display name, a source and a bindable Use flag,
 * so each factory can be listed and switched on or off.
 */
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Dto;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using PelraZo.Wpf.Extensions.Base;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering
{
    public class FilterFactoryDisplayModel : BindableBase
    {
        private bool _use;

        public string GUID { get; }

        public FilterSource Source { get; }

        /// <summary>
        /// Only Use goes through SetProperty; GUID and Source are fixed by the constructor, while
        /// Name and Factory are plain settable properties.
        /// </summary>
        public bool Use
        {
            get => _use;
            set => SetProperty(ref _use, value, "Use");
        }

        public string Name { get; set; }

        public IFilterFactory<oFamily> Factory { get; set; }

        public FilterFactoryDisplayModel(string guid, string name, IFilterFactory<oFamily> factory, FilterSource source)
        {
            GUID = guid;
            Name = name;
            Factory = factory;
            Source = source;
        }
    }
}
