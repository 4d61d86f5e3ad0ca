/*
 * Maps a MessageDialogIcon value to the ControlTemplate that draws it. Each provider instance
 * looks its templates up from SharedResources by key once, when it is constructed. Several values
 * share an icon: Information and the fallback both use the info icon, and Warning and Exclamation
 * both use the warning icon.
 */
using System.Windows.Controls;
using PelraZo.Wpf.Controls;

namespace PelraZo.CommonControls.UI.DialogService
{
    public class MessageDialogIconTemplateProvider
    {
        /// <summary>
        /// The as cast leaves a field null when its resource is missing or is not a
        /// ControlTemplate, and Get then returns that null.
        /// </summary>
        private ControlTemplate _noneTemplate = SharedResources.GetResource("Icon_Info") as ControlTemplate;
        private ControlTemplate _informationTemplate = SharedResources.GetResource("Icon_Info") as ControlTemplate;
        private ControlTemplate _successTemplate = SharedResources.GetResource("Icon_Success") as ControlTemplate;
        private ControlTemplate _warningTemplate = SharedResources.GetResource("Icon_Warning") as ControlTemplate;
        private ControlTemplate _errorTemplate = SharedResources.GetResource("Icon_Error") as ControlTemplate;
        private ControlTemplate _questionTemplate = SharedResources.GetResource("Icon_QuestionMark") as ControlTemplate;
        private ControlTemplate _exclamationTemplate = SharedResources.GetResource("Icon_Warning") as ControlTemplate;

        public ControlTemplate Get(MessageDialogIcon icon)
        {
            switch (icon)
            {
                case MessageDialogIcon.Success:
                    return _successTemplate;

                case MessageDialogIcon.Information:
                    return _informationTemplate;

                case MessageDialogIcon.Warning:
                    return _warningTemplate;

                case MessageDialogIcon.Error:
                    return _errorTemplate;

                case MessageDialogIcon.Question:
                    return _questionTemplate;

                case MessageDialogIcon.Exclamation:
                    return _exclamationTemplate;

                // Any value without its own case, including ones added to the enum later, falls
                // back to the info icon.
                default:
                    return _noneTemplate;
            }
        }
    }
}
