namespace Devart.SytaTor {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class DiagrammingSR {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DiagrammingSR() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.SytaTor.DiagrammingSR", typeof(DiagrammingSR).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ActualZoomCmdText {
            get {
                return ResourceManager.GetString("ActualZoomCmdText", resourceCulture);
            }
        }
        
        public static string ActualZoomCmdToolTip {
            get {
                return ResourceManager.GetString("ActualZoomCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выравнивование по нижней кромке.
        /// </summary>
        public static string AlignBottomsCmdText {
            get {
                return ResourceManager.GetString("AlignBottomsCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выравнивание по нижней кромке.
        /// </summary>
        public static string AlignBottomsCmdToolTip {
            get {
                return ResourceManager.GetString("AlignBottomsCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выравнивание по середине.
        /// </summary>
        public static string AlignCentersCmdText {
            get {
                return ResourceManager.GetString("AlignCentersCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выравнивание по середине.
        /// </summary>
        public static string AlignCentersCmdToolTip {
            get {
                return ResourceManager.GetString("AlignCentersCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выравнивание.
        /// </summary>
        public static string AlignCmdText {
            get {
                return ResourceManager.GetString("AlignCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выравнивание.
        /// </summary>
        public static string AlignCmdToolTip {
            get {
                return ResourceManager.GetString("AlignCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выравнивание по левой границе.
        /// </summary>
        public static string AlignLeftsCmdText {
            get {
                return ResourceManager.GetString("AlignLeftsCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выравнивание по левой границе.
        /// </summary>
        public static string AlignLeftsCmdToolTip {
            get {
                return ResourceManager.GetString("AlignLeftsCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &amp;Выравнивание.
        /// </summary>
        public static string AlignMenu {
            get {
                return ResourceManager.GetString("AlignMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выравнивание по середине.
        /// </summary>
        public static string AlignMiddlesCmdText {
            get {
                return ResourceManager.GetString("AlignMiddlesCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выравнивание по середине.
        /// </summary>
        public static string AlignMiddlesCmdToolTip {
            get {
                return ResourceManager.GetString("AlignMiddlesCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выравнивание по правой границе.
        /// </summary>
        public static string AlignRightsCmdText {
            get {
                return ResourceManager.GetString("AlignRightsCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выравнивание по правой границе.
        /// </summary>
        public static string AlignRightsCmdToolTip {
            get {
                return ResourceManager.GetString("AlignRightsCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выровнять по сетке.
        /// </summary>
        public static string AlignToGridCmdText {
            get {
                return ResourceManager.GetString("AlignToGridCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выровнять по сетки.
        /// </summary>
        public static string AlignToGridCmdToolTip {
            get {
                return ResourceManager.GetString("AlignToGridCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сетка.
        /// </summary>
        public static string AlignToGridShortCmdText {
            get {
                return ResourceManager.GetString("AlignToGridShortCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выровнять по сетке.
        /// </summary>
        public static string AlignToGridShortCmdToolTip {
            get {
                return ResourceManager.GetString("AlignToGridShortCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выравнивание по верхней кромке.
        /// </summary>
        public static string AlignTopsCmdText {
            get {
                return ResourceManager.GetString("AlignTopsCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выравнивание по верхней кромке.
        /// </summary>
        public static string AlignTopsCmdToolTip {
            get {
                return ResourceManager.GetString("AlignTopsCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Автоподгонка.
        /// </summary>
        public static string BestFitCmdText {
            get {
                return ResourceManager.GetString("BestFitCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вписать в окно редактора.
        /// </summary>
        public static string BestFitCmdToolTip {
            get {
                return ResourceManager.GetString("BestFitCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переместить на передний план.
        /// </summary>
        public static string BringToFrontCmdText {
            get {
                return ResourceManager.GetString("BringToFrontCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переместить выделенный элемент к переднему плану.
        /// </summary>
        public static string BringToFrontCmdToolTip {
            get {
                return ResourceManager.GetString("BringToFrontCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл является &quot;только для чтения&quot;..
        /// </summary>
        public static string CannotExportToReadOnlyFile {
            get {
                return ResourceManager.GetString("CannotExportToReadOnlyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Свернуть.
        /// </summary>
        public static string Collapse {
            get {
                return ResourceManager.GetString("Collapse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрыть выбранный узел.
        /// </summary>
        public static string CollapseCmdText {
            get {
                return ResourceManager.GetString("CollapseCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрыть выбранный узел.
        /// </summary>
        public static string CollapseCmdToolTip {
            get {
                return ResourceManager.GetString("CollapseCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скрыть все поля и свойства таблицы.
        /// </summary>
        public static string CollapseCompartmentsCmdText {
            get {
                return ResourceManager.GetString("CollapseCompartmentsCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скрыть все поля и свойства таблицы.
        /// </summary>
        public static string CollapseCompartmentsCmdToolTip {
            get {
                return ResourceManager.GetString("CollapseCompartmentsCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Уменьшить интервал между узлами.
        /// </summary>
        public static string DecreaseHorizontalSpacingCmdText {
            get {
                return ResourceManager.GetString("DecreaseHorizontalSpacingCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Уменьшить интервал по горизонтали между объектами.
        /// </summary>
        public static string DecreaseHorizontalSpacingCmdToolTip {
            get {
                return ResourceManager.GetString("DecreaseHorizontalSpacingCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Уменьшить интервал между элементами.
        /// </summary>
        public static string DecreaseVerticalSpacingCmdText {
            get {
                return ResourceManager.GetString("DecreaseVerticalSpacingCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Уменьшить интервал между элементами по вертикали.
        /// </summary>
        public static string DecreaseVerticalSpacingCmdToolTip {
            get {
                return ResourceManager.GetString("DecreaseVerticalSpacingCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Схема элемента.
        /// </summary>
        public static string DiagramOverviewCaption {
            get {
                return ResourceManager.GetString("DiagramOverviewCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры документа.
        /// </summary>
        public static string DocumentOptionsCmdText {
            get {
                return ResourceManager.GetString("DocumentOptionsCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменить свойства текущего документа.
        /// </summary>
        public static string DocumentOptionsToolTip {
            get {
                return ResourceManager.GetString("DocumentOptionsToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невозможно отобразить вид элемента без элементов..
        /// </summary>
        public static string EmptyDiagramOverview {
            get {
                return ResourceManager.GetString("EmptyDiagramOverview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Аннотации - эскизы элемента.
        /// </summary>
        public static string EmptyVRManager {
            get {
                return ResourceManager.GetString("EmptyVRManager", resourceCulture);
            }
        }

        public static string ExDiagramCannotBeExported {
            get {
                return ResourceManager.GetString("ExDiagramCannotBeExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Развернуть.
        /// </summary>
        public static string Expand {
            get {
                return ResourceManager.GetString("Expand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Развернуть выделенный узел.
        /// </summary>
        public static string ExpandCmdText {
            get {
                return ResourceManager.GetString("ExpandCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Развернуть выделенный узел.
        /// </summary>
        public static string ExpandCmdToolTip {
            get {
                return ResourceManager.GetString("ExpandCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отобразить все поля и свойства таблицы.
        /// </summary>
        public static string ExpandCompartmentsCmdText {
            get {
                return ResourceManager.GetString("ExpandCompartmentsCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отобразить все поля и свойства таблицы.
        /// </summary>
        public static string ExpandCompartmentsCmdToolTip {
            get {
                return ResourceManager.GetString("ExpandCompartmentsCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить в файле формата &quot;точечный рисунок&quot;.
        /// </summary>
        public static string ExportToImageCmdText {
            get {
                return ResourceManager.GetString("ExportToImageCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить активную схему как точечный рисунок в файле.
        /// </summary>
        public static string ExportToImageCmdToolTip {
            get {
                return ResourceManager.GetString("ExportToImageCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Колонтитулы задаются в окне &quot;Параметры - Параметры печати и почтовой рассылки&quot;, страница &quot;Страница&quot;..
        /// </summary>
        public static string HeaderFooterToolTip {
            get {
                return ResourceManager.GetString("HeaderFooterToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры подсказки.
        /// </summary>
        public static string HeaderFooterToolTipTitle {
            get {
                return ResourceManager.GetString("HeaderFooterToolTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Распределить одинаково по горизонтали.
        /// </summary>
        public static string HorizontalSpaceEquallyCmdText {
            get {
                return ResourceManager.GetString("HorizontalSpaceEquallyCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выровнять горизонтальные расстояния между выделенными элементами..
        /// </summary>
        public static string HorizontalSpaceEquallyCmdToolTip {
            get {
                return ResourceManager.GetString("HorizontalSpaceEquallyCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интервалы в схеме.
        /// </summary>
        public static string HorizontalSpacingCmdText {
            get {
                return ResourceManager.GetString("HorizontalSpacingCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Управлять установленными интервалами и связями в схеме.
        /// </summary>
        public static string HorizontalSpacingCmdToolTip {
            get {
                return ResourceManager.GetString("HorizontalSpacingCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на И&amp;нтервалы в схеме.
        /// </summary>
        public static string HorizontalSpacingMenu {
            get {
                return ResourceManager.GetString("HorizontalSpacingMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Увеличить интервалы по горизонтали.
        /// </summary>
        public static string IncreaseHorizontalSpacingCmdText {
            get {
                return ResourceManager.GetString("IncreaseHorizontalSpacingCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Увеличить интервалы между узлами, для того чтобы освободить больше места для связей..
        /// </summary>
        public static string IncreaseHorizontalSpacingCmdToolTip {
            get {
                return ResourceManager.GetString("IncreaseHorizontalSpacingCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Увеличить интервалы по вертикали.
        /// </summary>
        public static string IncreaseVerticalSpacingCmdText {
            get {
                return ResourceManager.GetString("IncreaseVerticalSpacingCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Увеличить интервалы по вертикали для того, чтобы освободить больше места для связей..
        /// </summary>
        public static string IncreaseVerticalSpacingCmdToolTip {
            get {
                return ResourceManager.GetString("IncreaseVerticalSpacingCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Эскиз схемы.
        /// </summary>
        public static string LayoutDiagramCmdText {
            get {
                return ResourceManager.GetString("LayoutDiagramCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Упорядочить узлы в схеме.
        /// </summary>
        public static string LayoutDiagramCmdToolTip {
            get {
                return ResourceManager.GetString("LayoutDiagramCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ма&amp;кет.
        /// </summary>
        public static string LayoutMenu {
            get {
                return ResourceManager.GetString("LayoutMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поля (в дюймах).
        /// </summary>
        public static string MarginsInchesCaption {
            get {
                return ResourceManager.GetString("MarginsInchesCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поля (в миллиметрах).
        /// </summary>
        public static string MarginsMillimetersCaption {
            get {
                return ResourceManager.GetString("MarginsMillimetersCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Без разметки страниц.
        /// </summary>
        public static string NoneMarkupMode {
            get {
                return ResourceManager.GetString("NoneMarkupMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возврат.
        /// </summary>
        public static string OrderCmdText {
            get {
                return ResourceManager.GetString("OrderCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перемещение выделенного элемента.
        /// </summary>
        public static string OrderCmdToolTip {
            get {
                return ResourceManager.GetString("OrderCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поря&amp;док.
        /// </summary>
        public static string OrderMenu {
            get {
                return ResourceManager.GetString("OrderMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Границы страниц и перекрытие.
        /// </summary>
        public static string PageMarginsAndOverlapMarksMarkupMode {
            get {
                return ResourceManager.GetString("PageMarginsAndOverlapMarksMarkupMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Границы страниц.
        /// </summary>
        public static string PageMarginsMarkupMode {
            get {
                return ResourceManager.GetString("PageMarginsMarkupMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Лист.
        /// </summary>
        public static string PageOptions {
            get {
                return ResourceManager.GetString("PageOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печать.
        /// </summary>
        public static string PrintCmdText {
            get {
                return ResourceManager.GetString("PrintCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печать схемы.
        /// </summary>
        public static string PrintCmdToolTip {
            get {
                return ResourceManager.GetString("PrintCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печать разметки страницы.
        /// </summary>
        public static string PrintMarkupCmdText {
            get {
                return ResourceManager.GetString("PrintMarkupCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печать с опробованными опциями разметки страницы.
        /// </summary>
        public static string PrintMarkupCmdToolTip {
            get {
                return ResourceManager.GetString("PrintMarkupCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печать.
        /// </summary>
        public static string PrintOptions {
            get {
                return ResourceManager.GetString("PrintOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить из схемы.
        /// </summary>
        public static string RemoveFromDiagramCmdText {
            get {
                return ResourceManager.GetString("RemoveFromDiagramCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить выделенные объекты из схемы.
        /// </summary>
        public static string RemoveFromDiagramCmdToolTip {
            get {
                return ResourceManager.GetString("RemoveFromDiagramCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить установленный интервал по горизонтали.
        /// </summary>
        public static string RemoveHorizontalSpacingCmdText {
            get {
                return ResourceManager.GetString("RemoveHorizontalSpacingCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить все установленные вручную интервалы по горизонтали между объектами..
        /// </summary>
        public static string RemoveHorizontalSpacingCmdToolTip {
            get {
                return ResourceManager.GetString("RemoveHorizontalSpacingCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить установленный интервал по вертикали.
        /// </summary>
        public static string RemoveVerticalSpacingCmdText {
            get {
                return ResourceManager.GetString("RemoveVerticalSpacingCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить все установленные вручную интервалы по вертикали между объектами..
        /// </summary>
        public static string RemoveVerticalSpacingCmdToolTip {
            get {
                return ResourceManager.GetString("RemoveVerticalSpacingCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переписать связи.
        /// </summary>
        public static string RerouteCmdText {
            get {
                return ResourceManager.GetString("RerouteCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перерисовка всех связей между объектами.
        /// </summary>
        public static string RerouteCmdToolTip {
            get {
                return ResourceManager.GetString("RerouteCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Одной высоты.
        /// </summary>
        public static string SameHeightCmdText {
            get {
                return ResourceManager.GetString("SameHeightCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выделенные объекты будут одинаковой высоты.
        /// </summary>
        public static string SameHeightCmdToolTip {
            get {
                return ResourceManager.GetString("SameHeightCmdToolTip", resourceCulture);
            }
        }
        
        public static string SameSizeCmdText {
            get {
                return ResourceManager.GetString("SameSizeCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выделенные объекты будут одинакового размера.
        /// </summary>
        public static string SameSizeCmdToolTip {
            get {
                return ResourceManager.GetString("SameSizeCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возможно, одинаковые размеры объектов.
        /// </summary>
        public static string SameSizeMenu {
            get {
                return ResourceManager.GetString("SameSizeMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Одной ширины.
        /// </summary>
        public static string SameWidthCmdText {
            get {
                return ResourceManager.GetString("SameWidthCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выделенные объекты будут одинаковой ширины.
        /// </summary>
        public static string SameWidthCmdToolTip {
            get {
                return ResourceManager.GetString("SameWidthCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переместить за задний план.
        /// </summary>
        public static string SendToBackCmdText {
            get {
                return ResourceManager.GetString("SendToBackCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переместить выделенный элемент за задний план.
        /// </summary>
        public static string SendToBackCmdToolTip {
            get {
                return ResourceManager.GetString("SendToBackCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Привязать размер к сетке.
        /// </summary>
        public static string SizeToGridCmdText {
            get {
                return ResourceManager.GetString("SizeToGridCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Привязать размер выбранных объектов к сетке.
        /// </summary>
        public static string SizeToGridCmdToolTip {
            get {
                return ResourceManager.GetString("SizeToGridCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Схема.
        /// </summary>
        public static string ToolbarDiagram {
            get {
                return ResourceManager.GetString("ToolbarDiagram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Распределить одинаково по вертикали.
        /// </summary>
        public static string VerticalSpaceEquallyCmdText {
            get {
                return ResourceManager.GetString("VerticalSpaceEquallyCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выровнять вертикальные расстояния между выделенными элементами..
        /// </summary>
        public static string VerticalSpaceEquallyCmdToolTip {
            get {
                return ResourceManager.GetString("VerticalSpaceEquallyCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интервалы в схеме.
        /// </summary>
        public static string VerticalSpacingCmdText {
            get {
                return ResourceManager.GetString("VerticalSpacingCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Управлять установленными интервалами и связями в схеме.
        /// </summary>
        public static string VerticalSpacingCmdToolTip {
            get {
                return ResourceManager.GetString("VerticalSpacingCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интервалы в схеме.
        /// </summary>
        public static string VerticalSpacingMenu {
            get {
                return ResourceManager.GetString("VerticalSpacingMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр схемы.
        /// </summary>
        public static string ViewDiagramOverviewCmdText {
            get {
                return ResourceManager.GetString("ViewDiagramOverviewCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показать миниатюру для текущей схемы.
        /// </summary>
        public static string ViewDiagramOverviewCmdToolTip {
            get {
                return ResourceManager.GetString("ViewDiagramOverviewCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Просмотр VRManager.
        /// </summary>
        public static string ViewVRManagerCmdText {
            get {
                return ResourceManager.GetString("ViewVRManagerCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показать миниатюры различных видов для текущей схемы.
        /// </summary>
        public static string ViewVRManagerCmdToolTip {
            get {
                return ResourceManager.GetString("ViewVRManagerCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Окно &quot;Аннотации - эскизы элемента&quot;.
        /// </summary>
        public static string VRManagerCaption {
            get {
                return ResourceManager.GetString("VRManagerCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Увеличение.
        /// </summary>
        public static string ZoomCmdText {
            get {
                return ResourceManager.GetString("ZoomCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обзор.
        /// </summary>
        public static string ZoomCmdToolTip {
            get {
                return ResourceManager.GetString("ZoomCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Увеличить.
        /// </summary>
        public static string ZoomInCmdText {
            get {
                return ResourceManager.GetString("ZoomInCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Увеличить на 25%.
        /// </summary>
        public static string ZoomInCmdToolTip {
            get {
                return ResourceManager.GetString("ZoomInCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Мас&amp;штаб.
        /// </summary>
        public static string ZoomMenuCmdText {
            get {
                return ResourceManager.GetString("ZoomMenuCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменить просмотренный масштаб диаграммы.
        /// </summary>
        public static string ZoomMenuCmdToolTip {
            get {
                return ResourceManager.GetString("ZoomMenuCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Уменьшить.
        /// </summary>
        public static string ZoomOutCmdText {
            get {
                return ResourceManager.GetString("ZoomOutCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Уменьшить на 25%.
        /// </summary>
        public static string ZoomOutCmdToolTip {
            get {
                return ResourceManager.GetString("ZoomOutCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Масштабировать в&amp;ыбранное.
        /// </summary>
        public static string ZoomToCmdText {
            get {
                return ResourceManager.GetString("ZoomToCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Масштабировать выбранное.
        /// </summary>
        public static string ZoomToCmdToolTip {
            get {
                return ResourceManager.GetString("ZoomToCmdToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Масштабировать в &amp;схему.
        /// </summary>
        public static string ZoomToFitCmdText {
            get {
                return ResourceManager.GetString("ZoomToFitCmdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Масштабировать схему.
        /// </summary>
        public static string ZoomToFitCmdToolTip {
            get {
                return ResourceManager.GetString("ZoomToFitCmdToolTip", resourceCulture);
            }
        }
    }
}
