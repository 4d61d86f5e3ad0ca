using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Ac.Mui;
using Autodesk.Revit.UI;
using PelraZo.CommonControls.DTO;
using PelraZo.Revit.SmartBrowser.XMLDataClases;
using PelraZo.Utilities.AppDomainUtils;

namespace PelraZo.Revit.SmartBrowser.Forms
{
    /// <summary>
    /// The modal Browser Options dialog. The user tab edits the BrowserOptionsFormSettings; the
    /// company tab, added by InitializeBrowserOptionsCompany, edits the company settings folder.
    /// OK saves what was loaded, Cancel saves nothing.
    /// </summary>
    public partial class FormBrowserOptions : Form
    {
        private readonly UIApplication _uiApp;

        private BrowserOptionsFormSettings _settings;

        private ConfigPaths _companyPaths;

        public FormBrowserOptions(UIApplication uiApp)
        {
            _uiApp = uiApp;
            InitializeComponent();
            Localization.SetControlsText(this);
        }

        public void InitializeBrowserOptions()
        {
            _settings = BrowserOptionsFormSettings.Open();
            checkBoxUpdateThumbnails.Checked = _settings.UpdateThumbnail;
            checkBoxDeleteBackUps.Checked = _settings.DeleteBackups;
        }

        /// <summary>
        /// Adds the company tab with the company folder saved earlier; without a saved file the
        /// default settings are used.
        /// </summary>
        public void InitializeBrowserOptionsCompany()
        {
            _companyPaths = ApplicationData.DeserializeXml(typeof(ConfigPaths), SBGlobalConstants.File_XMLDataLoadConfigurationCompanyFile) as ConfigPaths
                ?? DefaultPathSettingsFactory.Create();
            textBoxCompanyFolder.Text = GetCompanyConfigPath()?.PathText;
            tabControlOptions.TabPages.Add(tabPageCompany);
            Localization.SetControlsText(this);
        }

        private ConfigPath GetCompanyConfigPath()
        {
            return _companyPaths.Configs?.Find(x => x.Type == PathType.Company);
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (_settings != null)
            {
                _settings.UpdateThumbnail = checkBoxUpdateThumbnails.Checked;
                _settings.DeleteBackups = checkBoxDeleteBackUps.Checked;
                _settings.Save();
            }

            if (_companyPaths != null)
            {
                ConfigPath company = GetCompanyConfigPath();
                if (company == null)
                {
                    company = ConfigPath.Create(PathType.Company, Guid.NewGuid(), false, null);
                    (_companyPaths.Configs ??= new List<ConfigPath>()).Add(company);
                }

                company.PathText = textBoxCompanyFolder.Text;
                ApplicationData.SerializeXml(_companyPaths, SBGlobalConstants.File_XMLDataLoadConfigurationCompanyFile);
            }
        }
    }
}
