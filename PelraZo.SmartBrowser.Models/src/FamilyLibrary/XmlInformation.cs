/*
 * Carries descriptive metadata for a stored library in two parallel shapes: XmlInformation as a
 * plain object for XML serialization, and XmlInformationViewModel, whose setters go through
 * SetProperty for binding. Both constructors assign a new random ID and stamp DateCreated with the
 * current local time through StringUtils, then copy that stamp to DateModified. Dates, file size
 * and element count are all kept as text.
 */
using PelraZo.Utilities;
using PelraZo.Wpf.Extensions.Base;
using System;
using System.Xml.Serialization;

namespace PelraZo.SmartBrowser.Models.FamilyLibrary {
    public class XmlInformation{
        public XmlInformation()
        {
            // XmlSerializer runs this constructor before filling properties. A deserialized object
            // therefore still gets a fresh ID, while any stored dates overwrite these timestamps.
            ID = Guid.NewGuid();
            DateCreated = StringUtils.GetTimestampWithHoursAndMinutes(DateTime.Now, false);
            DateModified = DateCreated;
        }
        /// <summary>
        /// Excluded from XML, so the ID does not survive a save and reload.
        /// </summary>
        [XmlIgnore] /* Ignore the Guid because is not used in the serialization */public Guid ID { get; set; }
        public string Version { get; set; }
        public string StorageName { get; set; }
        public string CompanyName { get; set; }
        public string PersonCreated { get; set; }
        public string PersonModified { get; set; }
        public string DateCreated { get; set; }
        public string DateModified { get; set; }
        public string ModificationDescription { get; set; }
        public string ShortDescription { get; set; }
        public string FileSizeBytes { get; set; }
        public string NumbOfElements { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// True only when both CompanyName and PersonCreated are null or empty. No other field is
        /// considered, including the dates the constructor sets.
        /// </summary>
        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(CompanyName) && string.IsNullOrEmpty(PersonCreated);
        }
    }

    public class XmlInformationViewModel : ViewModelBase
    {
        public XmlInformationViewModel()
        {
            ID = Guid.NewGuid();
            DateCreated = StringUtils.GetTimestampWithHoursAndMinutes(DateTime.Now, false);
            DateModified = DateCreated;
        }
        private Guid _id;
        private string _version;
        private string _storageName;
        private string _companyName;
        private string _personCreated;
        private string _personModified;
        private string _dateCreated;
        private string _dateModified;
        private string _modificationDescription;
        private string _shortDescription;
        private string _fileSizeBytes;
        private string _numbOfElements;
        private string _image;

        public Guid ID { get => _id; set => SetProperty(ref _id, value); }
        public string Version { get => _version; set => SetProperty(ref _version, value); }
        public string StorageName { get => _storageName; set => SetProperty(ref _storageName, value); }
        public string CompanyName { get => _companyName; set => SetProperty(ref _companyName, value); }
        public string PersonCreated { get => _personCreated; set => SetProperty(ref _personCreated, value); }
        public string PersonModified { get => _personModified; set => SetProperty(ref _personModified, value); }
        public string DateCreated { get => _dateCreated; set => SetProperty(ref _dateCreated, value); }
        public string DateModified { get => _dateModified; set => SetProperty(ref _dateModified, value); }
        public string ModificationDescription { get => _modificationDescription; set => SetProperty(ref _modificationDescription, value); }
        public string ShortDescription { get => _shortDescription; set => SetProperty(ref _shortDescription, value); }
        public string FileSizeBytes { get => _fileSizeBytes; set => SetProperty(ref _fileSizeBytes, value); }
        public string NumbOfElements { get => _numbOfElements; set => SetProperty(ref _numbOfElements, value); }
        public string Image { get => _image; set => SetProperty(ref _image, value); }

        /// <summary>
        /// Applies the same emptiness rule as XmlInformation.IsEmpty to the bound values.
        /// </summary>
        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(CompanyName) && string.IsNullOrEmpty(PersonCreated);
        }
    }
}
