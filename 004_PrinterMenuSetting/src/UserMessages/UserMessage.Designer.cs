#pragma warning disable 1591

namespace PrinterMenuSetting.UserMessages {
    /// <summary>
    ///   一個強型別的資源類別，用於查詢當地語系化的字串等等。
    /// </summary>
    // 這個類別是否被 StronglyTypedResourceBuilder 這類的工具自動產生
    // 或是被 ResGen 這類的工具從 .resx 檔案重新產生。
    // 若要新增或移除成員，請編輯您的 .ResX 檔案，然後重新執行 ResGen
    // (以 Microsoft Visual Studio 為例)。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class UserMessage {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal UserMessage() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PrinterMenuSetting.UserMessages.UserMessage", typeof(UserMessage).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   對所有資源查閱覆寫目前執行緒的 CurrentUICulture 屬性。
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
        
        public static string D00001 {
            get {
                return ResourceManager.GetString("D00001", resourceCulture);
            }
        }
        
        public static string D01001 {
            get {
                return ResourceManager.GetString("D01001", resourceCulture);
            }
        }
        
        public static string D02001 {
            get {
                return ResourceManager.GetString("D02001", resourceCulture);
            }
        }

        public static string D02002 {
            get {
                return ResourceManager.GetString("D02002", resourceCulture);
            }
        }

        public static string D02003 {
            get {
                return ResourceManager.GetString("D02003", resourceCulture);
            }
        }

        public static string D03001 {
            get {
                return ResourceManager.GetString("D03001", resourceCulture);
            }
        }

        public static string D03002 {
            get {
                return ResourceManager.GetString("D03002", resourceCulture);
            }
        }

        public static string D03003 {
            get {
                return ResourceManager.GetString("D03003", resourceCulture);
            }
        }

        public static string D03004 {
            get {
                return ResourceManager.GetString("D03004", resourceCulture);
            }
        }

        public static string D03005 {
            get {
                return ResourceManager.GetString("D03005", resourceCulture);
            }
        }

        public static string D03006 {
            get {
                return ResourceManager.GetString("D03006", resourceCulture);
            }
        }

        public static string D03007 {
            get {
                return ResourceManager.GetString("D03007", resourceCulture);
            }
        }

        public static string E001 {
            get {
                return ResourceManager.GetString("E001", resourceCulture);
            }
        }
        
        public static string E002 {
            get {
                return ResourceManager.GetString("E002", resourceCulture);
            }
        }
        
        public static string E003 {
            get {
                return ResourceManager.GetString("E003", resourceCulture);
            }
        }

        public static string E004 {
            get {
                return ResourceManager.GetString("E004", resourceCulture);
            }
        }

        public static string G28001 {
            get {
                return ResourceManager.GetString("G28001", resourceCulture);
            }
        }

        public static string G28002 {
            get {
                return ResourceManager.GetString("G28002", resourceCulture);
            }
        }

        public static string G28003 {
            get {
                return ResourceManager.GetString("G28003", resourceCulture);
            }
        }

        public static string H02010 {
            get {
                return ResourceManager.GetString("H02010", resourceCulture);
            }
        }
        
        public static string I000 {
            get {
                return ResourceManager.GetString("I000", resourceCulture);
            }
        }
        
        public static string I001 {
            get {
                return ResourceManager.GetString("I001", resourceCulture);
            }
        }
        
        public static string I002 {
            get {
                return ResourceManager.GetString("I002", resourceCulture);
            }
        }
        
        public static string I003 {
            get {
                return ResourceManager.GetString("I003", resourceCulture);
            }
        }
        
        public static string I00301 {
            get {
                return ResourceManager.GetString("I00301", resourceCulture);
            }
        }
        
        public static string I00302 {
            get {
                return ResourceManager.GetString("I00302", resourceCulture);
            }
        }
        
        public static string I004 {
            get {
                return ResourceManager.GetString("I004", resourceCulture);
            }
        }
        
        public static string I005 {
            get {
                return ResourceManager.GetString("I005", resourceCulture);
            }
        }
        
        public static string I006 {
            get {
                return ResourceManager.GetString("I006", resourceCulture);
            }
        }
        
        public static string I007 {
            get {
                return ResourceManager.GetString("I007", resourceCulture);
            }
        }
        
        public static string I008 {
            get {
                return ResourceManager.GetString("I008", resourceCulture);
            }
        }
        
        public static string I009 {
            get {
                return ResourceManager.GetString("I009", resourceCulture);
            }
        }
        
        public static string I010 {
            get {
                return ResourceManager.GetString("I010", resourceCulture);
            }
        }

        public static string I021 {
            get {
                return ResourceManager.GetString("I021", resourceCulture);
            }
        }

        public static string I022 {
            get {
                return ResourceManager.GetString("I022", resourceCulture);
            }
        }

        public static string I023 {
            get {
                return ResourceManager.GetString("I023", resourceCulture);
            }
        }

        public static string I101 {
            get {
                return ResourceManager.GetString("I101", resourceCulture);
            }
        }
        
        public static string I102 {
            get {
                return ResourceManager.GetString("I102", resourceCulture);
            }
        }
        
        public static string I103 {
            get {
                return ResourceManager.GetString("I103", resourceCulture);
            }
        }
        
        public static string I104 {
            get {
                return ResourceManager.GetString("I104", resourceCulture);
            }
        }
        
        public static string I105 {
            get {
                return ResourceManager.GetString("I105", resourceCulture);
            }
        }
        
        public static string I106 {
            get {
                return ResourceManager.GetString("I106", resourceCulture);
            }
        }
        
