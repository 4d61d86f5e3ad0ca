namespace PelraZo.Revit.SmartBrowser.Resources.PelraZo.Revit.SmartBrowser {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Ac_Revit_SmartBrowser_MuiResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Ac_Revit_SmartBrowser_MuiResource() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PelraZo.Revit.SmartBrowser.Resources.PelraZo.Revit.SmartBrowser.PelraZo.Revit.SmartBrowser.MuiResource", typeof(Ac_Revit_SmartBrowser_MuiResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу, с использованием этого класса ресурса со строгой типизацией.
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
        ///   Ищет локализованную строку, похожую на Об авторе.
        /// </summary>
        internal static string buttonAboutSeller {
            get {
                return ResourceManager.GetString("buttonAboutSeller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить.
        /// </summary>
        internal static string buttonAdd {
            get {
                return ResourceManager.GetString("buttonAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить элемент.
        /// </summary>
        internal static string buttonAddItem {
            get {
                return ResourceManager.GetString("buttonAddItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить местоположение.
        /// </summary>
        internal static string buttonAddLocation {
            get {
                return ResourceManager.GetString("buttonAddLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обозреватель PNG/DWF.
        /// </summary>
        internal static string buttonBrowserPNGDWF {
            get {
                return ResourceManager.GetString("buttonBrowserPNGDWF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Купить.
        /// </summary>
        internal static string buttonBuy {
            get {
                return ResourceManager.GetString("buttonBuy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Купить это!.
        /// </summary>
        internal static string buttonBuyIt {
            get {
                return ResourceManager.GetString("buttonBuyIt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отмена.
        /// </summary>
        internal static string buttonCancel {
            get {
                return ResourceManager.GetString("buttonCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрыть.
        /// </summary>
        internal static string buttonClose {
            get {
                return ResourceManager.GetString("buttonClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите параметры для фильтрации.
        /// </summary>
        internal static string buttonConfigureFilter {
            get {
                return ResourceManager.GetString("buttonConfigureFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить.
        /// </summary>
        internal static string buttonDelete {
            get {
                return ResourceManager.GetString("buttonDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Каталог.
        /// </summary>
        internal static string buttonDirectory {
            get {
                return ResourceManager.GetString("buttonDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактировать.
        /// </summary>
        internal static string buttonEdit {
            get {
                return ResourceManager.GetString("buttonEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактировать это семейство.
        /// </summary>
        internal static string buttonEditFamily {
            get {
                return ResourceManager.GetString("buttonEditFamily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Семейства.
        /// </summary>
        internal static string buttonFamiliesDirectoryBrowse {
            get {
                return ResourceManager.GetString("buttonFamiliesDirectoryBrowse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перейти к месту.
        /// </summary>
        internal static string buttonGoToLocation {
            get {
                return ResourceManager.GetString("buttonGoToLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузить семейство.
        /// </summary>
        internal static string buttonLoadFamily {
            get {
                return ResourceManager.GetString("buttonLoadFamily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить тип.
        /// </summary>
        internal static string buttonLoadType {
            get {
                return ResourceManager.GetString("buttonLoadType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сделать резервную копию.
        /// </summary>
        internal static string buttonMakeBuckUp {
            get {
                return ResourceManager.GetString("buttonMakeBuckUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переместить вниз.
        /// </summary>
        internal static string buttonMoveDown {
            get {
                return ResourceManager.GetString("buttonMoveDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переместить вверх.
        /// </summary>
        internal static string buttonMoveUp {
            get {
                return ResourceManager.GetString("buttonMoveUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ОК.
        /// </summary>
        internal static string buttonOk {
            get {
                return ResourceManager.GetString("buttonOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть проект.
        /// </summary>
        internal static string buttonOpenProject {
            get {
                return ResourceManager.GetString("buttonOpenProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Опции.
        /// </summary>
        internal static string buttonOptions {
            get {
                return ResourceManager.GetString("buttonOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перейти в опции обозревателя SMART.
        /// </summary>
        internal static string buttonOptionsTooltip {
            get {
                return ResourceManager.GetString("buttonOptionsTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вставить.
        /// </summary>
        internal static string buttonPaste {
            get {
                return ResourceManager.GetString("buttonPaste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 3D Вид.
        /// </summary>
        internal static string buttonPreview3d {
            get {
                return ResourceManager.GetString("buttonPreview3d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Читать далее.
        /// </summary>
        internal static string buttonReadMore {
            get {
                return ResourceManager.GetString("buttonReadMore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перезапустить.
        /// </summary>
        internal static string buttonReload {
            get {
                return ResourceManager.GetString("buttonReload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить.
        /// </summary>
        internal static string buttonRemove {
            get {
                return ResourceManager.GetString("buttonRemove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить элемент.
        /// </summary>
        internal static string buttonRemoveItem {
            get {
                return ResourceManager.GetString("buttonRemoveItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить путь.
        /// </summary>
        internal static string buttonRemovePath {
            get {
                return ResourceManager.GetString("buttonRemovePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переименовать.
        /// </summary>
        internal static string buttonRename {
            get {
                return ResourceManager.GetString("buttonRename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить опции и обновить обозреватель.
        /// </summary>
        internal static string buttonSave {
            get {
                return ResourceManager.GetString("buttonSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить и закрытьSave And Close.
        /// </summary>
        internal static string buttonSaveAndClose {
            get {
                return ResourceManager.GetString("buttonSaveAndClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить как.
        /// </summary>
        internal static string buttonSaveAs {
            get {
                return ResourceManager.GetString("buttonSaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Искать.
        /// </summary>
        internal static string buttonSearch {
            get {
                return ResourceManager.GetString("buttonSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбрать существующее.
        /// </summary>
        internal static string buttonSelectExisting {
            get {
                return ResourceManager.GetString("buttonSelectExisting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Select New Image.
        /// </summary>
        internal static string buttonSelectNewImage {
            get {
                return ResourceManager.GetString("buttonSelectNewImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбрать параметры.
        /// </summary>
        internal static string buttonSelectParameters {
            get {
                return ResourceManager.GetString("buttonSelectParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продать.
        /// </summary>
        internal static string buttonSell {
            get {
                return ResourceManager.GetString("buttonSell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поделиться.
        /// </summary>
        internal static string buttonShare {
            get {
                return ResourceManager.GetString("buttonShare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация общих параметров.
        /// </summary>
        internal static string buttonSharedParametersConfiguration {
            get {
                return ResourceManager.GetString("buttonSharedParametersConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменить/просмотреть данные пользователя.
        /// </summary>
        internal static string buttonShowEdit {
            get {
                return ResourceManager.GetString("buttonShowEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактировать информацию о компании.
        /// </summary>
        internal static string buttonShowEditCompany {
            get {
                return ResourceManager.GetString("buttonShowEditCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показывать Историю.
        /// </summary>
        internal static string buttonShowHistory {
            get {
                return ResourceManager.GetString("buttonShowHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запуск.
        /// </summary>
        internal static string buttonStart {
            get {
                return ResourceManager.GetString("buttonStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запуск.
        /// </summary>
        internal static string buttonStartCheck {
            get {
                return ResourceManager.GetString("buttonStartCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начать.
        /// </summary>
        internal static string buttonStartSB {
            get {
                return ResourceManager.GetString("buttonStartSB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация подкатегорий.
        /// </summary>
        internal static string buttonSubcategoriesConfiguration {
            get {
                return ResourceManager.GetString("buttonSubcategoriesConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновить.
        /// </summary>
        internal static string buttonUpdate {
            get {
                return ResourceManager.GetString("buttonUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Upgrade To Pro.
        /// </summary>
        internal static string buttonUpgradeToPro {
            get {
                return ResourceManager.GetString("buttonUpgradeToPro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузка конфигурации XML.
        /// </summary>
        internal static string buttonXMLLoadConfiguration {
            get {
                return ResourceManager.GetString("buttonXMLLoadConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Увеличить.
        /// </summary>
        internal static string buttonZoomIn {
            get {
                return ResourceManager.GetString("buttonZoomIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Уменьшить.
        /// </summary>
        internal static string buttonZoomOut {
            get {
                return ResourceManager.GetString("buttonZoomOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Category Name.
        /// </summary>
        internal static string CategoryName_ParameterName {
            get {
                return ResourceManager.GetString("CategoryName_ParameterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить изображение.
        /// </summary>
        internal static string cButtonAddImage {
            get {
                return ResourceManager.GetString("cButtonAddImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать новое.
        /// </summary>
        internal static string cButtonMakeNewImage {
            get {
                return ResourceManager.GetString("cButtonMakeNewImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите файл DWFX.
        /// </summary>
        internal static string CButtonSelectDWFX {
            get {
                return ResourceManager.GetString("CButtonSelectDWFX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на newSubCategry.
        /// </summary>
        internal static string cellValueNewSubcategryName {
            get {
                return ResourceManager.GetString("cellValueNewSubcategryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Аннотационные символы.
        /// </summary>
        internal static string checkBoxAnnotationSymbols {
            get {
                return ResourceManager.GetString("checkBoxAnnotationSymbols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверить параметры экземпляра.
        /// </summary>
        internal static string checkBoxCheckInstanceParameters {
            get {
                return ResourceManager.GetString("checkBoxCheckInstanceParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить это семейство в настройки.
        /// </summary>
        internal static string checkBoxCreateDWFX {
            get {
                return ResourceManager.GetString("checkBoxCreateDWFX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить рисунок.
        /// </summary>
        internal static string checkBoxCreateDWFX2 {
            get {
                return ResourceManager.GetString("checkBoxCreateDWFX2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить резервные семейства.
        /// </summary>
        internal static string checkBoxDeleteBackUps {
            get {
                return ResourceManager.GetString("checkBoxDeleteBackUps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить неиспользуемые записи.
        /// </summary>
        internal static string checkBoxDeleteNotUsedItems {
            get {
                return ResourceManager.GetString("checkBoxDeleteNotUsedItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пересоздать.
        /// </summary>
        internal static string checkBoxExportDWFX {
            get {
                return ResourceManager.GetString("checkBoxExportDWFX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Рисунки заливки.
        /// </summary>
        internal static string checkBoxFillPatterns {
            get {
                return ResourceManager.GetString("checkBoxFillPatterns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Это бесплатная модель.
        /// </summary>
        internal static string checkBoxFreeModel {
            get {
                return ResourceManager.GetString("checkBoxFreeModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Экземпляр.
        /// </summary>
        internal static string checkBoxInstanse {
            get {
                return ResourceManager.GetString("checkBoxInstanse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Общий.
        /// </summary>
        internal static string checkBoxIsShared {
            get {
                return ResourceManager.GetString("checkBoxIsShared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Линейные рисунки.
        /// </summary>
        internal static string checkBoxLinePatterns {
            get {
                return ResourceManager.GetString("checkBoxLinePatterns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Материалы.
        /// </summary>
        internal static string checkBoxMaterials {
            get {
                return ResourceManager.GetString("checkBoxMaterials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Семейства вложенных семейств.
        /// </summary>
        internal static string checkBoxNestedFamilies {
            get {
                return ResourceManager.GetString("checkBoxNestedFamilies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перезапись значений параметра.
        /// </summary>
        internal static string checkBoxOverWriteParameterValues {
            get {
                return ResourceManager.GetString("checkBoxOverWriteParameterValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Очистить внутренние записи вложенных семейств.
        /// </summary>
        internal static string checkBoxPurgeInsideNestedFamilies {
            get {
                return ResourceManager.GetString("checkBoxPurgeInsideNestedFamilies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запомнить меня.
        /// </summary>
        internal static string checkBoxRememberMe {
            get {
                return ResourceManager.GetString("checkBoxRememberMe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Искать по всему.
        /// </summary>
        internal static string checkBoxSearchAll {
            get {
                return ResourceManager.GetString("checkBoxSearchAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показать все категории.
        /// </summary>
        internal static string checkBoxShowAllCategories {
            get {
                return ResourceManager.GetString("checkBoxShowAllCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показывать вывод CGTrader.
        /// </summary>
        internal static string checkBoxShowCgTrader {
            get {
                return ResourceManager.GetString("checkBoxShowCgTrader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показывать параметры элемента.
        /// </summary>
        internal static string checkBoxShowElementParameters {
            get {
                return ResourceManager.GetString("checkBoxShowElementParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подкатегории.
        /// </summary>
        internal static string checkBoxSubCategories {
            get {
                return ResourceManager.GetString("checkBoxSubCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновить эскизы.
        /// </summary>
        internal static string checkBoxUpdateThumbnails {
            get {
                return ResourceManager.GetString("checkBoxUpdateThumbnails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Очистить настройки.
        /// </summary>
        internal static string CleanSettingsForm {
            get {
                return ResourceManager.GetString("CleanSettingsForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата.
        /// </summary>
        internal static string column_Date {
            get {
                return ResourceManager.GetString("column_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Последнего изменения.
        /// </summary>
        internal static string column_ModificationRunDate {
            get {
                return ResourceManager.GetString("column_ModificationRunDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя файла.
        /// </summary>
        internal static string column_Name {
            get {
                return ResourceManager.GetString("column_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя файла.
        /// </summary>
        internal static string column_OriginalFileName {
            get {
                return ResourceManager.GetString("column_OriginalFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Формула.
        /// </summary>
        internal static string columnHeaderFormula {
            get {
                return ResourceManager.GetString("columnHeaderFormula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя.
        /// </summary>
        internal static string columnHeaderName {
            get {
                return ResourceManager.GetString("columnHeaderName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Формула.
        /// </summary>
        internal static string columnHeaderParameterFormula {
            get {
                return ResourceManager.GetString("columnHeaderParameterFormula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа параметров.
        /// </summary>
        internal static string columnHeaderParameterGroup {
            get {
                return ResourceManager.GetString("columnHeaderParameterGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя параметра.
        /// </summary>
        internal static string columnHeaderParameterName {
            get {
                return ResourceManager.GetString("columnHeaderParameterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип параметра.
        /// </summary>
        internal static string columnHeaderParameterType {
            get {
                return ResourceManager.GetString("columnHeaderParameterType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Единицы измерения.
        /// </summary>
        internal static string columnHeaderParameterUnits {
            get {
                return ResourceManager.GetString("columnHeaderParameterUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение параметра.
        /// </summary>
        internal static string columnHeaderParameterValue {
            get {
                return ResourceManager.GetString("columnHeaderParameterValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продавец.
        /// </summary>
        internal static string columnHeaderSeller {
            get {
                return ResourceManager.GetString("columnHeaderSeller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Версия.
        /// </summary>
        internal static string columnHeaderVersion {
            get {
                return ResourceManager.GetString("columnHeaderVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все категории.
        /// </summary>
        internal static string comboBoxItemAllCategories {
            get {
                return ResourceManager.GetString("comboBoxItemAllCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на BIM TREEMANAGER.
        /// </summary>
        internal static string comboBoxItemBimTreeManager {
            get {
                return ResourceManager.GetString("comboBoxItemBimTreeManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SMART CUTOPENING PRO.
        /// </summary>
        internal static string comboBoxItemCutOpeningPro {
            get {
                return ResourceManager.GetString("comboBoxItemCutOpeningPro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Существующий параметр.
        /// </summary>
        internal static string comboBoxItemExistingParameter {
            get {
                return ResourceManager.GetString("comboBoxItemExistingParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SMART FAST DOCUMENTATION PRO.
        /// </summary>
        internal static string comboBoxItemFastDocumentation {
            get {
                return ResourceManager.GetString("comboBoxItemFastDocumentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SMART SYSTEMCONNECTOR PRO.
        /// </summary>
        internal static string comboBoxItemMEPEngineeringPro {
            get {
                return ResourceManager.GetString("comboBoxItemMEPEngineeringPro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новый параметр.
        /// </summary>
        internal static string comboBoxItemNewParameter {
            get {
                return ResourceManager.GetString("comboBoxItemNewParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Оригинал.
        /// </summary>
        internal static string comboBoxItemOriginal {
            get {
                return ResourceManager.GetString("comboBoxItemOriginal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начинается с.
        /// </summary>
        internal static string comboBoxItemSearchBeginsWith {
            get {
                return ResourceManager.GetString("comboBoxItemSearchBeginsWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Содержит.
        /// </summary>
        internal static string comboBoxItemSearchContains {
            get {
                return ResourceManager.GetString("comboBoxItemSearchContains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не начинается с.
        /// </summary>
        internal static string comboBoxItemSearchDoesNotBeginWith {
            get {
                return ResourceManager.GetString("comboBoxItemSearchDoesNotBeginWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не содержит.
        /// </summary>
        internal static string comboBoxItemSearchDoesNotContain {
            get {
                return ResourceManager.GetString("comboBoxItemSearchDoesNotContain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не оканчивается на.
        /// </summary>
        internal static string comboBoxItemSearchDoesNotEndWith {
            get {
                return ResourceManager.GetString("comboBoxItemSearchDoesNotEndWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не равно.
        /// </summary>
        internal static string comboBoxItemSearchDoesNotEqual {
            get {
                return ResourceManager.GetString("comboBoxItemSearchDoesNotEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на оканчивается на.
        /// </summary>
        internal static string comboBoxItemSearchEndsWith {
            get {
                return ResourceManager.GetString("comboBoxItemSearchEndsWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на равно.
        /// </summary>
        internal static string comboBoxItemSearchEquals {
            get {
                return ResourceManager.GetString("comboBoxItemSearchEquals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя семейства.
        /// </summary>
        internal static string comboBoxItemSearchFamilyName {
            get {
                return ResourceManager.GetString("comboBoxItemSearchFamilyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип семейства.
        /// </summary>
        internal static string comboBoxItemSearchFamilyType {
            get {
                return ResourceManager.GetString("comboBoxItemSearchFamilyType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Больше, чем.
        /// </summary>
        internal static string comboBoxItemSearchIsGreaterThan {
            get {
                return ResourceManager.GetString("comboBoxItemSearchIsGreaterThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на больше или равно.
        /// </summary>
        internal static string comboBoxItemSearchIsGreaterThanOrEqualsTo {
            get {
                return ResourceManager.GetString("comboBoxItemSearchIsGreaterThanOrEqualsTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на меньше, чем.
        /// </summary>
        internal static string comboBoxItemSearchIsLessThan {
            get {
                return ResourceManager.GetString("comboBoxItemSearchIsLessThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на меньше или равно.
        /// </summary>
        internal static string comboBoxItemSearchIsLessThanOrEqualsTo {
            get {
                return ResourceManager.GetString("comboBoxItemSearchIsLessThanOrEqualsTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя параметра.
        /// </summary>
        internal static string comboBoxItemSearchParameterName {
            get {
                return ResourceManager.GetString("comboBoxItemSearchParameterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение параметра.
        /// </summary>
        internal static string comboBoxItemSearchParameterValue {
            get {
                return ResourceManager.GetString("comboBoxItemSearchParameterValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цена.
        /// </summary>
        internal static string comboBoxItemSearchPrice {
            get {
                return ResourceManager.GetString("comboBoxItemSearchPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SMART ASSEMBLIES.
        /// </summary>
        internal static string comboBoxItemSmartAssemblies {
            get {
                return ResourceManager.GetString("comboBoxItemSmartAssemblies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SMART BROWSER PRO.
        /// </summary>
        internal static string comboBoxItemSmartBrowserPro {
            get {
                return ResourceManager.GetString("comboBoxItemSmartBrowserPro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Устройство для умного моделирова.
        /// </summary>
        internal static string comboBoxItemSmartModelling {
            get {
                return ResourceManager.GetString("comboBoxItemSmartModelling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Устойчивый дизайн.
        /// </summary>
        internal static string comboBoxItemSustainableDesign {
            get {
                return ResourceManager.GetString("comboBoxItemSustainableDesign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Деревянные каркасы.
        /// </summary>
        internal static string comboBoxItemWoodFraming {
            get {
                return ResourceManager.GetString("comboBoxItemWoodFraming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на О программе.
        /// </summary>
        internal static string commandAbout {
            get {
                return ResourceManager.GetString("commandAbout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание общих параметров.
        /// </summary>
        internal static string commandCreateSharedParameters {
            get {
                return ResourceManager.GetString("commandCreateSharedParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создавать и управлять общими параметрами из xml.
        /// </summary>
        internal static string commandCreateSharedParametersTooltip {
            get {
                return ResourceManager.GetString("commandCreateSharedParametersTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на subCategories.
        /// </summary>
        internal static string commandCreateSubCategory {
            get {
                return ResourceManager.GetString("commandCreateSubCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать подкатегорию для семейств.
        /// </summary>
        internal static string commandCreateSubCategoryTooltip {
            get {
                return ResourceManager.GetString("commandCreateSubCategoryTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация xml-файла.
        /// </summary>
        internal static string commandCreateXmlDataFile {
            get {
                return ResourceManager.GetString("commandCreateXmlDataFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Экспорт изображений для продажи.
        /// </summary>
        internal static string commandExportImageForSell {
            get {
                return ResourceManager.GetString("commandExportImageForSell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Family Browser.
        /// </summary>
        internal static string commandFamilyBrowser {
            get {
                return ResourceManager.GetString("commandFamilyBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Общие конфигурации.
        /// </summary>
        internal static string commandGeneralConfiguration {
            get {
                return ResourceManager.GetString("commandGeneralConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Помощь.
        /// </summary>
        internal static string commandHelp {
            get {
                return ResourceManager.GetString("commandHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Встроенный обозреватель семейств.
        /// </summary>
        internal static string commandInternalFamilyBrowser {
            get {
                return ResourceManager.GetString("commandInternalFamilyBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обзор библиотеки.
        /// </summary>
        internal static string commandInternalFamilyBrowserForLibraryManager {
            get {
                return ResourceManager.GetString("commandInternalFamilyBrowserForLibraryManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменить семейства.
        /// </summary>
        internal static string CommandModifyFamilies {
            get {
                return ResourceManager.GetString("CommandModifyFamilies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновить объекты семейства, соответствующие другим семействам.
        /// </summary>
        internal static string CommandModifyFamiliesTooltip {
            get {
                return ResourceManager.GetString("CommandModifyFamiliesTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть и изменить семейства.
        /// </summary>
        internal static string CommandOpenAndModifyFamilies {
            get {
                return ResourceManager.GetString("CommandOpenAndModifyFamilies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть и изменить семейства в диспетчере библиотеки.
        /// </summary>
        internal static string CommandOpenAndModifyFamiliesTooltip {
            get {
                return ResourceManager.GetString("CommandOpenAndModifyFamiliesTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PROJECT FAMILY BROWSER.
        /// </summary>
        internal static string commandProjectFamilyBrowser {
            get {
                return ResourceManager.GetString("commandProjectFamilyBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Браузер семейства проектов.
        /// </summary>
        internal static string commandProjectFamilyBrowserTooltip {
            get {
                return ResourceManager.GetString("commandProjectFamilyBrowserTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Браузер семейства проектов позволяет изменять и замещать семейства
        /// в проекте или в структуре папки.
        /// Он также содержит множество других функций, которые включают в себя анализ, очистку, сравнение семейств и типов..
        /// </summary>
        internal static string commandProjectFamilyBrowserTooltipLong {
            get {
                return ResourceManager.GetString("commandProjectFamilyBrowserTooltipLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Очистить семейство.
        /// </summary>
        internal static string commandPurgeFamily {
            get {
                return ResourceManager.GetString("commandPurgeFamily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подкатегории Конфигурация параметров.
        /// </summary>
        internal static string commandSubCategoriesDataLoadConfiguration {
            get {
                return ResourceManager.GetString("commandSubCategoriesDataLoadConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Распараллелить семейство будет изменять значения используемые в качестве выбранной
        /// категории подкатегории и их параметры в конфигурации файла Entry Data.xml.
        /// Вы можете создать Driving параметры семейства в подкатегорию будет изменить это если она имеет значения.
        /// Эти подкатегории будут использованы для сортировки семейств или компонентов..
        /// </summary>
        internal static string commandSubCategoriesDataLoadConfigurationTooltip {
            get {
                return ResourceManager.GetString("commandSubCategoriesDataLoadConfigurationTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Передача устройств.
        /// </summary>
        internal static string CommandTransferUnits {
            get {
                return ResourceManager.GetString("CommandTransferUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Управление и передача семейства устройств.
        /// </summary>
        internal static string CommandTransferUnitsTooltip {
            get {
                return ResourceManager.GetString("CommandTransferUnitsTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установки, объемы, детали, измерения и размеры могут быть перенесены
        /// от одного семейства к другому, аннотационные элементы не передаются.
        ///  ВАЖНО: будут изменены только те семейства, которые у всех общих параметров..
        /// </summary>
        internal static string CommandTransferUnitsTooltipLong {
            get {
                return ResourceManager.GetString("CommandTransferUnitsTooltipLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновление.
        /// </summary>
        internal static string commandUpdate {
            get {
                return ResourceManager.GetString("commandUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновление семейств проектов.
        /// </summary>
        internal static string CommandUpdateFamiliesFromLibrary {
            get {
                return ResourceManager.GetString("CommandUpdateFamiliesFromLibrary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поиск подключенных семейств в библиотеке обновлений.
        /// </summary>
        internal static string CommandUpdateFamiliesFromLibraryTooltip {
            get {
                return ResourceManager.GetString("CommandUpdateFamiliesFromLibraryTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновление семейств проектов из библиотеки. Обновляется следующее: параметры экземпляров, тип параметров, группы параметров, рисунки заливки и линейные рисунки..
        /// </summary>
        internal static string CommandUpdateFamiliesFromLibraryTooltipLong {
            get {
                return ResourceManager.GetString("CommandUpdateFamiliesFromLibraryTooltipLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновить семейства из выбранной папки.
        /// </summary>
        internal static string commandUpdateFamily {
            get {
                return ResourceManager.GetString("commandUpdateFamily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновление семейств.
        /// </summary>
        internal static string CommandUpgradeFamilies {
            get {
                return ResourceManager.GetString("CommandUpgradeFamilies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить семейства с проектом в Revit действующей версии.
        /// </summary>
        internal static string CommandUpgradeFamiliesTooltip {
            get {
                return ResourceManager.GetString("CommandUpgradeFamiliesTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить семейства с проектом в текущей версии Revit, обновить общий параметр - например, данные, сохраненные в параметры, не используемые - и тем самым ускорить процесс сохранения..
        /// </summary>
        internal static string CommandUpgradeFamiliesTooltipLong {
            get {
                return ResourceManager.GetString("CommandUpgradeFamiliesTooltipLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновение проектов.
        /// </summary>
        internal static string CommandUpgradeProjects {
            get {
                return ResourceManager.GetString("CommandUpgradeProjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранение проектов и семейств, обновленных до выбранной версии Revit.
        /// </summary>
        internal static string CommandUpgradeProjectsTooltip {
            get {
                return ResourceManager.GetString("CommandUpgradeProjectsTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на сохранить проекты и семейства в проекте до выбранной версии Revit, обновить общий параметр - например, данные, сохраненные в параметры, не используемые - и тем самым ускорить процесс сохранения..
        /// </summary>
        internal static string CommandUpgradeProjectsTooltipLong {
            get {
                return ResourceManager.GetString("CommandUpgradeProjectsTooltipLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройка деревьев.
        /// </summary>
        internal static string ConfigureTreeForm {
            get {
                return ResourceManager.GetString("ConfigureTreeForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание пользовательской структуры каталогов.
        /// </summary>
        internal static string ConfigureTreeFormTooltip {
            get {
                return ResourceManager.GetString("ConfigureTreeFormTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить каталоги из xml-файла.
        /// </summary>
        internal static string DdwfForm {
            get {
                return ResourceManager.GetString("DdwfForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обозреватель семейства.
        /// </summary>
        internal static string FamilyLoadAndSearchForm {
            get {
                return ResourceManager.GetString("FamilyLoadAndSearchForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить параметры.
        /// </summary>
        internal static string FormAddParameter {
            get {
                return ResourceManager.GetString("FormAddParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Информация CG Trader.
        /// </summary>
        internal static string FormCGTraderInformation {
            get {
                return ResourceManager.GetString("FormCGTraderInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введите название модификации.
        /// </summary>
        internal static string FormEnterModificationName {
            get {
                return ResourceManager.GetString("FormEnterModificationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на История работ.
        /// </summary>
        internal static string FormJobHistory {
            get {
                return ResourceManager.GetString("FormJobHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Информация об обработке.
        /// </summary>
        internal static string FormJobStoringInformation {
            get {
                return ResourceManager.GetString("FormJobStoringInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение семейств.
        /// </summary>
        internal static string FormModifyFamilies {
            get {
                return ResourceManager.GetString("FormModifyFamilies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки наименования.
        /// </summary>
        internal static string FormNamingConfiguration {
            get {
                return ResourceManager.GetString("FormNamingConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перезагрузка семейств.
        /// </summary>
        internal static string FormReloadFamilies {
            get {
                return ResourceManager.GetString("FormReloadFamilies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбор семейств для перезагрузки.
        /// </summary>
        internal static string FormSelectFamiliesForReoload {
            get {
                return ResourceManager.GetString("FormSelectFamiliesForReoload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбрать элемент.
        /// </summary>
        internal static string FormSelectItem {
            get {
                return ResourceManager.GetString("FormSelectItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки замены общих параметров.
        /// </summary>
        internal static string FormSharedParameterReplaceSettings {
            get {
                return ResourceManager.GetString("FormSharedParameterReplaceSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на информация xml.
        /// </summary>
        internal static string FormXMLInformation {
            get {
                return ResourceManager.GetString("FormXMLInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Общие настройки конфигурации.
        /// </summary>
        internal static string GeneralConfigurationForm {
            get {
                return ResourceManager.GetString("GeneralConfigurationForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Каталог семейств.
        /// </summary>
        internal static string globalCaptionCatalogFamilies {
            get {
                return ResourceManager.GetString("globalCaptionCatalogFamilies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категория.
        /// </summary>
        internal static string globalCaptionCategory {
            get {
                return ResourceManager.GetString("globalCaptionCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категория.
        /// </summary>
        internal static string globalCaptionCategoryName {
            get {
                return ResourceManager.GetString("globalCaptionCategoryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Описание.
        /// </summary>
        internal static string globalCaptionDescription {
            get {
                return ResourceManager.GetString("globalCaptionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Каталог.
        /// </summary>
        internal static string globalCaptionDirectory {
            get {
                return ResourceManager.GetString("globalCaptionDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя файла.
        /// </summary>
        internal static string globalCaptionFileName {
            get {
                return ResourceManager.GetString("globalCaptionFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Папка.
        /// </summary>
        internal static string globalCaptionFolder {
            get {
                return ResourceManager.GetString("globalCaptionFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа.
        /// </summary>
        internal static string globalCaptionGroup {
            get {
                return ResourceManager.GetString("globalCaptionGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип вставки.
        /// </summary>
        internal static string globalCaptionInsertType {
            get {
                return ResourceManager.GetString("globalCaptionInsertType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Точность.
        /// </summary>
        internal static string globalCaptionIsCuttable {
            get {
                return ResourceManager.GetString("globalCaptionIsCuttable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Является ли экземпляр.
        /// </summary>
        internal static string globalCaptionIsInstance {
            get {
                return ResourceManager.GetString("globalCaptionIsInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет линии.
        /// </summary>
        internal static string globalCaptionLineColor {
            get {
                return ResourceManager.GetString("globalCaptionLineColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Толщина линии.
        /// </summary>
        internal static string globalCaptionLineWeight {
            get {
                return ResourceManager.GetString("globalCaptionLineWeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Толщина линии для разрезов.
        /// </summary>
        internal static string globalCaptionLineWeightForCut {
            get {
                return ResourceManager.GetString("globalCaptionLineWeightForCut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Материал.
        /// </summary>
        internal static string globalCaptionMaterial {
            get {
                return ResourceManager.GetString("globalCaptionMaterial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя номера OmniClass.
        /// </summary>
        internal static string globalCaptionOmniClassTitle {
            get {
                return ResourceManager.GetString("globalCaptionOmniClassTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа параметров.
        /// </summary>
        internal static string globalCaptionParameterGroup {
            get {
                return ResourceManager.GetString("globalCaptionParameterGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя параметра.
        /// </summary>
        internal static string globalCaptionParameterName {
            get {
                return ResourceManager.GetString("globalCaptionParameterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип параметра.
        /// </summary>
        internal static string globalCaptionParameterType {
            get {
                return ResourceManager.GetString("globalCaptionParameterType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип семейства.
        /// </summary>
        internal static string globalCaptionParameterTypeFamilyType {
            get {
                return ResourceManager.GetString("globalCaptionParameterTypeFamilyType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Другое.
        /// </summary>
        internal static string globalCaptionParameterTypeOther {
            get {
                return ResourceManager.GetString("globalCaptionParameterTypeOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, выберите конфигурацию.
        /// </summary>
        internal static string globalCaptionPleaseSelectConfiguration {
            get {
                return ResourceManager.GetString("globalCaptionPleaseSelectConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обработка данных.
        /// </summary>
        internal static string globalCaptionProceedingData {
            get {
                return ResourceManager.GetString("globalCaptionProceedingData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Читать файлы.
        /// </summary>
        internal static string globalCaptionReadFiles {
            get {
                return ResourceManager.GetString("globalCaptionReadFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перестраивать параметры.
        /// </summary>
        internal static string globalCaptionRearrangeParameters {
            get {
                return ResourceManager.GetString("globalCaptionRearrangeParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Cохранить и закрыть.
        /// </summary>
        internal static string globalCaptionSaveAndClose {
            get {
                return ResourceManager.GetString("globalCaptionSaveAndClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранение работ.
        /// </summary>
        internal static string globalCaptionSavedJobs {
            get {
                return ResourceManager.GetString("globalCaptionSavedJobs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбран.
        /// </summary>
        internal static string globalCaptionSelected {
            get {
                return ResourceManager.GetString("globalCaptionSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите, куда скопировать.
        /// </summary>
        internal static string globalCaptionSelectWhereToCopy {
            get {
                return ResourceManager.GetString("globalCaptionSelectWhereToCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на СМАРТ БРАУЗЕР.
        /// </summary>
        internal static string globalCaptionSmartBrowser {
            get {
                return ResourceManager.GetString("globalCaptionSmartBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя подкатегории.
        /// </summary>
        internal static string globalCaptionSubCategoryName {
            get {
                return ResourceManager.GetString("globalCaptionSubCategoryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не указано.
        /// </summary>
        internal static string globalCaptionUndifiend {
            get {
                return ResourceManager.GetString("globalCaptionUndifiend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Единица измерения.
        /// </summary>
        internal static string globalCaptionUnitSystem {
            get {
                return ResourceManager.GetString("globalCaptionUnitSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Версия.
        /// </summary>
        internal static string globalCaptionVersion {
            get {
                return ResourceManager.GetString("globalCaptionVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Доступные библиотеки.
        /// </summary>
        internal static string groupBoxAvailableLibraries {
            get {
                return ResourceManager.GetString("groupBoxAvailableLibraries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Место хранения облака.
        /// </summary>
        internal static string groupBoxBrowserCloudStorageLocation {
            get {
                return ResourceManager.GetString("groupBoxBrowserCloudStorageLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Cloud Browser Data настройки хранения.
        /// </summary>
        internal static string groupBoxBrowserDataStorageLocation {
            get {
                return ResourceManager.GetString("groupBoxBrowserDataStorageLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расположение компании храненения.
        /// </summary>
        internal static string groupBoxCompanyStorageLocation {
            get {
                return ResourceManager.GetString("groupBoxCompanyStorageLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация.
        /// </summary>
        internal static string groupBoxConfigurations {
            get {
                return ResourceManager.GetString("groupBoxConfigurations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Текущая конфигурация.
        /// </summary>
        internal static string groupBoxCurrentConfiguration {
            get {
                return ResourceManager.GetString("groupBoxCurrentConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры удаления.
        /// </summary>
        internal static string groupBoxDeleteOptions {
            get {
                return ResourceManager.GetString("groupBoxDeleteOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл DWFX.
        /// </summary>
        internal static string groupBoxDwfxFile {
            get {
                return ResourceManager.GetString("groupBoxDwfxFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предварительный просмотр изображения.
        /// </summary>
        internal static string groupBoxImagePreview {
            get {
                return ResourceManager.GetString("groupBoxImagePreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Логин.
        /// </summary>
        internal static string groupBoxLogin {
            get {
                return ResourceManager.GetString("groupBoxLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Основная информация.
        /// </summary>
        internal static string groupBoxMainInformation {
            get {
                return ResourceManager.GetString("groupBoxMainInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новая папка для добавления.
        /// </summary>
        internal static string groupBoxNewFolderoAdd {
            get {
                return ResourceManager.GetString("groupBoxNewFolderoAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Примечание.
        /// </summary>
        internal static string groupBoxNote {
            get {
                return ResourceManager.GetString("groupBoxNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категории очисток.
        /// </summary>
        internal static string groupBoxPurgeCategories {
            get {
                return ResourceManager.GetString("groupBoxPurgeCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Синхронизация данных.
        /// </summary>
        internal static string groupBoxSynchronizeData {
            get {
                return ResourceManager.GetString("groupBoxSynchronizeData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Миниатюры и местоположение Dwfx.
        /// </summary>
        internal static string groupBoxThumbnailAndDwfxLocation {
            get {
                return ResourceManager.GetString("groupBoxThumbnailAndDwfxLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на XmlController.
        /// </summary>
        internal static string groupBoxXMLController {
            get {
                return ResourceManager.GetString("groupBoxXMLController", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Browsers семейств.
        /// </summary>
        internal static string groupFamilyBrowsers {
            get {
                return ResourceManager.GetString("groupFamilyBrowsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предварительный просмотр изображения.
        /// </summary>
        internal static string ImagePreviewForm {
            get {
                return ResourceManager.GetString("ImagePreviewForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обозреватель внутренних семейств.
        /// </summary>
        internal static string InternalFamilyLoadAndSearchForm {
            get {
                return ResourceManager.GetString("InternalFamilyLoadAndSearchForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Следующие библиотеки могут быть быстро и легко добавлены. Просто вам нужно только статткинг по вашей копии продукта..
        /// </summary>
        internal static string labelAboutText {
            get {
                return ResourceManager.GetString("labelAboutText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заключенное Соглашение.
        /// </summary>
        internal static string labelAgreement {
            get {
                return ResourceManager.GetString("labelAgreement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на И.
        /// </summary>
        internal static string labelAnd {
            get {
                return ResourceManager.GetString("labelAnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категория.
        /// </summary>
        internal static string labelCategory {
            get {
                return ResourceManager.GetString("labelCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вывод CGTrader.
        /// </summary>
        internal static string labelCGSuported {
            get {
                return ResourceManager.GetString("labelCGSuported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Встроенный тип параметра:.
        /// </summary>
        internal static string labelChangedBuiltInParameterType {
            get {
                return ResourceManager.GetString("labelChangedBuiltInParameterType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип экземпляра:.
        /// </summary>
        internal static string labelChangedInstanceType {
            get {
                return ResourceManager.GetString("labelChangedInstanceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа параметров:.
        /// </summary>
        internal static string labelChangedParameterGroup {
            get {
                return ResourceManager.GetString("labelChangedParameterGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип параметра:.
        /// </summary>
        internal static string labelChangedParameterType {
            get {
                return ResourceManager.GetString("labelChangedParameterType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Измененное значение:.
        /// </summary>
        internal static string labelChangedValue {
            get {
                return ResourceManager.GetString("labelChangedValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Совокупные материалы.
        /// </summary>
        internal static string labelCollectingMaterials {
            get {
                return ResourceManager.GetString("labelCollectingMaterials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Название компании.
        /// </summary>
        internal static string labelCompanyName {
            get {
                return ResourceManager.GetString("labelCompanyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Стоимость.
        /// </summary>
        internal static string labelCost {
            get {
                return ResourceManager.GetString("labelCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество.
        /// </summary>
        internal static string labelCount {
            get {
                return ResourceManager.GetString("labelCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать из существующего общего файла.
        /// </summary>
        internal static string labelCreateFromExistingSharedFile {
            get {
                return ResourceManager.GetString("labelCreateFromExistingSharedFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать полную библиотеку Revit.
        /// </summary>
        internal static string labelCreateModify {
            get {
                return ResourceManager.GetString("labelCreateModify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание общих параметров.
        /// </summary>
        internal static string labelCreateNewParameter {
            get {
                return ResourceManager.GetString("labelCreateNewParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата создания.
        /// </summary>
        internal static string labelDateCreated {
            get {
                return ResourceManager.GetString("labelDateCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата изменения.
        /// </summary>
        internal static string labelDateModified {
            get {
                return ResourceManager.GetString("labelDateModified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Определено формулой.
        /// </summary>
        internal static string labelDefinedByFormula {
            get {
                return ResourceManager.GetString("labelDefinedByFormula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр, который должен быть удален:.
        /// </summary>
        internal static string labelDeletedParameter {
            get {
                return ResourceManager.GetString("labelDeletedParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Описание.
        /// </summary>
        internal static string labelDescription {
            get {
                return ResourceManager.GetString("labelDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введите описание.
        /// </summary>
        internal static string labelDescriptionEnter {
            get {
                return ResourceManager.GetString("labelDescriptionEnter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы хотите синхронизировать настройки с вашего сервера?.
        /// </summary>
        internal static string labelDoYouWantToSynchronize {
            get {
                return ResourceManager.GetString("labelDoYouWantToSynchronize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Электронная почта.
        /// </summary>
        internal static string labelEmail {
            get {
                return ResourceManager.GetString("labelEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введите название модификации.
        /// </summary>
        internal static string labelEnterModificationName {
            get {
                return ResourceManager.GetString("labelEnterModificationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Family Browser.
        /// </summary>
        internal static string labelFamilyBrowser {
            get {
                return ResourceManager.GetString("labelFamilyBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр семейства.
        /// </summary>
        internal static string labelFamilyParameter {
            get {
                return ResourceManager.GetString("labelFamilyParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 26. Резервное копирование, Хранение, Синхронизация, Облако и многое другое!.
        /// </summary>
        internal static string labelFeatureNR8 {
            get {
                return ResourceManager.GetString("labelFeatureNR8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 27. Параметры фильтра - это легкий способ найти отдельные пункты в очень много элементов.
        /// </summary>
        internal static string labelFeatureNR9 {
            get {
                return ResourceManager.GetString("labelFeatureNR9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Особенности сопоставимых продуктов.
        /// </summary>
        internal static string labelFeaturesofComparableProducts {
            get {
                return ResourceManager.GetString("labelFeaturesofComparableProducts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл.
        /// </summary>
        internal static string labelFile {
            get {
                return ResourceManager.GetString("labelFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Местоположение файла:.
        /// </summary>
        internal static string labelFileLocation {
            get {
                return ResourceManager.GetString("labelFileLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Размер файла:.
        /// </summary>
        internal static string labelFileSize {
            get {
                return ResourceManager.GetString("labelFileSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фильтр по:.
        /// </summary>
        internal static string labelFilterBy {
            get {
                return ResourceManager.GetString("labelFilterBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Помощь.
        /// </summary>
        internal static string labelHelp {
            get {
                return ResourceManager.GetString("labelHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип хоста.
        /// </summary>
        internal static string labelHostType {
            get {
                return ResourceManager.GetString("labelHostType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр экземпляра.
        /// </summary>
        internal static string labelInstanceParameter {
            get {
                return ResourceManager.GetString("labelInstanceParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество элементов:.
        /// </summary>
        internal static string labelItemsCount {
            get {
                return ResourceManager.GetString("labelItemsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на История работ.
        /// </summary>
        internal static string labelJobHistory {
            get {
                return ResourceManager.GetString("labelJobHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ключевые слова.
        /// </summary>
        internal static string labelKeyWords {
            get {
                return ResourceManager.GetString("labelKeyWords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заблокировать.
        /// </summary>
        internal static string labelLock {
            get {
                return ResourceManager.GetString("labelLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изготовитель.
        /// </summary>
        internal static string labelManufacturer {
            get {
                return ResourceManager.GetString("labelManufacturer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сообщение:.
        /// </summary>
        internal static string labelMessage {
            get {
                return ResourceManager.GetString("labelMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр, который не был изменен:.
        /// </summary>
        internal static string labelModifiedParameter {
            get {
                return ResourceManager.GetString("labelModifiedParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новая дата:.
        /// </summary>
        internal static string labelNewDate {
            get {
                return ResourceManager.GetString("labelNewDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новый параметр.
        /// </summary>
        internal static string labelNewParameter {
            get {
                return ResourceManager.GetString("labelNewParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новый общий параметр:.
        /// </summary>
        internal static string labelNewSharedParameter {
            get {
                return ResourceManager.GetString("labelNewSharedParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новый тип:.
        /// </summary>
        internal static string labelNewType {
            get {
                return ResourceManager.GetString("labelNewType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не появились никакие параметры в ваших семействах:.
        /// </summary>
        internal static string labelNoParameter {
            get {
                return ResourceManager.GetString("labelNoParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество элементов:.
        /// </summary>
        internal static string labelNumberOfElements {
            get {
                return ResourceManager.GetString("labelNumberOfElements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа параметров.
        /// </summary>
        internal static string labelParameterGroup {
            get {
                return ResourceManager.GetString("labelParameterGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя параметра.
        /// </summary>
        internal static string labelParameterName {
            get {
                return ResourceManager.GetString("labelParameterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип параметра.
        /// </summary>
        internal static string labelParameterType {
            get {
                return ResourceManager.GetString("labelParameterType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пароль.
        /// </summary>
        internal static string labelPassword {
            get {
                return ResourceManager.GetString("labelPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользователь создан.
        /// </summary>
        internal static string labelPersonCreated {
            get {
                return ResourceManager.GetString("labelPersonCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Последнее изменение.
        /// </summary>
        internal static string labelPersonModified {
            get {
                return ResourceManager.GetString("labelPersonModified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя проекта.
        /// </summary>
        internal static string labelProjectName {
            get {
                return ResourceManager.GetString("labelProjectName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пример формулы для создания месторасположения соответствующие показатели входа через другие параметры:
        /// =Location [Category] \ Location [Subcategory].
        /// </summary>
        internal static string labelSampleFormula {
            get {
                return ResourceManager.GetString("labelSampleFormula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Архитекторы Дата Место.
        /// </summary>
        internal static string labelSaveDirectory {
            get {
                return ResourceManager.GetString("labelSaveDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поиск.
        /// </summary>
        internal static string labelSearch {
            get {
                return ResourceManager.GetString("labelSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разделы.
        /// </summary>
        internal static string labelSections {
            get {
                return ResourceManager.GetString("labelSections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите файл DWFX.
        /// </summary>
        internal static string labelSelectDWFXFile {
            get {
                return ResourceManager.GetString("labelSelectDWFXFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбрать файл семейства.
        /// </summary>
        internal static string labelSelectFamilyFile {
            get {
                return ResourceManager.GetString("labelSelectFamilyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбрать нажатием.
        /// </summary>
        internal static string labelSelectItem {
            get {
                return ResourceManager.GetString("labelSelectItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Топоры Назвали x1 / Название_семейства / Название_категории / Место Год.
        /// </summary>
        internal static string labelSelectPurgeCategories {
            get {
                return ResourceManager.GetString("labelSelectPurgeCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вид выбора:.
        /// </summary>
        internal static string labelSelectView {
            get {
                return ResourceManager.GetString("labelSelectView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продавец:.
        /// </summary>
        internal static string labelSellerStatus {
            get {
                return ResourceManager.GetString("labelSellerStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Общий параметр.
        /// </summary>
        internal static string labelSharedParameter {
            get {
                return ResourceManager.GetString("labelSharedParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Краткое описание.
        /// </summary>
        internal static string labelShortDescription {
            get {
                return ResourceManager.GetString("labelShortDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SMART BROWSER.
        /// </summary>
        internal static string labelSmartBrowser {
            get {
                return ResourceManager.GetString("labelSmartBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SMART BROWSER PRO.
        /// </summary>
        internal static string labelSmartBrowserPro {
            get {
                return ResourceManager.GetString("labelSmartBrowserPro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверенный продавец.
        /// </summary>
        internal static string labelTrustedVendor {
            get {
                return ResourceManager.GetString("labelTrustedVendor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип.
        /// </summary>
        internal static string labelType {
            get {
                return ResourceManager.GetString("labelType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип параметра.
        /// </summary>
        internal static string labelTypeParameter {
            get {
                return ResourceManager.GetString("labelTypeParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неопределенный.
        /// </summary>
        internal static string labelUndefined {
            get {
                return ResourceManager.GetString("labelUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разблокировать.
        /// </summary>
        internal static string labelUnLock {
            get {
                return ResourceManager.GetString("labelUnLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Число, используемое в группировке.
        /// </summary>
        internal static string labelUsedInGrouping {
            get {
                return ResourceManager.GetString("labelUsedInGrouping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя пользователя.
        /// </summary>
        internal static string labelUserName {
            get {
                return ResourceManager.GetString("labelUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Покупки.
        /// </summary>
        internal static string labelUserProducts {
            get {
                return ResourceManager.GetString("labelUserProducts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Профиль.
        /// </summary>
        internal static string labelUserProfile {
            get {
                return ResourceManager.GetString("labelUserProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Мы рекомендуем Вам использовать Windows File Explorer Бар для того, чтобы обеспечить плавный поиск папки..
        /// </summary>
        internal static string labelWerecomend {
            get {
                return ResourceManager.GetString("labelWerecomend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на XML Описание.
        /// </summary>
        internal static string labelXMLDescription {
            get {
                return ResourceManager.GetString("labelXMLDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет линии.
        /// </summary>
        internal static string LineColor_ParameterName {
            get {
                return ResourceManager.GetString("LineColor_ParameterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Толщина линии.
        /// </summary>
        internal static string LineWeight_ParameterName {
            get {
                return ResourceManager.GetString("LineWeight_ParameterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Этим вы принимаете условия лицензии.
        /// </summary>
        internal static string linkLabelAgreement {
            get {
                return ResourceManager.GetString("linkLabelAgreement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 22. Бесплатный тренинг Weninar.
        /// </summary>
        internal static string linkLabelFreeTrainingWeninar {
            get {
                return ResourceManager.GetString("linkLabelFreeTrainingWeninar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 25. Вы можете легко создать облако хранения общих семейств..
        /// </summary>
        internal static string linkLabelRegister {
            get {
                return ResourceManager.GetString("linkLabelRegister", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 24. Учебники на YouTube.
        /// </summary>
        internal static string linkLabelSBProYouTube {
            get {
                return ResourceManager.GetString("linkLabelSBProYouTube", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 23. Видео урок.
        /// </summary>
        internal static string linkLabelVideoTutorial {
            get {
                return ResourceManager.GetString("linkLabelVideoTutorial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузить настройки.
        /// </summary>
        internal static string LoadSettingsForm {
            get {
                return ResourceManager.GetString("LoadSettingsForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Материал.
        /// </summary>
        internal static string Material_ParameterName {
            get {
                return ResourceManager.GetString("Material_ParameterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбор материала.
        /// </summary>
        internal static string MaterialSelectionWindow {
            get {
                return ResourceManager.GetString("MaterialSelectionWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить.
        /// </summary>
        internal static string menuItemAdd {
            get {
                return ResourceManager.GetString("menuItemAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить семейства для объекта изменить дерево.
        /// </summary>
        internal static string menuItemAddFamiliesForModifyTree {
            get {
                return ResourceManager.GetString("menuItemAddFamiliesForModifyTree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить формулу.
        /// </summary>
        internal static string menuItemAddFormula {
            get {
                return ResourceManager.GetString("menuItemAddFormula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить новый тип.
        /// </summary>
        internal static string menuItemAddNewType {
            get {
                return ResourceManager.GetString("menuItemAddNewType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить выбранные параметры.
        /// </summary>
        internal static string menuItemAddSelectedParameters {
            get {
                return ResourceManager.GetString("menuItemAddSelectedParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить графу.
        /// </summary>
        internal static string menuItemAddSubCategories {
            get {
                return ResourceManager.GetString("menuItemAddSubCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменить формулу.
        /// </summary>
        internal static string menuItemChangeFormula {
            get {
                return ResourceManager.GetString("menuItemChangeFormula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменить тип параметра или группы.
        /// </summary>
        internal static string menuItemChangeParameterTypeAndGroup {
            get {
                return ResourceManager.GetString("menuItemChangeParameterTypeAndGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменить значения.
        /// </summary>
        internal static string menuItemChangeValue {
            get {
                return ResourceManager.GetString("menuItemChangeValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Преобразовать в общие параметры.
        /// </summary>
        internal static string menuItemConvertToSharedParameters {
            get {
                return ResourceManager.GetString("menuItemConvertToSharedParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Копировать значение.
        /// </summary>
        internal static string menuItemCopyValue {
            get {
                return ResourceManager.GetString("menuItemCopyValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание параметров семейства.
        /// </summary>
        internal static string menuItemCreateFamilyParameters {
            get {
                return ResourceManager.GetString("menuItemCreateFamilyParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание общих параметров.
        /// </summary>
        internal static string menuItemCreateSharedParameters {
            get {
                return ResourceManager.GetString("menuItemCreateSharedParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить каталог из xml-файла.
        /// </summary>
        internal static string menuItemDeleteDirectoryFromXMLToolStripMenuItem {
            get {
                return ResourceManager.GetString("menuItemDeleteDirectoryFromXMLToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить семейство.
        /// </summary>
        internal static string menuItemDeleteFamily {
            get {
                return ResourceManager.GetString("menuItemDeleteFamily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить параметр.
        /// </summary>
        internal static string menuItemDeleteParameter {
            get {
                return ResourceManager.GetString("menuItemDeleteParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр Тип является удалить.
        /// </summary>
        internal static string menuItemDeleteType {
            get {
                return ResourceManager.GetString("menuItemDeleteType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введите детали.
        /// </summary>
        internal static string menuItemDetails {
            get {
                return ResourceManager.GetString("menuItemDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл.
        /// </summary>
        internal static string menuItemFile {
            get {
                return ResourceManager.GetString("menuItemFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Самая высокая цена.
        /// </summary>
        internal static string menuItemHighestPrice {
            get {
                return ResourceManager.GetString("menuItemHighestPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заблокировать.
        /// </summary>
        internal static string menuItemLockParameter {
            get {
                return ResourceManager.GetString("menuItemLockParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Самая низкая цена.
        /// </summary>
        internal static string menuItemLowestPrice {
            get {
                return ResourceManager.GetString("menuItemLowestPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переименовать параметры.
        /// </summary>
        internal static string menuItemModifyCategory {
            get {
                return ResourceManager.GetString("menuItemModifyCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть.
        /// </summary>
        internal static string menuItemOpen {
            get {
                return ResourceManager.GetString("menuItemOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Экспорт в Excel.
        /// </summary>
        internal static string menuItemOpenExportedExcelTable {
            get {
                return ResourceManager.GetString("menuItemOpenExportedExcelTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть папку шаблона.
        /// </summary>
        internal static string menuItemOpenTemplateDirectory {
            get {
                return ResourceManager.GetString("menuItemOpenTemplateDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перестроить параметры.
        /// </summary>
        internal static string menuItemRearrangeParameter {
            get {
                return ResourceManager.GetString("menuItemRearrangeParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить формулу.
        /// </summary>
        internal static string menuItemRemoveFormula {
            get {
                return ResourceManager.GetString("menuItemRemoveFormula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переименовать название семейства.
        /// </summary>
        internal static string menuItemRenameFamilyName {
            get {
                return ResourceManager.GetString("menuItemRenameFamilyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переименовать параметры.
        /// </summary>
        internal static string menuItemRenameParameters {
            get {
                return ResourceManager.GetString("menuItemRenameParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переименовать имя типа.
        /// </summary>
        internal static string menuItemRenameTypeName {
            get {
                return ResourceManager.GetString("menuItemRenameTypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переименовать имя типа при конфигурации.
        /// </summary>
        internal static string menuItemRenameTypeNameByConfiguration {
            get {
                return ResourceManager.GetString("menuItemRenameTypeNameByConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заменить на общие параметры семейства.
        /// </summary>
        internal static string menuItemReplaceWithFamily {
            get {
                return ResourceManager.GetString("menuItemReplaceWithFamily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заменить на общий параметр.
        /// </summary>
        internal static string menuItemReplaceWithShared {
            get {
                return ResourceManager.GetString("menuItemReplaceWithShared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить.
        /// </summary>
        internal static string menuItemSave {
            get {
                return ResourceManager.GetString("menuItemSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить просмотр.
        /// </summary>
        internal static string menuItemSaveView {
            get {
                return ResourceManager.GetString("menuItemSaveView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сортировать по цене.
        /// </summary>
        internal static string menuItemSortByPrice {
            get {
                return ResourceManager.GetString("menuItemSortByPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сортировать / Отметить библиотечные элементы.
        /// </summary>
        internal static string menuItemSortMarkLibraryElements {
            get {
                return ResourceManager.GetString("menuItemSortMarkLibraryElements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Посмотреть.
        /// </summary>
        internal static string menuItemView {
            get {
                return ResourceManager.GetString("menuItemView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Список просмотр.
        /// </summary>
        internal static string menuItemViewList {
            get {
                return ResourceManager.GetString("menuItemViewList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр в виде эскизов.
        /// </summary>
        internal static string menuItemViewThumbnails {
            get {
                return ResourceManager.GetString("menuItemViewThumbnails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание факсимильных копий.
        /// </summary>
        internal static string message000 {
            get {
                return ResourceManager.GetString("message000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все измененные и заполненные резервные копии будут храниться в результатах папки в модели и сохранить под оригинальным именем..
        /// </summary>
        internal static string message001 {
            get {
                return ResourceManager.GetString("message001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все данные будут сброшены.
        /// </summary>
        internal static string message002 {
            get {
                return ResourceManager.GetString("message002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Этот файл будет удален.
        /// </summary>
        internal static string message003 {
            get {
                return ResourceManager.GetString("message003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Операция невозможна.
        /// </summary>
        internal static string message004 {
            get {
                return ResourceManager.GetString("message004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Семейства все категории.
        /// </summary>
        internal static string message005 {
            get {
                return ResourceManager.GetString("message005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Семейства.
        /// </summary>
        internal static string message005original {
            get {
                return ResourceManager.GetString("message005original", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавленные параметры семейства.
        /// </summary>
        internal static string messageAddedFamilyParameters {
            get {
                return ResourceManager.GetString("messageAddedFamilyParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавлены новые семейства в библиотеку.
        /// </summary>
        internal static string messageAddednewFamiliestoLibrary {
            get {
                return ResourceManager.GetString("messageAddednewFamiliestoLibrary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавлен Выбранный параметр.
        /// </summary>
        internal static string messageAddedSelectedParameter {
            get {
                return ResourceManager.GetString("messageAddedSelectedParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавлены общие параметры.
        /// </summary>
        internal static string messageAddedSharedParameters {
            get {
                return ResourceManager.GetString("messageAddedSharedParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавлены типы.
        /// </summary>
        internal static string messageAddedTypes {
            get {
                return ResourceManager.GetString("messageAddedTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавление подкатегорий.
        /// </summary>
        internal static string messageAddingSubcategories {
            get {
                return ResourceManager.GetString("messageAddingSubcategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить подкатегории для.
        /// </summary>
        internal static string messageAddSubcategoriesFor {
            get {
                return ResourceManager.GetString("messageAddSubcategoriesFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл, который вы пытаетесь открыть уже используется..
        /// </summary>
        internal static string messageAlreadyOpen {
            get {
                return ResourceManager.GetString("messageAlreadyOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы точно хотите удалить формулы?.
        /// </summary>
        internal static string messageAreYourSureYouWantToClearFormulas {
            get {
                return ResourceManager.GetString("messageAreYourSureYouWantToClearFormulas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы уверены?.
        /// </summary>
        internal static string messageAreYouSure {
            get {
                return ResourceManager.GetString("messageAreYouSure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы уверены, что хотите удалить?.
        /// </summary>
        internal static string messageAreYouSureDelete {
            get {
                return ResourceManager.GetString("messageAreYouSureDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы уверены, что хотите удалить сохраненные задания?.
        /// </summary>
        internal static string messageAreYouSureDeleteSavedJobs {
            get {
                return ResourceManager.GetString("messageAreYouSureDeleteSavedJobs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы уверены, что хотите удалить?.
        /// </summary>
        internal static string messageAreYouSureToDelete {
            get {
                return ResourceManager.GetString("messageAreYouSureToDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы уверены, что хотите запустить обновление?.
        /// </summary>
        internal static string messageAreYouSureYouWantToStartTheUpdate {
            get {
                return ResourceManager.GetString("messageAreYouSureYouWantToStartTheUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Назначение данных.
        /// </summary>
        internal static string messageAssigningData {
            get {
                return ResourceManager.GetString("messageAssigningData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, добавьте изображение.
        /// </summary>
        internal static string messageAttachAtLeasOneImage {
            get {
                return ResourceManager.GetString("messageAttachAtLeasOneImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на На первый взгляд, кажется, что вы пытаетесь получить доступ к 
        /// экземпляру параметр від Тип.
        ///Следующие проблемы могут быть причиной этого:
        ///
        /// 1. Параметры были неверно когда-то создавались «нет» в качестве параметров родового типа 
        ///(Экземпляр) первоначально. Пожалуйста, свяжитесь с нами для получения доступа к обновлению, 
        ///которое избавит вас от этой маленькой ошибки.
        ///
        /// 2. Inapropriately использовали «не в качестве шаблонов» во время категории 
        ///изменения.
        ///
        ///Если это не так, пожалуйста, свяжитесь с нами с этим сообщением..
        /// </summary>
        internal static string messageAttemptedtoaccess {
            get {
                return ResourceManager.GetString("messageAttemptedtoaccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на BackUp файл создан.
        /// </summary>
        internal static string messageBackupFileCreated {
            get {
                return ResourceManager.GetString("messageBackupFileCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Основанный.
        /// </summary>
        internal static string messageBased {
            get {
                return ResourceManager.GetString("messageBased", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подтвердить.
        /// </summary>
        internal static string messageBoxCaptionConfirm {
            get {
                return ResourceManager.GetString("messageBoxCaptionConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление.
        /// </summary>
        internal static string messageBoxCaptionDeleting {
            get {
                return ResourceManager.GetString("messageBoxCaptionDeleting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка.
        /// </summary>
        internal static string messageBoxCaptionError {
            get {
                return ResourceManager.GetString("messageBoxCaptionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Информация.
        /// </summary>
        internal static string messageBoxCaptionInformation {
            get {
                return ResourceManager.GetString("messageBoxCaptionInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подготовка содержимого.
        /// </summary>
        internal static string messageBoxCaptionPreparingContent {
            get {
                return ResourceManager.GetString("messageBoxCaptionPreparingContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пересохранения файлов.
        /// </summary>
        internal static string messageBoxCaptionResavingFiles {
            get {
                return ResourceManager.GetString("messageBoxCaptionResavingFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SMART BROWSER.
        /// </summary>
        internal static string messageBoxCaptionSmartBrowser {
            get {
                return ResourceManager.GetString("messageBoxCaptionSmartBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предупреждение.
        /// </summary>
        internal static string messageBoxCaptionWarning {
            get {
                return ResourceManager.GetString("messageBoxCaptionWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы не можете удалить все записи типа.
        /// </summary>
        internal static string messageCanNotDeleteAllTypes {
            get {
                return ResourceManager.GetString("messageCanNotDeleteAllTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категория не может быть изменена! Пожалуйста, укажите категорию, которая представлена ​​в полностью редактируемом списке используемых категорий..
        /// </summary>
        internal static string messageCategoryIsNotCuttable {
            get {
                return ResourceManager.GetString("messageCategoryIsNotCuttable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категория не найден в текстовом файле.
        /// </summary>
        internal static string messageCategoryNotFoundInFile {
            get {
                return ResourceManager.GetString("messageCategoryNotFoundInFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категория не найден в текстовом файле. Вы можете создать текстовый файл, используя кнопку Создать основные категории в файле..
        /// </summary>
        internal static string messageCategoryWasNotFoundInTxtFile {
            get {
                return ResourceManager.GetString("messageCategoryWasNotFoundInTxtFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Очистка не первый аварию.
        /// </summary>
        internal static string messageCleanFamilyFail {
            get {
                return ResourceManager.GetString("messageCleanFamilyFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Совокупные материалы семейства.
        /// </summary>
        internal static string messageCollectingMaterialsFromFamily {
            get {
                return ResourceManager.GetString("messageCollectingMaterialsFromFamily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, выберите тип поиска..
        /// </summary>
        internal static string messageConfiguration001 {
            get {
                return ResourceManager.GetString("messageConfiguration001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удается десерилизовать XML-файл.
        /// </summary>
        internal static string messageCouldNotDeserializeXMLFile {
            get {
                return ResourceManager.GetString("messageCouldNotDeserializeXMLFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Потерять Создать резервную копию.
        /// </summary>
        internal static string messageCreateBuckUpFile {
            get {
                return ResourceManager.GetString("messageCreateBuckUpFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Созданный параметры.
        /// </summary>
        internal static string messageCreatedParameters {
            get {
                return ResourceManager.GetString("messageCreatedParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Созданные подробные категории.
        /// </summary>
        internal static string messageCreatedSubCategories {
            get {
                return ResourceManager.GetString("messageCreatedSubCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранные параметры могут быть созданы только в документах семейств..
        /// </summary>
        internal static string messageCreateParametersOnlyInFamilyDoc {
            get {
                return ResourceManager.GetString("messageCreateParametersOnlyInFamilyDoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подробные категории можно создавать только в семейных документов. .
        /// </summary>
        internal static string messageCreateSubOnlyInFamilyDoc {
            get {
                return ResourceManager.GetString("messageCreateSubOnlyInFamilyDoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание файлов DWFX.
        /// </summary>
        internal static string messageCreatingDWFX {
            get {
                return ResourceManager.GetString("messageCreatingDWFX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание Png файлов.
        /// </summary>
        internal static string messageCreatingPNG {
            get {
                return ResourceManager.GetString("messageCreatingPNG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл Данные содержат те же названия.
        /// </summary>
        internal static string messageDataFileContainsDublicatedNames {
            get {
                return ResourceManager.GetString("messageDataFileContainsDublicatedNames", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить резервные файлы: {0}.
        /// </summary>
        internal static string messageDeleteBuckUpFiles {
            get {
                return ResourceManager.GetString("messageDeleteBuckUpFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Семейство {0} удалено.
        /// </summary>
        internal static string messageDeletedFamily {
            get {
                return ResourceManager.GetString("messageDeletedFamily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалены файлы.
        /// </summary>
        internal static string messageDeletedFiles {
            get {
                return ResourceManager.GetString("messageDeletedFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаленные параметры.
        /// </summary>
        internal static string messageDeletedParameters {
            get {
                return ResourceManager.GetString("messageDeletedParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаленные типы.
        /// </summary>
        internal static string messageDeletedTypes {
            get {
                return ResourceManager.GetString("messageDeletedTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление неиспользуемых записей.
        /// </summary>
        internal static string messageDeletingNotUsetEntry {
            get {
                return ResourceManager.GetString("messageDeletingNotUsetEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Папка не существует.
        /// </summary>
        internal static string messageDirectoryNotExist {
            get {
                return ResourceManager.GetString("messageDirectoryNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выполнено.
        /// </summary>
        internal static string messageDone {
            get {
                return ResourceManager.GetString("messageDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Элемент добавлен.
        /// </summary>
        internal static string messageElementAdded {
            get {
                return ResourceManager.GetString("messageElementAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Элемент не может быть размещен мышью! Пожалуйста, дважды проверьте размер и на самом деле .rfa файл..
        /// </summary>
        internal static string messageElementCannotBePlacedByMouse {
            get {
                return ResourceManager.GetString("messageElementCannotBePlacedByMouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Элементы успешно добавлены.
        /// </summary>
        internal static string messageElementsAddedSuccessfully {
            get {
                return ResourceManager.GetString("messageElementsAddedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Элементы уже были добавлены в предыдущую категорию.
        /// </summary>
        internal static string messageElementsAlreadyIsAdded {
            get {
                return ResourceManager.GetString("messageElementsAlreadyIsAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Элементы в библиотеке.
        /// </summary>
        internal static string messageElementsinLibrary {
            get {
                return ResourceManager.GetString("messageElementsinLibrary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Элементы успешно изменен.
        /// </summary>
        internal static string messageElementsModifiedSuccessfully {
            get {
                return ResourceManager.GetString("messageElementsModifiedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Элементы были успешно добавлены.
        /// </summary>
        internal static string messageElementsWereAddedSuccessfully {
            get {
                return ResourceManager.GetString("messageElementsWereAddedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Элементы были обновлены успешно.
        /// </summary>
        internal static string messageElementsWereUpdatedSuccessfully {
            get {
                return ResourceManager.GetString("messageElementsWereUpdatedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, введите описание.
        /// </summary>
        internal static string messageEmptyName {
            get {
                return ResourceManager.GetString("messageEmptyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, введите конфигурацию.
        /// </summary>
        internal static string messageEnterConfigurationName {
            get {
                return ResourceManager.GetString("messageEnterConfigurationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, введите название параметра.
        /// </summary>
        internal static string messageEnterParameterName {
            get {
                return ResourceManager.GetString("messageEnterParameterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, введите пароль.
        /// </summary>
        internal static string messageEnterPassword {
            get {
                return ResourceManager.GetString("messageEnterPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, укажите название продукта.
        /// </summary>
        internal static string messageEnterProductName {
            get {
                return ResourceManager.GetString("messageEnterProductName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, укажите значение.
        /// </summary>
        internal static string messageEnterValue {
            get {
                return ResourceManager.GetString("messageEnterValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при скачивании файла.
        /// </summary>
        internal static string messageErrorDownloadingFamilyFile {
            get {
                return ResourceManager.GetString("messageErrorDownloadingFamilyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при загрузке файла.
        /// </summary>
        internal static string messageErrorUploadingFamilyFile {
            get {
                return ResourceManager.GetString("messageErrorUploadingFamilyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось открыть больше 100 элементов одновременно. Первые 100 элементов отображаются здесь..
        /// </summary>
        internal static string messageFailedToOpen {
            get {
                return ResourceManager.GetString("messageFailedToOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось загрузить продукт.
        /// </summary>
        internal static string messageFailedToUpladProduct {
            get {
                return ResourceManager.GetString("messageFailedToUpladProduct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неудача при попытке очистить семейство.
        /// </summary>
        internal static string messageFailureResolveFail {
            get {
                return ResourceManager.GetString("messageFailureResolveFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Найдены семейства для перезагрузки.
        /// </summary>
        internal static string messageFamiliesForReloadFound {
            get {
                return ResourceManager.GetString("messageFamiliesForReloadFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категория семейных изменилась.
        /// </summary>
        internal static string messageFamilyCategoryChanged {
            get {
                return ResourceManager.GetString("messageFamilyCategoryChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение категории семейства не удалось.
        /// </summary>
        internal static string messageFamilyCategoryChangeError {
            get {
                return ResourceManager.GetString("messageFamilyCategoryChangeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение категории семейства не найдены.
        /// </summary>
        internal static string messageFamilyCategoryChangeNotFound {
            get {
                return ResourceManager.GetString("messageFamilyCategoryChangeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Семейство {0} не может быть удалена..
        /// </summary>
        internal static string messageFamilyDeleteError {
            get {
                return ResourceManager.GetString("messageFamilyDeleteError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По крайней мере, семейный файл не был найден. Пожалуйста, добавьте семейный файл. Поисковой папка содержит .png файлов переведенных в .rfa файлы, но это не может быть обнаружено ..
        /// </summary>
        internal static string messageFamilyFilesNotFound {
            get {
                return ResourceManager.GetString("messageFamilyFilesNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание параметров семейства не удалось...
        /// </summary>
        internal static string messageFamilyParameterCreationError {
            get {
                return ResourceManager.GetString("messageFamilyParameterCreationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Семья переименована.
        /// </summary>
        internal static string messageFamilyRenamed {
            get {
                return ResourceManager.GetString("messageFamilyRenamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Семья не может быть переименована в. Похоже, что семья переименована была.
        /// </summary>
        internal static string messageFamilyRenameError {
            get {
                return ResourceManager.GetString("messageFamilyRenameError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл удален.
        /// </summary>
        internal static string messageFileDeleted {
            get {
                return ResourceManager.GetString("messageFileDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл не содержит действительный член CData-каталоге, содержащем семейства..
        /// </summary>
        internal static string messageFileDoesNotContainAnyValidDirectoryWithFamilies {
            get {
                return ResourceManager.GetString("messageFileDoesNotContainAnyValidDirectoryWithFamilies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл не существует!.
        /// </summary>
        internal static string messageFileDoesNotExist {
            get {
                return ResourceManager.GetString("messageFileDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл пуст.
        /// </summary>
        internal static string messageFileIsEmpty {
            get {
                return ResourceManager.GetString("messageFileIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл заблокирован.
        /// </summary>
        internal static string messageFileIsLocked {
            get {
                return ResourceManager.GetString("messageFileIsLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл только для чтения.
        /// </summary>
        internal static string messageFileIsReadOnly {
            get {
                return ResourceManager.GetString("messageFileIsReadOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл не может быть перемещен.
        /// </summary>
        internal static string messageFileMoveError {
            get {
                return ResourceManager.GetString("messageFileMoveError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл не может быть удален. Пожалуйста, убедитесь, что вы являетесь администратором и файл не читает только..
        /// </summary>
        internal static string messageFileNotDeleted {
            get {
                return ResourceManager.GetString("messageFileNotDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл не найден в папке. Добавьте только один .rfa, .pdf и файл .png в папке..
        /// </summary>
        internal static string messageFileNotFound {
            get {
                return ResourceManager.GetString("messageFileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файлы не найдены.
        /// </summary>
        internal static string messageFilesNotFound {
            get {
                return ResourceManager.GetString("messageFilesNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл загружен.
        /// </summary>
        internal static string messageFileUploaded {
            get {
                return ResourceManager.GetString("messageFileUploaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл не может быть загружен.
        /// </summary>
        internal static string messageFileUploadFail {
            get {
                return ResourceManager.GetString("messageFileUploadFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Папка содержит только резервные копии.
        /// </summary>
        internal static string messageFolderContainsOnlyBackups {
            get {
                return ResourceManager.GetString("messageFolderContainsOnlyBackups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Папка не найдена.
        /// </summary>
        internal static string messageFolderNotFound {
            get {
                return ResourceManager.GetString("messageFolderNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изображение слишком мало. Пожалуйста сделайте его как минимум 800 * 600 пикселей и загрузить его снова..
        /// </summary>
        internal static string messageImageIsTooSmall {
            get {
                return ResourceManager.GetString("messageImageIsTooSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите изображения xml конфигурации отдельно от сегментов..
        /// </summary>
        internal static string messageImageList {
            get {
                return ResourceManager.GetString("messageImageList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Размер изображения.
        /// </summary>
        internal static string messageImageSize {
            get {
                return ResourceManager.GetString("messageImageSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изображение должно быть более 800 * 600 пикселей.
        /// </summary>
        internal static string messageImageTooSmall {
            get {
                return ResourceManager.GetString("messageImageTooSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, предоставьте действительный идентификатор продукта проверить согласие.
        /// </summary>
        internal static string messageInvalidPreviewId {
            get {
                return ResourceManager.GetString("messageInvalidPreviewId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Семейный файл повреждены.
        /// </summary>
        internal static string messageIsCorrupt {
            get {
                return ResourceManager.GetString("messageIsCorrupt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Работа может быть выполнена с различными именами. Работа с тем же именем уже существует..
        /// </summary>
        internal static string messageJobAlreadyExists {
            get {
                return ResourceManager.GetString("messageJobAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на История работ не найдено.
        /// </summary>
        internal static string messageJobHistoryNotFound {
            get {
                return ResourceManager.GetString("messageJobHistoryNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы должны запустить синхронизировать с помощью цифрового ключлока производительность.
        /// </summary>
        internal static string messageLaunchSynchronization {
            get {
                return ResourceManager.GetString("messageLaunchSynchronization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загружаемая библиотека нового продукта здесь.
        /// </summary>
        internal static string messageLibraryIsAlreadyAvailble {
            get {
                return ResourceManager.GetString("messageLibraryIsAlreadyAvailble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузка прервана.
        /// </summary>
        internal static string messageLoadcancelled {
            get {
                return ResourceManager.GetString("messageLoadcancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Семейства загружены.
        /// </summary>
        internal static string messageLoadedFamily {
            get {
                return ResourceManager.GetString("messageLoadedFamily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузка данных.
        /// </summary>
        internal static string messageLoadingData {
            get {
                return ResourceManager.GetString("messageLoadingData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл отчета.
        /// </summary>
        internal static string messageLogFile {
            get {
                return ResourceManager.GetString("messageLogFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Резервное копирование.
        /// </summary>
        internal static string messageMakeBuckUp {
            get {
                return ResourceManager.GetString("messageMakeBuckUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Материал не существует.
        /// </summary>
        internal static string messageMaterialDoesNotExist {
            get {
                return ResourceManager.GetString("messageMaterialDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл материала не найден.
        /// </summary>
        internal static string messageMaterialFileNotFound {
            get {
                return ResourceManager.GetString("messageMaterialFileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Материал не найден.
        /// </summary>
        internal static string messageMaterialNotFound {
            get {
                return ResourceManager.GetString("messageMaterialNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверьте: список параметров передаются только у которого было изменено.
        /// </summary>
        internal static string messageModifiedParameters {
            get {
                return ResourceManager.GetString("messageModifiedParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Найдены новые файлы.
        /// </summary>
        internal static string messageNewFilesFound {
            get {
                return ResourceManager.GetString("messageNewFilesFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удается найти семейства, которые имеют все ваши общие параметры.
        /// </summary>
        internal static string messageNoCommonParameters {
            get {
                return ResourceManager.GetString("messageNoCommonParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не данные.
        /// </summary>
        internal static string messageNoData {
            get {
                return ResourceManager.GetString("messageNoData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не найдены различные семейства.
        /// </summary>
        internal static string messageNoDifferentFamiliesWereFound {
            get {
                return ResourceManager.GetString("messageNoDifferentFamiliesWereFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет .dwfx файл.
        /// </summary>
        internal static string messageNoDWFX {
            get {
                return ResourceManager.GetString("messageNoDWFX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не выбрано семейство для экспорта.
        /// </summary>
        internal static string messageNoFamily {
            get {
                return ResourceManager.GetString("messageNoFamily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Семейный файл не найден.
        /// </summary>
        internal static string messageNoFamilyFile {
            get {
                return ResourceManager.GetString("messageNoFamilyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удается найти файл. Пожалуйста, попробуйте еще раз..
        /// </summary>
        internal static string messageNoFile {
            get {
                return ResourceManager.GetString("messageNoFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не найдено фильтры.
        /// </summary>
        internal static string messageNoFiltersWereFound {
            get {
                return ResourceManager.GetString("messageNoFiltersWereFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверьте свои права доступа.
        /// </summary>
        internal static string messageNoPermissions {
            get {
                return ResourceManager.GetString("messageNoPermissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверьте свои права доступа.
        /// </summary>
        internal static string messageNoPermissionsForSave {
            get {
                return ResourceManager.GetString("messageNoPermissionsForSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не было найдено сохраненных рабочих мест.
        /// </summary>
        internal static string messageNoSavedJobs {
            get {
                return ResourceManager.GetString("messageNoSavedJobs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл, найденный не является общим файлом параметров.
        /// </summary>
        internal static string messageNotASharedParameterFile {
            get {
                return ResourceManager.GetString("messageNotASharedParameterFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не-существующие файлы найдены.
        /// </summary>
        internal static string messageNotExistingFilesFound {
            get {
                return ResourceManager.GetString("messageNotExistingFilesFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удается найти требуемый файл.
        /// </summary>
        internal static string messageNotFoundFile {
            get {
                return ResourceManager.GetString("messageNotFoundFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не то же самое тип параметров.
        /// </summary>
        internal static string messageNotSameType {
            get {
                return ResourceManager.GetString("messageNotSameType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет записи была установлена, как удаленный тип.
        /// </summary>
        internal static string messageNoTypeWasSetAsDeleted {
            get {
                return ResourceManager.GetString("messageNoTypeWasSetAsDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Старая версия.
        /// </summary>
        internal static string messageOldVersion {
            get {
                return ResourceManager.GetString("messageOldVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новая версия доступна.
        /// </summary>
        internal static string messageOldVersionSynchronize {
            get {
                return ResourceManager.GetString("messageOldVersionSynchronize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы хотите, чтобы открыть экспортированные .xls файл в виде электронной таблицы?.
        /// </summary>
        internal static string messageOpenExportedExcelTable {
            get {
                return ResourceManager.GetString("messageOpenExportedExcelTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть в Revit.
        /// </summary>
        internal static string messageOpeningFile {
            get {
                return ResourceManager.GetString("messageOpeningFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Оригинальный файл не найден.
        /// </summary>
        internal static string messageOriginalFileNotFound {
            get {
                return ResourceManager.GetString("messageOriginalFileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверьте перезаписи значения параметра сохранить параметры передачи...
        /// </summary>
        internal static string messageOverwirteParameterValues {
            get {
                return ResourceManager.GetString("messageOverwirteParameterValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр не может быть создана: {0}.
        /// </summary>
        internal static string messageParameterCannotBeCreated {
            get {
                return ResourceManager.GetString("messageParameterCannotBeCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры не могут быть заменены на семейства общих параметров.
        /// </summary>
        internal static string messageParameterCouldNotBeReplacedWithFamilyParameter {
            get {
                return ResourceManager.GetString("messageParameterCouldNotBeReplacedWithFamilyParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры не могут быть заменены общими параметрами.
        /// </summary>
        internal static string messageParameterCouldNotBeReplacedWithSharedParameter {
            get {
                return ResourceManager.GetString("messageParameterCouldNotBeReplacedWithSharedParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр не может быть удален.
        /// </summary>
        internal static string messageParameterDeleteError {
            get {
                return ResourceManager.GetString("messageParameterDeleteError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр не может быть заблокирован перезагрузить параметр и Пожалуйста, сделать изменения.
        /// </summary>
        internal static string messageParameterLockError {
            get {
                return ResourceManager.GetString("messageParameterLockError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр типа, параметр группы, имя экземпляра может не включать в себя: = \ <> [] {} | : {? *} ;,,& \ T.
        /// </summary>
        internal static string messageParameterModificationError {
            get {
                return ResourceManager.GetString("messageParameterModificationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр {0} с имя {1} не найдено.
        /// </summary>
        internal static string messageParameterNotFound {
            get {
                return ResourceManager.GetString("messageParameterNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр не может быть переименован.
        /// </summary>
        internal static string messageParameterRenameError {
            get {
                return ResourceManager.GetString("messageParameterRenameError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удается установить параметр. {0}  =  {1}.
        /// </summary>
        internal static string messageParameterSetError {
            get {
                return ResourceManager.GetString("messageParameterSetError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры формул добавлены.
        /// </summary>
        internal static string messageParametersFormulaAdded {
            get {
                return ResourceManager.GetString("messageParametersFormulaAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры формул изменены.
        /// </summary>
        internal static string messageParametersFormulaChanged {
            get {
                return ResourceManager.GetString("messageParametersFormulaChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Формулы параметры удалены.
        /// </summary>
        internal static string messageParametersFormulaRemoved {
            get {
                return ResourceManager.GetString("messageParametersFormulaRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переставленный параметры.
        /// </summary>
        internal static string messageParametersOrderChanged {
            get {
                return ResourceManager.GetString("messageParametersOrderChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры значения изменились.
        /// </summary>
        internal static string messageParametersValuesChanged {
            get {
                return ResourceManager.GetString("messageParametersValuesChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр не может быть добавлен в нескольких семейств:.
        /// </summary>
        internal static string messageParametersWhereNotAdded {
            get {
                return ResourceManager.GetString("messageParametersWhereNotAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры не могут быть переименованы в нескольких семейств.
        /// </summary>
        internal static string messageParametersWhereNotRenamed {
            get {
                return ResourceManager.GetString("messageParametersWhereNotRenamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры не могут быть установлены как удаленный в нескольких семейств.
        /// </summary>
        internal static string messageParametersWhereNotSetAsDeleted {
            get {
                return ResourceManager.GetString("messageParametersWhereNotSetAsDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продолжит оставшимся.
        /// </summary>
        internal static string messagePastitsend {
            get {
                return ResourceManager.GetString("messagePastitsend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Определите файл.
        /// </summary>
        internal static string messagePleaseDefineFile {
            get {
                return ResourceManager.GetString("messagePleaseDefineFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, определить имя файла.
        /// </summary>
        internal static string messagePleaseDefineFileName {
            get {
                return ResourceManager.GetString("messagePleaseDefineFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, введите свое описание.
        /// </summary>
        internal static string messagePleaseEnterDescription {
            get {
                return ResourceManager.GetString("messagePleaseEnterDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, введите имя.
        /// </summary>
        internal static string messagePleaseEnterName {
            get {
                return ResourceManager.GetString("messagePleaseEnterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, заполните все поля.
        /// </summary>
        internal static string messagePleaseFillAllfields {
            get {
                return ResourceManager.GetString("messagePleaseFillAllfields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, установите расширение SMART DESIGN REVIEW ..
        /// </summary>
        internal static string messagePleaseInstalDesignReview {
            get {
                return ResourceManager.GetString("messagePleaseInstalDesignReview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, запустите конфигурации XML первой (кнопка Создать структуру каталогов).
        /// </summary>
        internal static string messagePleaseRunXmlConfiguration {
            get {
                return ResourceManager.GetString("messagePleaseRunXmlConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, выберите каталог для чтения.
        /// </summary>
        internal static string messagePleaseSelectDirectoryForReading {
            get {
                return ResourceManager.GetString("messagePleaseSelectDirectoryForReading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, отправить свой отзыв.
        /// </summary>
        internal static string messagePleaseWriteFeedback {
            get {
                return ResourceManager.GetString("messagePleaseWriteFeedback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изображение PNG и файл DWFX не будет создано только сохранить изменить значения параметров. Изображение PNG и DWFX можно сгенерировать в любое время..
        /// </summary>
        internal static string messagePNGDWFWillNotBeSaved {
            get {
                return ResourceManager.GetString("messagePNGDWFWillNotBeSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Браузер проекта семейства.
        /// </summary>
        internal static string messageProjectFamilyBrowser {
            get {
                return ResourceManager.GetString("messageProjectFamilyBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Производится очистка.
        /// </summary>
        internal static string messagePurgeProgress {
            get {
                return ResourceManager.GetString("messagePurgeProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы хотите заменить параметры на общие параметры семейства?.
        /// </summary>
        internal static string messageQuestionReplaceWithFamilyParameter {
            get {
                return ResourceManager.GetString("messageQuestionReplaceWithFamilyParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы хотите заменить параметры на общие параметры?.
        /// </summary>
        internal static string messageQuestionReplaceWithSharedParameter {
            get {
                return ResourceManager.GetString("messageQuestionReplaceWithSharedParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Чтение данных.
        /// </summary>
        internal static string messageReadingData {
            get {
                return ResourceManager.GetString("messageReadingData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Семейства перезагружены.
        /// </summary>
        internal static string messageReloadedFamiliesCount {
            get {
                return ResourceManager.GetString("messageReloadedFamiliesCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаленные элементы из библиотеки.
        /// </summary>
        internal static string messageRemovedElementsFromLibrary {
            get {
                return ResourceManager.GetString("messageRemovedElementsFromLibrary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры переименованы.
        /// </summary>
        internal static string messageRenamedParameters {
            get {
                return ResourceManager.GetString("messageRenamedParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип переименованы.
        /// </summary>
        internal static string messageRenamedTypes {
            get {
                return ResourceManager.GetString("messageRenamedTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пересохранения {0} файлов.
        /// </summary>
        internal static string messageResavedFiles {
            get {
                return ResourceManager.GetString("messageResavedFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновленные файлы пересохранены.
        /// </summary>
        internal static string messageResavedFilesUpgraded {
            get {
                return ResourceManager.GetString("messageResavedFilesUpgraded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, запустить параметры обозревателя.
        /// </summary>
        internal static string messageRunBrowserOptions {
            get {
                return ResourceManager.GetString("messageRunBrowserOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить изменения.
        /// </summary>
        internal static string messageSaveChanges {
            get {
                return ResourceManager.GetString("messageSaveChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, сохраните семейство в более позднюю версию Revit тех пор, пока Кнопка Категории «Обновить файл» отключен..
        /// </summary>
        internal static string messageSavedInLaterVersion {
            get {
                return ResourceManager.GetString("messageSavedInLaterVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удаётся сохранить информацию в {0}.
        /// </summary>
        internal static string messageSaveError {
            get {
                return ResourceManager.GetString("messageSaveError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранение данных.
        /// </summary>
        internal static string messageSavingData {
            get {
                return ResourceManager.GetString("messageSavingData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поиск для тех же семейств.
        /// </summary>
        internal static string messageSearchForSameFamilies {
            get {
                return ResourceManager.GetString("messageSearchForSameFamilies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, выберите другую папку, чтобы освободить на последнюю версию Revit.
        /// </summary>
        internal static string messageSelectAnotherFolder {
            get {
                return ResourceManager.GetString("messageSelectAnotherFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, выберите другую папку для чтения.
        /// </summary>
        internal static string messageSelectAnotherFolderForReading {
            get {
                return ResourceManager.GetString("messageSelectAnotherFolderForReading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите папку.
        /// </summary>
        internal static string messageSelectFolder {
            get {
                return ResourceManager.GetString("messageSelectFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите папку, в который передавать единицы.
        /// </summary>
        internal static string messageSelectFolderForTranferTo {
            get {
                return ResourceManager.GetString("messageSelectFolderForTranferTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите шаблон семейства единиц переноса.
        /// </summary>
        internal static string messageSelectTemplateFamilyForUnitsTransfer {
            get {
                return ResourceManager.GetString("messageSelectTemplateFamilyForUnitsTransfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Делая продукт надлежащий вид.
        /// </summary>
        internal static string messageSellFormUp {
            get {
                return ResourceManager.GetString("messageSellFormUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка сериализации.
        /// </summary>
        internal static string messageSerializationError {
            get {
                return ResourceManager.GetString("messageSerializationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройка формулы.
        /// </summary>
        internal static string messageSettingFormula {
            get {
                return ResourceManager.GetString("messageSettingFormula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание параметров общий не удался...
        /// </summary>
        internal static string messageSharedParameterCreationError {
            get {
                return ResourceManager.GetString("messageSharedParameterCreationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя параметра и тип данных должны быть определены.
        /// </summary>
        internal static string messageSharedParameterCreationNotEnouthData {
            get {
                return ResourceManager.GetString("messageSharedParameterCreationNotEnouthData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создан общий параметр.
        /// </summary>
        internal static string messageSharedParametersCreated {
            get {
                return ResourceManager.GetString("messageSharedParametersCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры общие существуют.
        /// </summary>
        internal static string messageSharedParametersExist {
            get {
                return ResourceManager.GetString("messageSharedParametersExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пропустить в любое время, чтобы продолжить.
        /// </summary>
        internal static string messageSkipMessage {
            get {
                return ResourceManager.GetString("messageSkipMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Созданные подкатегории.
        /// </summary>
        internal static string messageSubcategoriesCreated {
            get {
                return ResourceManager.GetString("messageSubcategoriesCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подкатегории {0} уже создано.
        /// </summary>
        internal static string messageSubcategoryAlreadyExists {
            get {
                return ResourceManager.GetString("messageSubcategoryAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подавление Revit сообщения вручную.
        /// </summary>
        internal static string messageSuppressingRevitMessage {
            get {
                return ResourceManager.GetString("messageSuppressingRevitMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Существующие семейства файл не вспомнил.
        /// </summary>
        internal static string messageTemplateFileDoesNotExist {
            get {
                return ResourceManager.GetString("messageTemplateFileDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Чрезмерная ширина линии.
        /// </summary>
        internal static string messageToBigLineWeight {
            get {
                return ResourceManager.GetString("messageToBigLineWeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Единицы переданы.
        /// </summary>
        internal static string messageTransferedUnits {
            get {
                return ResourceManager.GetString("messageTransferedUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перенос единиц со всех семейств.
        /// </summary>
        internal static string messageTransferingUnitsFromFile {
            get {
                return ResourceManager.GetString("messageTransferingUnitsFromFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Передача единиц к все семейства.
        /// </summary>
        internal static string messageTransferingUnitsToFile {
            get {
                return ResourceManager.GetString("messageTransferingUnitsToFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр тип не может быть добавлены.
        /// </summary>
        internal static string messageTypeAdditionError {
            get {
                return ResourceManager.GetString("messageTypeAdditionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр типа не может быть удален.
        /// </summary>
        internal static string messageTypeDeleteError {
            get {
                return ResourceManager.GetString("messageTypeDeleteError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Размер записи с созданы.
        /// </summary>
        internal static string messageTypeNameExists {
            get {
                return ResourceManager.GetString("messageTypeNameExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр типа не может быть переименован.
        /// </summary>
        internal static string messageTypeRenameError {
            get {
                return ResourceManager.GetString("messageTypeRenameError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Непредвиденная ошибка произошла.
        /// </summary>
        internal static string messageUnexpecterErrorOccurred {
            get {
                return ResourceManager.GetString("messageUnexpecterErrorOccurred", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновлены файлы.
        /// </summary>
        internal static string messageUpdatedFilesFound {
            get {
                return ResourceManager.GetString("messageUpdatedFilesFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновление выбранного параметра.
        /// </summary>
        internal static string messageUpdatingFamilyParameters {
            get {
                return ResourceManager.GetString("messageUpdatingFamilyParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузка файла.
        /// </summary>
        internal static string messageUploadingFile {
            get {
                return ResourceManager.GetString("messageUploadingFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузка файлов.
        /// </summary>
        internal static string messageUploadingFiles {
            get {
                return ResourceManager.GetString("messageUploadingFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузка данных.
        /// </summary>
        internal static string messageUplodingData {
            get {
                return ResourceManager.GetString("messageUplodingData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подкатегории может только содержать следующие символы: буквы, цифры, тире в конце строки, запятые, кавычки, ; : $ ~ + &_ ^ -.
        /// </summary>
        internal static string messageValidFileName {
            get {
                return ResourceManager.GetString("messageValidFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Буквы, цифры, знаки препинания и пробелы это единственные допустимые символы..
        /// </summary>
        internal static string messageValidSymbols {
            get {
                return ResourceManager.GetString("messageValidSymbols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Одна или более записей имели неправильную структуру файла. Возникшие изображения не могут быть связаны с записями .xml. Пожалуйста, , проверьте журнал файлов.
        /// </summary>
        internal static string messageWrongFileStructure {
            get {
                return ResourceManager.GetString("messageWrongFileStructure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на No families were found in your XML-File directories..
        /// </summary>
        internal static string messageXmlFamiliesWereNotFound {
            get {
                return ResourceManager.GetString("messageXmlFamiliesWereNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категория не отрезано.
        /// </summary>
        internal static string messsageCategoryIsNotCuttable {
            get {
                return ResourceManager.GetString("messsageCategoryIsNotCuttable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проект Family Browser.
        /// </summary>
        internal static string ProjectFamilyBrowserForm {
            get {
                return ResourceManager.GetString("ProjectFamilyBrowserForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки компании.
        /// </summary>
        internal static string radioButtonCompanyConfiguration {
            get {
                return ResourceManager.GetString("radioButtonCompanyConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользовательские настройки.
        /// </summary>
        internal static string radioButtonUserConfiguration {
            get {
                return ResourceManager.GetString("radioButtonUserConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SMART CUTOPENING PRO Вы можете удалить все возможные общеприемлемые разрезы для каждой части обычным одним щелчком мыши! Она вносит разрезы во все перекрывающиеся элементы автоматически. Параметры для каждого элемента устанавливаются индивидуально, так что SMART CUTOP
        ///ENING PRO полностью сохраняет сви [остаток строки не уместился].
        /// </summary>
        internal static string richTextBoxSBProDescription {
            get {
                return ResourceManager.GetString("richTextBoxSBProDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранный.
        /// </summary>
        internal static string Selected_ParameterName {
            get {
                return ResourceManager.GetString("Selected_ParameterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продавец.
        /// </summary>
        internal static string SellerInformation {
            get {
                return ResourceManager.GetString("SellerInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание продукта из семейства.
        /// </summary>
        internal static string SellForm {
            get {
                return ResourceManager.GetString("SellForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создание общих параметров.
        /// </summary>
        internal static string SharedParameterCreationManagerForm {
            get {
                return ResourceManager.GetString("SharedParameterCreationManagerForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Определение параметров из местоположения.
        /// </summary>
        internal static string SharedParametersLocationForm {
            get {
                return ResourceManager.GetString("SharedParametersLocationForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Данные подкатегории.
        /// </summary>
        internal static string SubCategoryDataForm {
            get {
                return ResourceManager.GetString("SubCategoryDataForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Категория подкатегории.
        /// </summary>
        internal static string SubCategoryName_ParameterName {
            get {
                return ResourceManager.GetString("SubCategoryName_ParameterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Доступные семейства.
        /// </summary>
        internal static string tabLoadableFamilies {
            get {
                return ResourceManager.GetString("tabLoadableFamilies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на BIM Solutions.
        /// </summary>
        internal static string tabPageBIMSolutions {
            get {
                return ResourceManager.GetString("tabPageBIMSolutions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Компания.
        /// </summary>
        internal static string tabPageCompany {
            get {
                return ResourceManager.GetString("tabPageCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Как использовать.
        /// </summary>
        internal static string tabPageHowtoUse {
            get {
                return ResourceManager.GetString("tabPageHowtoUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SMART BROWSER PRO.
        /// </summary>
        internal static string tabPageSmartBorwserPro {
            get {
                return ResourceManager.GetString("tabPageSmartBorwserPro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SMART BROWSER.
        /// </summary>
        internal static string tabPageSmartBrowser {
            get {
                return ResourceManager.GetString("tabPageSmartBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на BIM Инструменты.
        /// </summary>
        internal static string tabPageTools4Revit {
            get {
                return ResourceManager.GetString("tabPageTools4Revit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользователь.
        /// </summary>
        internal static string tabPageUser {
            get {
                return ResourceManager.GetString("tabPageUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Элементы проекта.
        /// </summary>
        internal static string tabProjectElements {
            get {
                return ResourceManager.GetString("tabProjectElements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предварительный просмотр изображения.
        /// </summary>
        internal static string toolStripButtonPreviewImage {
            get {
                return ResourceManager.GetString("toolStripButtonPreviewImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начало чтения xml файлов и формирования бд из них.Если xml файлы содержат объекты - первый прогон может занять время.
        ///12.12.2023.
        /// </summary>
        internal static string toolTipDescriptionStartReading {
            get {
                return ResourceManager.GetString("toolTipDescriptionStartReading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сканирование и загрузка библиотечных файлов в базу данных:.
        ///   
        ///•	Все файлы, которые еще не были буферизованы и сохранены в базе данных, читаются.
        ///Данные привязаны к каталогам, содержащим файлы.
        ///После этого будет продолжаться буфер.
        ///Буферизованные данные можно сортировать и управлять непосредственно в обозревателе всего за несколько кликов.
        ///
        ///•	Если вы добавили элемент и выполняете пакетную операцию,
        ///каждый файл будет откры [остаток строки не уместился].
        /// </summary>
        internal static string toolTipDescriptionStartReading0 {
            get {
                return ResourceManager.GetString("toolTipDescriptionStartReading0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сканирование и загрузка библиотечных файлов в базу данных.
        ///Если вы добавили элемент и выполняете пакетную операцию,
        ///каждый файл будет открываться только один раз. Всего 70 операций (такие как именование каталогов, создание эскизов,
        ///создание 3D-видов, создание чертежей, добавление библиотечных файлов) Данные буферизуются непрерывно.
        ///.
        /// </summary>
        internal static string toolTipDescriptionStartReading1 {
            get {
                return ResourceManager.GetString("toolTipDescriptionStartReading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сканирование и загрузка библиотечных файлов в базу данных:
        ///
        ///•
        ///Все файлы, которые еще не буферизованы и сохранены в базе данных, читаются,
        ///данные привязаны к каталогам, содержащим файлы.
        ///После этого будет продолжаться буфер.
        ///Буферизованные данные могут быть отсортированы и управлены непосредственно в Обозревателе всего за несколько кликов.
        ///
        ///•
        ///
        ///Если вы добавили объект и выполняете пакетную операцию,
        ///каждый файл будет открываться только один ра [остаток строки не уместился].
        /// </summary>
        internal static string toolTipDescriptionStartReading2 {
            get {
                return ResourceManager.GetString("toolTipDescriptionStartReading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сканирование и загрузка библиотечных файлов в базу данных.
        ///
        ///•	Все файлы, которые еще не были буферизованы и сохранены в базе данных, читаются.
        ///Данные привязаны к каталогам, содержащим файлы.
        ///Затем начнется более обширная буферизация.
        ///Буферизованные данные можно сортировать и управлять непосредственно в обозревателе всего за несколько кликов.
        ///
        ///•	Если вы добавили элемент и выполняете пакетную операцию,
        ///каждый файл будет открыва [остаток строки не уместился].
        /// </summary>
        internal static string toolTipDescriptionStartReading3 {
            get {
                return ResourceManager.GetString("toolTipDescriptionStartReading3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начало чтения xml файлов и формирования бд из них.
        ///.
        /// </summary>
        internal static string toolTipTitleStartReadingDescription {
            get {
                return ResourceManager.GetString("toolTipTitleStartReadingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл конфигурации xml.
        /// </summary>
        internal static string XMLLoadSettingsForm {
            get {
                return ResourceManager.GetString("XMLLoadSettingsForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Менеджер Xml.
        /// </summary>
        internal static string XmlManagerForm {
            get {
                return ResourceManager.GetString("XmlManagerForm", resourceCulture);
            }
        }
    }
}
