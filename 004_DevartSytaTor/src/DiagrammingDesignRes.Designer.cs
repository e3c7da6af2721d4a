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
    public class DiagrammingDesignRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DiagrammingDesignRes() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.SytaTor.DiagrammingDesignRes", typeof(DiagrammingDesignRes).Assembly);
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
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отмена.
        /// </summary>
        public static string DiagrammingOptionsForm_btCancel_Text {
            get {
                return ResourceManager.GetString("DiagrammingOptionsForm_btCancel_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстановить параметры страницы.
        /// </summary>
        public static string DiagrammingOptionsForm_btDefaultPageOptions_Text {
            get {
                return ResourceManager.GetString("DiagrammingOptionsForm_btDefaultPageOptions_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстановить параметры печати.
        /// </summary>
        public static string DiagrammingOptionsForm_btDefaultPrintOptions_Text {
            get {
                return ResourceManager.GetString("DiagrammingOptionsForm_btDefaultPrintOptions_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Справка.
        /// </summary>
        public static string DiagrammingOptionsForm_btHelp_Text {
            get {
                return ResourceManager.GetString("DiagrammingOptionsForm_btHelp_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на OK.
        /// </summary>
        public static string DiagrammingOptionsForm_btOk_Text {
            get {
                return ResourceManager.GetString("DiagrammingOptionsForm_btOk_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры.
        /// </summary>
        public static string DiagrammingOptionsForm_this_Text {
            get {
                return ResourceManager.GetString("DiagrammingOptionsForm_this_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Страница.
        /// </summary>
        public static string DiagrammingOptionsForm_tpPage_Text {
            get {
                return ResourceManager.GetString("DiagrammingOptionsForm_tpPage_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры страницы.
        /// </summary>
        public static string DiagrammingOptionsForm_tpPage_Tooltip {
            get {
                return ResourceManager.GetString("DiagrammingOptionsForm_tpPage_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печать, почтовая рассылка.
        /// </summary>
        public static string DiagrammingOptionsForm_tpPrint_Text {
            get {
                return ResourceManager.GetString("DiagrammingOptionsForm_tpPrint_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры печати и почтовой рассылки.
        /// </summary>
        public static string DiagrammingOptionsForm_tpPrint_Tooltip {
            get {
                return ResourceManager.GetString("DiagrammingOptionsForm_tpPrint_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фоновый цвет:.
        /// </summary>
        public static string DiagramOptionsControl_backgroundColorLabel_Text {
            get {
                return ResourceManager.GetString("DiagramOptionsControl_backgroundColorLabel_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Автоматическое масштабирование.
        /// </summary>
        public static string DiagramOptionsControl_chkAutoScale_Text {
            get {
                return ResourceManager.GetString("DiagramOptionsControl_chkAutoScale_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранять маршрутизацию связей.
        /// </summary>
        public static string DiagramOptionsControl_chkPreserveRouting_Text {
            get {
                return ResourceManager.GetString("DiagramOptionsControl_chkPreserveRouting_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Масштабирование колёсиком мыши.
        /// </summary>
        public static string DiagramOptionsControl_chkWheelScale_Text {
            get {
                return ResourceManager.GetString("DiagramOptionsControl_chkWheelScale_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Привязка к сетке.
        /// </summary>
        public static string DiagramOptionsControl_enableGridSnapCheckBox_Text {
            get {
                return ResourceManager.GetString("DiagramOptionsControl_enableGridSnapCheckBox_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показывать тени.
        /// </summary>
        public static string DiagramOptionsControl_enableShadowsCheckBox_Text {
            get {
                return ResourceManager.GetString("DiagramOptionsControl_enableShadowsCheckBox_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Общие.
        /// </summary>
        public static string DiagramOptionsControl_gbxGeneral_Text {
            get {
                return ResourceManager.GetString("DiagramOptionsControl_gbxGeneral_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сетка.
        /// </summary>
        public static string DiagramOptionsControl_gbxGrid_Text {
            get {
                return ResourceManager.GetString("DiagramOptionsControl_gbxGrid_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тени.
        /// </summary>
        public static string DiagramOptionsControl_gbxShadow_Text {
            get {
                return ResourceManager.GetString("DiagramOptionsControl_gbxShadow_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Показывать сетку.
        /// </summary>
        public static string DiagramOptionsControl_gridEnabledCheckBox_Text {
            get {
                return ResourceManager.GetString("DiagramOptionsControl_gridEnabledCheckBox_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Размер ячеек сетки (x,y):.
        /// </summary>
        public static string DiagramOptionsControl_gridStepLabel_Text {
            get {
                return ResourceManager.GetString("DiagramOptionsControl_gridStepLabel_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на x =.
        /// </summary>
        public static string DiagramOptionsControl_xValueLabel_Text {
            get {
                return ResourceManager.GetString("DiagramOptionsControl_xValueLabel_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на У =.
        /// </summary>
        public static string DiagramOptionsControl_yValueLabel_Text {
            get {
                return ResourceManager.GetString("DiagramOptionsControl_yValueLabel_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сброс.
        /// </summary>
        public static string OptionsPageBase_btnReset_Text {
            get {
                return ResourceManager.GetString("OptionsPageBase_btnReset_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Страница.
        /// </summary>
        public static string OptionsPagePage_lbCaption_Text {
            get {
                return ResourceManager.GetString("OptionsPagePage_lbCaption_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печать, почтовая рассылка.
        /// </summary>
        public static string OptionsPagePrint_lbCaption_Text {
            get {
                return ResourceManager.GetString("OptionsPagePrint_lbCaption_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Верхний и нижний колонтитулы.
        /// </summary>
        public static string PageOptionsControl_gbHeaderFooter_Text {
            get {
                return ResourceManager.GetString("PageOptionsControl_gbHeaderFooter_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Направление листа.
        /// </summary>
        public static string PageOptionsControl_gbOrientation_Text {
            get {
                return ResourceManager.GetString("PageOptionsControl_gbOrientation_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перекрытие страниц.
        /// </summary>
        public static string PageOptionsControl_gbOverlap_Text {
            get {
                return ResourceManager.GetString("PageOptionsControl_gbOverlap_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Бумага.
        /// </summary>
        public static string PageOptionsControl_gbPaper_Text {
            get {
                return ResourceManager.GetString("PageOptionsControl_gbPaper_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры подсказки.
        /// </summary>
        public static string PageOptionsControl_headerToolTip_ToolTipTitle {
            get {
                return ResourceManager.GetString("PageOptionsControl_headerToolTip_ToolTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Низ:.
        /// </summary>
        public static string PageOptionsControl_lbBottom_Text {
            get {
                return ResourceManager.GetString("PageOptionsControl_lbBottom_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Текст для нижнего колонтитула.
        /// </summary>
        public static string PageOptionsControl_lbFooterText_Text {
            get {
                return ResourceManager.GetString("PageOptionsControl_lbFooterText_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Текст для верхнего колонтитула.
        /// </summary>
        public static string PageOptionsControl_lbHeaderText_Text {
            get {
                return ResourceManager.GetString("PageOptionsControl_lbHeaderText_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перекрытие по &amp;горизонтали:.
        /// </summary>
        public static string PageOptionsControl_lbHorizontalOverlap_Text {
            get {
                return ResourceManager.GetString("PageOptionsControl_lbHorizontalOverlap_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Лево:.
        /// </summary>
        public static string PageOptionsControl_lbLeft_Text {
            get {
                return ResourceManager.GetString("PageOptionsControl_lbLeft_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Право:.
        /// </summary>
        public static string PageOptionsControl_lbRight_Text {
            get {
                return ResourceManager.GetString("PageOptionsControl_lbRight_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Размер:.
        /// </summary>
        public static string PageOptionsControl_lbSize_Text {
            get {
                return ResourceManager.GetString("PageOptionsControl_lbSize_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Источник:.
        /// </summary>
        public static string PageOptionsControl_lbSource_Text {
            get {
                return ResourceManager.GetString("PageOptionsControl_lbSource_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Верх:.
        /// </summary>
        public static string PageOptionsControl_lbTop_Text {
            get {
                return ResourceManager.GetString("PageOptionsControl_lbTop_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перекрытие по &amp;вертикали:.
        /// </summary>
        public static string PageOptionsControl_lbVerticalOverlap_Text {
            get {
                return ResourceManager.GetString("PageOptionsControl_lbVerticalOverlap_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на альбомная.
        /// </summary>
        public static string PageOptionsControl_rbLanscape_Text {
            get {
                return ResourceManager.GetString("PageOptionsControl_rbLanscape_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на книжная.
        /// </summary>
        public static string PageOptionsControl_rbPortrait_Text {
            get {
                return ResourceManager.GetString("PageOptionsControl_rbPortrait_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Свойства.
        /// </summary>
        public static string PrintOptionsControl_btProperties_Text {
            get {
                return ResourceManager.GetString("PrintOptionsControl_btProperties_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Центрировать изображение на странице.
        /// </summary>
        public static string PrintOptionsControl_centerImageCheckBox_Text {
            get {
                return ResourceManager.GetString("PrintOptionsControl_centerImageCheckBox_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подогнать изображение под страницы.
        /// </summary>
        public static string PrintOptionsControl_fitToPagesCheckBox_Text {
            get {
                return ResourceManager.GetString("PrintOptionsControl_fitToPagesCheckBox_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печатные объекты.
        /// </summary>
        public static string PrintOptionsControl_gbPrintElements_Text {
            get {
                return ResourceManager.GetString("PrintOptionsControl_gbPrintElements_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Принтер.
        /// </summary>
        public static string PrintOptionsControl_gbPrinter_Text {
            get {
                return ResourceManager.GetString("PrintOptionsControl_gbPrinter_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Масштабирование.
        /// </summary>
        public static string PrintOptionsControl_gbScaling_Text {
            get {
                return ResourceManager.GetString("PrintOptionsControl_gbScaling_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя:.
        /// </summary>
        public static string PrintOptionsControl_lbName_Text {
            get {
                return ResourceManager.GetString("PrintOptionsControl_lbName_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разметка страницы:.
        /// </summary>
        public static string PrintOptionsControl_pageMarkupModeLabel_Text {
            get {
                return ResourceManager.GetString("PrintOptionsControl_pageMarkupModeLabel_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на страницы по ширине.
        /// </summary>
        public static string PrintOptionsControl_pagesToFitAcrossLabel_Text {
            get {
                return ResourceManager.GetString("PrintOptionsControl_pagesToFitAcrossLabel_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на страницы по высоте.
        /// </summary>
        public static string PrintOptionsControl_pagesToFitDownLabel_Text {
            get {
                return ResourceManager.GetString("PrintOptionsControl_pagesToFitDownLabel_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печать сетки.
        /// </summary>
        public static string PrintOptionsControl_printGridCheckBox_Text {
            get {
                return ResourceManager.GetString("PrintOptionsControl_printGridCheckBox_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Масштаб печати:.
        /// </summary>
        public static string PrintOptionsControl_printScaleLabel_Text {
            get {
                return ResourceManager.GetString("PrintOptionsControl_printScaleLabel_Text", resourceCulture);
            }
        }
    }
}
