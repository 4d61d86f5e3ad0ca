/*
 * Drives the Browser Options command through its real WinForms dialog. Each test gets its own
 * configuration folder: the constructor points XDG_CONFIG_HOME at it, and Dispose restores the old
 * value and deletes the folder. RunCommand calls the command, which blocks in the modal dialog; an
 * Application.Idle handler waits until the dialog is visible and hands it to the test's callback,
 * which sets controls and clicks a button to close it. Failures inside the callback are stored,
 * the dialog is closed, and they are rethrown once the command returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelraZo.CommonControls.DTO;
using PelraZo.Revit.SmartBrowser;
using PelraZo.Revit.SmartBrowser.Applications;
using PelraZo.Revit.SmartBrowser.ExternalCommands;
using PelraZo.Revit.SmartBrowser.Forms;
using PelraZo.Revit.SmartBrowser.XMLDataClases;
using PelraZo.Utilities.AppDomainUtils;
using Xunit;

namespace PelraZo.Tests
{
    /// <summary>
    /// The Browser Options command, its dialog driven as a user would. The dialog's files go to a
    /// temporary %AppData% (Mono takes it from XDG_CONFIG_HOME).
    /// </summary>
    public class BrowserOptionsTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance; xUnit builds a fresh class instance for each test, so no two
        /// tests share a folder.
        /// </summary>
        private readonly string _configHome = Path.Combine(Path.GetTempPath(), "BrowserOptionsTests-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Field initializers run before the constructor body, so this captures the value before it
        /// is overwritten; restoring a null value removes the variable again.
        /// </summary>
        private readonly string _savedConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public BrowserOptionsTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _configHome);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _savedConfigHome);
            // The folder exists only if a test wrote into it, and Directory.Delete would throw on
            // a missing folder.
            if (Directory.Exists(_configHome))
            {
                Directory.Delete(_configHome, true);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Dialog_ShowsSavedSettings_AndOkSavesChanges_WhileCancelKeepsThem(bool pressOk)
        {
            // Guards that the application data path really follows the temporary folder before
            // anything is written, so the test cannot change the user's own settings.
            Assert.StartsWith(_configHome, ApplicationData.GetApplicationDataAndToolFolder());
            // Seeds thumbnails off, backups on and a company folder, the opposite of what the
            // callback then sets, so each field shows whether it was saved.
            new BrowserOptionsFormSettings { UpdateThumbnail = false, DeleteBackups = true }.Save();
            ConfigPaths company = DefaultPathSettingsFactory.Create();
            // Relies on the default settings holding a Company entry; if none exists, Find gives
            // null and this line throws.
            company.Configs.Find(x => x.Type == PathType.Company).PathText = "/srv/company";
            ApplicationData.SerializeXml(company, SBGlobalConstants.File_XMLDataLoadConfigurationCompanyFile);

            Result result = RunCommand(form =>
            {
                var thumbnails = Find<CheckBox>(form, "checkBoxUpdateThumbnails");
                var backups = Find<CheckBox>(form, "checkBoxDeleteBackUps");
                var companyFolder = Find<TextBox>(form, "textBoxCompanyFolder");
                Assert.False(thumbnails.Checked);
                Assert.True(backups.Checked);
                Assert.Equal("/srv/company", companyFolder.Text);

                thumbnails.Checked = true;
                backups.Checked = false;
                companyFolder.Text = "/srv/other";
                Find<Button>(form, pressOk ? "buttonOk" : "buttonCancel").PerformClick();
            });

            // The command reports Succeeded for both OK and Cancel.
            Assert.Equal(Result.Succeeded, result);
            BrowserOptionsFormSettings settings = BrowserOptionsFormSettings.Open();
            // With OK the flipped values are saved (true, false, /srv/other); with Cancel the
            // seeded ones remain (false, true, /srv/company).
            Assert.Equal(pressOk, settings.UpdateThumbnail);
            Assert.Equal(!pressOk, settings.DeleteBackups);
            var savedCompany = (ConfigPaths)ApplicationData.DeserializeXml(typeof(ConfigPaths), SBGlobalConstants.File_XMLDataLoadConfigurationCompanyFile);
            Assert.Equal(pressOk ? "/srv/other" : "/srv/company", savedCompany.Configs.Find(x => x.Type == PathType.Company).PathText);
        }

        [Fact]
        public void Dialog_HasNoCompanyTab_WhenHideCompanyTabIsSet()
        {
            // A static flag is seen by every later test in the process, so it is reset in finally
            // even when an assertion fails.
            StartUp.HideCompanyTab = true;
            try
            {
                RunCommand(form =>
                {
                    Assert.Empty(form.Controls.Find("tabPageCompany", true));
                    // The callback must close the dialog itself; otherwise the modal loop never
                    // returns and the test hangs.
                    Find<Button>(form, "buttonCancel").PerformClick();
                });
            }
            finally
            {
                StartUp.HideCompanyTab = false;
            }
        }

        [Fact]
        public void SetControlsText_TranslatesControlsAtAnyDepthFromTheFormsAssembly()
        {
            var label = new Label { Name = "labelInGroup", Text = "untranslated" };
            var group = new GroupBox { Name = "groupBoxWithoutKey", Text = "group" };
            group.Controls.Add(label);
            using var form = new TranslatedForm();
            form.Controls.Add(group);

            // The label sits inside a group box, so this checks that nested controls are reached;
            // the group box has no key and keeps its text.
            Ac.Mui.Localization.SetControlsText(form);

            // This text comes from the resource file of the test assembly that holds
            // TranslatedForm.
            Assert.Equal("Translated label", label.Text);
            Assert.Equal("group", group.Text);
        }

        /// <summary>A form of this assembly, whose Tests.MuiResource.resx holds the key labelInGroup.</summary>
        private sealed class TranslatedForm : Form
        {
        }

        /// <summary>
        /// Calls the command as Revit's menu would and, once its modal dialog is shown, hands the
        /// dialog to drive (which must close it).
        /// </summary>
        private static Result RunCommand(Action<FormBrowserOptions> drive)
        {
            // Idle events are raised on the UI thread while the modal dialog's message loop runs,
            // so the handler can act while AGAExecute is still blocked.
            Exception failure = null;
            EventHandler onIdle = null;
            onIdle = (sender, e) =>
            {
                // A form can be open before it is shown; the Visible test skips that moment and
                // waits for a later idle event.
                FormBrowserOptions form = Application.OpenForms.OfType<FormBrowserOptions>().FirstOrDefault(f => f.Visible);
                if (form == null)
                {
                    return;
                }

                // The handler is removed before driving the dialog, because clicks and closing
                // raise further idle events and the dialog must be driven only once.
                Application.Idle -= onIdle;
                try
                {
                    drive(form);
                }
                catch (Exception ex)
                {
                    // An assertion thrown here would escape into the message loop; it is kept for
                    // RunCommand to rethrow, and the form is closed so the modal call can return.
                    failure = ex;
                    form.Close();
                }
            };

            Application.Idle += onIdle;
            string message = "";
            Result result;
            try
            {
                // The UIApplication constructor makes this application current for the thread,
                // with a fresh empty Document behind it.
                result = ExternalCommandBrowserOptions.AGAExecute(new UIApplication(new UIDocument(new Document())), ref message, new ElementSet());
            }
            finally
            {
                // This also removes the handler if the command returned or threw without ever
                // showing the dialog, so it cannot fire during later tests.
                Application.Idle -= onIdle;
            }

            if (failure != null)
            {
                // ExceptionDispatchInfo rethrows with the original stack trace, so the report
                // points at the failing assertion inside the callback.
                ExceptionDispatchInfo.Capture(failure).Throw();
            }

            return result;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // The search covers nested controls, and Single throws when a name is missing or
            // occurs twice, so a renamed control fails the test instead of passing silently.
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
