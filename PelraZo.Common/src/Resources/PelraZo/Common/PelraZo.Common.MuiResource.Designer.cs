namespace PelraZo.Common.Resources.PelraZo.Common {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Ac_Common_MuiResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Ac_Common_MuiResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PelraZo.Common.Resources.PelraZo.Common.PelraZo.Common.MuiResource", typeof(Ac_Common_MuiResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Add rule.
        /// </summary>
        internal static string buttonAddRule {
            get {
                return ResourceManager.GetString("buttonAddRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add set.
        /// </summary>
        internal static string buttonAddSet {
            get {
                return ResourceManager.GetString("buttonAddSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apply to all.
        /// </summary>
        internal static string buttonApplyToAll {
            get {
                return ResourceManager.GetString("buttonApplyToAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Browse.
        /// </summary>
        internal static string buttonBrowse {
            get {
                return ResourceManager.GetString("buttonBrowse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Browse....
        /// </summary>
        internal static string buttonBrowse1 {
            get {
                return ResourceManager.GetString("buttonBrowse1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string buttonCancel {
            get {
                return ResourceManager.GetString("buttonCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        internal static string buttonClose {
            get {
                return ResourceManager.GetString("buttonClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        internal static string buttonDelete {
            get {
                return ResourceManager.GetString("buttonDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignore.
        /// </summary>
        internal static string buttonIgnore {
            get {
                return ResourceManager.GetString("buttonIgnore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ok.
        /// </summary>
        internal static string buttonOK {
            get {
                return ResourceManager.GetString("buttonOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename.
        /// </summary>
        internal static string buttonRename {
            get {
                return ResourceManager.GetString("buttonRename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        internal static string buttonSave {
            get {
                return ResourceManager.GetString("buttonSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save....
        /// </summary>
        internal static string buttonSave1 {
            get {
                return ResourceManager.GetString("buttonSave1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save As.
        /// </summary>
        internal static string buttonSaveAs {
            get {
                return ResourceManager.GetString("buttonSaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show element.
        /// </summary>
        internal static string buttonShowElement {
            get {
                return ResourceManager.GetString("buttonShowElement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skip.
        /// </summary>
        internal static string buttonSkip {
            get {
                return ResourceManager.GetString("buttonSkip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to does not exist.
        /// </summary>
        internal static string globalCaptionDoesNotExist {
            get {
                return ResourceManager.GetString("globalCaptionDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ends with.
        /// </summary>
        internal static string globalCaptionItemSearchEndsWith {
            get {
                return ResourceManager.GetString("globalCaptionItemSearchEndsWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to no.
        /// </summary>
        internal static string globalCaptionNo {
            get {
                return ResourceManager.GetString("globalCaptionNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not no.
        /// </summary>
        internal static string globalCaptionNotNo {
            get {
                return ResourceManager.GetString("globalCaptionNotNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not yes.
        /// </summary>
        internal static string globalCaptionNotYes {
            get {
                return ResourceManager.GetString("globalCaptionNotYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to none.
        /// </summary>
        internal static string globalCaptionOrderByEmpty {
            get {
                return ResourceManager.GetString("globalCaptionOrderByEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID.
        /// </summary>
        internal static string globalCaptionOrderByID {
            get {
                return ResourceManager.GetString("globalCaptionOrderByID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mark.
        /// </summary>
        internal static string globalCaptionOrderByMark {
            get {
                return ResourceManager.GetString("globalCaptionOrderByMark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to begins with.
        /// </summary>
        internal static string globalCaptionSearchBeginsWith {
            get {
                return ResourceManager.GetString("globalCaptionSearchBeginsWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to contains.
        /// </summary>
        internal static string globalCaptionSearchContains {
            get {
                return ResourceManager.GetString("globalCaptionSearchContains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to does not begin with.
        /// </summary>
        internal static string globalCaptionSearchDoesNotBeginWith {
            get {
                return ResourceManager.GetString("globalCaptionSearchDoesNotBeginWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to does not contain.
        /// </summary>
        internal static string globalCaptionSearchDoesNotContain {
            get {
                return ResourceManager.GetString("globalCaptionSearchDoesNotContain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to does not end with.
        /// </summary>
        internal static string globalCaptionSearchDoesNotEndWith {
            get {
                return ResourceManager.GetString("globalCaptionSearchDoesNotEndWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to does not equal.
        /// </summary>
        internal static string globalCaptionSearchDoesNotEqual {
            get {
                return ResourceManager.GetString("globalCaptionSearchDoesNotEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to equals.
        /// </summary>
        internal static string globalCaptionSearchEquals {
            get {
                return ResourceManager.GetString("globalCaptionSearchEquals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to is greater than.
        /// </summary>
        internal static string globalCaptionSearchIsGreaterThan {
            get {
                return ResourceManager.GetString("globalCaptionSearchIsGreaterThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to is greater than or equals to.
        /// </summary>
        internal static string globalCaptionSearchIsGreaterThanOrEqualsTo {
            get {
                return ResourceManager.GetString("globalCaptionSearchIsGreaterThanOrEqualsTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to is less than.
        /// </summary>
        internal static string globalCaptionSearchIsLessThan {
            get {
                return ResourceManager.GetString("globalCaptionSearchIsLessThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to is less than or equals to.
        /// </summary>
        internal static string globalCaptionSearchIsLessThanOrEqualsTo {
            get {
                return ResourceManager.GetString("globalCaptionSearchIsLessThanOrEqualsTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to is not empty.
        /// </summary>
        internal static string globalCaptionSearchNotEmpty {
            get {
                return ResourceManager.GetString("globalCaptionSearchNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Where to Store Configuration Files....
        /// </summary>
        internal static string globalCaptionSelectWhereToStoreConfigurationFiles {
            get {
                return ResourceManager.GetString("globalCaptionSelectWhereToStoreConfigurationFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to yes.
        /// </summary>
        internal static string globalCaptionYes {
            get {
                return ResourceManager.GetString("globalCaptionYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to And.
        /// </summary>
        internal static string labelAnd {
            get {
                return ResourceManager.GetString("labelAnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string labelNone {
            get {
                return ResourceManager.GetString("labelNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OR.
        /// </summary>
        internal static string labelOr {
            get {
                return ResourceManager.GetString("labelOr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personal configurations.
        /// </summary>
        internal static string labelPersonalConfigurations {
            get {
                return ResourceManager.GetString("labelPersonalConfigurations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shared company configurations.
        /// </summary>
        internal static string labelSharedCompanyConfigurations {
            get {
                return ResourceManager.GetString("labelSharedCompanyConfigurations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shared company project.
        /// </summary>
        internal static string labelSharedCompanyProject {
            get {
                return ResourceManager.GetString("labelSharedCompanyProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a unique name for the selected item..
        /// </summary>
        internal static string messageEnterUniqueName {
            get {
                return ResourceManager.GetString("messageEnterUniqueName", resourceCulture);
            }
        }
    }
}