        public static string I107 {
            get {
                return ResourceManager.GetString("I107", resourceCulture);
            }
        }
        
        public static string I108 {
            get {
                return ResourceManager.GetString("I108", resourceCulture);
            }
        }
        
        public static string I109 {
            get {
                return ResourceManager.GetString("I109", resourceCulture);
            }
        }

        public static string I201 {
            get {
                return ResourceManager.GetString("I201", resourceCulture);
            }
        }

        public static string I202 {
            get {
                return ResourceManager.GetString("I202", resourceCulture);
            }
        }

        public static string I203 {
            get {
                return ResourceManager.GetString("I203", resourceCulture);
            }
        }

        public static string I204 {
            get {
                return ResourceManager.GetString("I204", resourceCulture);
            }
        }

        public static string I205 {
            get {
                return ResourceManager.GetString("I205", resourceCulture);
            }
        }

        public static string I206 {
            get {
                return ResourceManager.GetString("I206", resourceCulture);
            }
        }

        public static string I207 {
            get {
                return ResourceManager.GetString("I207", resourceCulture);
            }
        }

        public static string I208 {
            get {
                return ResourceManager.GetString("I208", resourceCulture);
            }
        }

        public static string I209 {
            get {
                return ResourceManager.GetString("I209", resourceCulture);
            }
        }
        
        public static string I210 {
            get {
                return ResourceManager.GetString("I210", resourceCulture);
            }
        }
        
        public static string I211 {
            get {
                return ResourceManager.GetString("I211", resourceCulture);
            }
        }
        
        public static string I212 {
            get {
                return ResourceManager.GetString("I212", resourceCulture);
            }
        }
        
        public static string I213 {
            get {
                return ResourceManager.GetString("I213", resourceCulture);
            }
        }
        
        public static string I214 {
            get {
                return ResourceManager.GetString("I214", resourceCulture);
            }
        }

        public static string I301 {
            get {
                return ResourceManager.GetString("I301", resourceCulture);
            }
        }

        public static string I302 {
            get {
                return ResourceManager.GetString("I302", resourceCulture);
            }
        }

        public static string I303 {
            get {
                return ResourceManager.GetString("I303", resourceCulture);
            }
        }

        public static string I304 {
            get {
                return ResourceManager.GetString("I304", resourceCulture);
            }
        }

        public static string I305 {
            get {
                return ResourceManager.GetString("I305", resourceCulture);
            }
        }

        public static string I306 {
            get {
                return ResourceManager.GetString("I306", resourceCulture);
            }
        }

        public static string I307 {
            get {
                return ResourceManager.GetString("I307", resourceCulture);
            }
        }

        public static string I308 {
            get {
                return ResourceManager.GetString("I308", resourceCulture);
            }
        }

        public static string I309 {
            get {
                return ResourceManager.GetString("I309", resourceCulture);
            }
        }
        
        public static string I310 {
            get {
                return ResourceManager.GetString("I310", resourceCulture);
            }
        }

        public static string I311 {
            get {
                return ResourceManager.GetString("I311", resourceCulture);
            }
        }

        public static string I312 {
            get {
                return ResourceManager.GetString("I312", resourceCulture);
            }
        }

        public static string I313 {
            get {
                return ResourceManager.GetString("I313", resourceCulture);
            }
        }

        public static string I314 {
            get {
                return ResourceManager.GetString("I314", resourceCulture);
            }
        }

        public static string I315 {
            get {
                return ResourceManager.GetString("I315", resourceCulture);
            }
        }

        public static string I316 {
            get {
                return ResourceManager.GetString("I316", resourceCulture);
            }
        }

        public static string I317 {
            get {
                return ResourceManager.GetString("I317", resourceCulture);
            }
        }

        public static string I318 {
            get {
                return ResourceManager.GetString("I318", resourceCulture);
            }
        }

        public static string I319 {
            get {
                return ResourceManager.GetString("I319", resourceCulture);
            }
        }

        public static string I320 {
            get {
                return ResourceManager.GetString("I320", resourceCulture);
            }
        }
        
        public static string I321 {
            get {
                return ResourceManager.GetString("I321", resourceCulture);
            }
        }

        public static string I322 {
            get {
                return ResourceManager.GetString("I322", resourceCulture);
            }
        }

        public static string I323 {
            get {
                return ResourceManager.GetString("I323", resourceCulture);
            }
        }

        public static string I324 {
            get {
                return ResourceManager.GetString("I324", resourceCulture);
            }
        }
        
        public static string I325 {
            get {
                return ResourceManager.GetString("I325", resourceCulture);
            }
        }

        public static string I326 {
            get {
                return ResourceManager.GetString("I326", resourceCulture);
            }
        }

        public static string I327 {
            get {
                return ResourceManager.GetString("I327", resourceCulture);
            }
        }

        public static string I328 {
            get {
                return ResourceManager.GetString("I328", resourceCulture);
            }
        }

        public static string I329 {
            get {
                return ResourceManager.GetString("I329", resourceCulture);
            }
        }

        public static string I330 {
            get {
                return ResourceManager.GetString("I330", resourceCulture);
            }
        }

        public static string I331 {
            get {
                return ResourceManager.GetString("I331", resourceCulture);
            }
        }

        public static string I332 {
            get {
                return ResourceManager.GetString("I332", resourceCulture);
            }
        }

        public static string I333 {
            get {
                return ResourceManager.GetString("I333", resourceCulture);
            }
        }

        public static string I334 {
            get {
                return ResourceManager.GetString("I334", resourceCulture);
            }
        }
    }
}
