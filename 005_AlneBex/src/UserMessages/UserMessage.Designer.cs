namespace AlneBex.UserMessages {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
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
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AlneBex.UserMessages.UserMessage", typeof(UserMessage).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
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

        public static string B02001 {
            get {
                return ResourceManager.GetString("B02001", resourceCulture);
            }
        }
        
        public static string B02002 {
            get {
                return ResourceManager.GetString("B02002", resourceCulture);
            }
        }

        public static string B03001 {
            get {
                return ResourceManager.GetString("B03001", resourceCulture);
            }
        }

        public static string B03002 {
            get {
                return ResourceManager.GetString("B03002", resourceCulture);
            }
        }

        public static string B03003 {
            get {
                return ResourceManager.GetString("B03003", resourceCulture);
            }
        }

        public static string B03004 {
            get {
                return ResourceManager.GetString("B03004", resourceCulture);
            }
        }

        public static string B03005 {
            get {
                return ResourceManager.GetString("B03005", resourceCulture);
            }
        }

        public static string B03006 {
            get {
                return ResourceManager.GetString("B03006", resourceCulture);
            }
        }

        public static string B03007 {
            get {
                return ResourceManager.GetString("B03007", resourceCulture);
            }
        }

        public static string B03008 {
            get {
                return ResourceManager.GetString("B03008", resourceCulture);
            }
        }

        public static string B03009 {
            get {
                return ResourceManager.GetString("B03009", resourceCulture);
            }
        }

        public static string B03010 {
            get {
                return ResourceManager.GetString("B03010", resourceCulture);
            }
        }

        public static string B03011 {
            get {
                return ResourceManager.GetString("B03011", resourceCulture);
            }
        }

        public static string B03012 {
            get {
                return ResourceManager.GetString("B03012", resourceCulture);
            }
        }

        public static string B03013 {
            get {
                return ResourceManager.GetString("B03013", resourceCulture);
            }
        }

        public static string B03014 {
            get {
                return ResourceManager.GetString("B03014", resourceCulture);
            }
        }

        public static string B03015 {
            get {
                return ResourceManager.GetString("B03015", resourceCulture);
            }
        }

        public static string B03016 {
            get {
                return ResourceManager.GetString("B03016", resourceCulture);
            }
        }

        public static string B03017 {
            get {
                return ResourceManager.GetString("B03017", resourceCulture);
            }
        }

        public static string B03018 {
            get {
                return ResourceManager.GetString("B03018", resourceCulture);
            }
        }

        public static string B03019 {
            get {
                return ResourceManager.GetString("B03019", resourceCulture);
            }
        }

        public static string B03020 {
            get {
                return ResourceManager.GetString("B03020", resourceCulture);
            }
        }

        public static string B03021 {
            get {
                return ResourceManager.GetString("B03021", resourceCulture);
            }
        }

        public static string B03022 {
            get {
                return ResourceManager.GetString("B03022", resourceCulture);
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
        
        public static string G19001 {
            get {
                return ResourceManager.GetString("G19001", resourceCulture);
            }
        }
        
        public static string G19002 {
            get {
                return ResourceManager.GetString("G19002", resourceCulture);
            }
        }
        
        public static string G19003 {
            get {
                return ResourceManager.GetString("G19003", resourceCulture);
            }
        }
        
        public static string G19004 {
            get {
                return ResourceManager.GetString("G19004", resourceCulture);
            }
        }

        public static string G19005 {
            get {
                return ResourceManager.GetString("G19005", resourceCulture);
            }
        }
        
        public static string G19006 {
            get {
                return ResourceManager.GetString("G19006", resourceCulture);
            }
        }
        
        public static string G19007 {
            get {
                return ResourceManager.GetString("G19007", resourceCulture);
            }
        }
        
        public static string G19008 {
            get {
                return ResourceManager.GetString("G19008", resourceCulture);
            }
        }
        
        public static string G19009 {
            get {
                return ResourceManager.GetString("G19009", resourceCulture);
            }
        }
        
        public static string G19010 {
            get {
                return ResourceManager.GetString("G19010", resourceCulture);
            }
        }
        
        public static string G19011 {
            get {
                return ResourceManager.GetString("G19011", resourceCulture);
            }
        }
        
        public static string G20001 {
            get {
                return ResourceManager.GetString("G20001", resourceCulture);
            }
        }
        
        public static string G20002 {
            get {
                return ResourceManager.GetString("G20002", resourceCulture);
            }
        }
        
        public static string G20003 {
            get {
                return ResourceManager.GetString("G20003", resourceCulture);
            }
        }
        
        public static string G20004 {
            get {
                return ResourceManager.GetString("G20004", resourceCulture);
            }
        }
        
        public static string G21001 {
            get {
                return ResourceManager.GetString("G21001", resourceCulture);
            }
        }
        
        public static string G21002 {
            get {
                return ResourceManager.GetString("G21002", resourceCulture);
            }
        }
        
        public static string G22001 {
            get {
                return ResourceManager.GetString("G22001", resourceCulture);
            }
        }
        
        public static string G22002 {
            get {
                return ResourceManager.GetString("G22002", resourceCulture);
            }
        }
        
        public static string G22003 {
            get {
                return ResourceManager.GetString("G22003", resourceCulture);
            }
        }
        
        public static string G23001 {
            get {
                return ResourceManager.GetString("G23001", resourceCulture);
            }
        }
        
        public static string G23002 {
            get {
                return ResourceManager.GetString("G23002", resourceCulture);
            }
        }
        
        public static string G24001 {
            get {
                return ResourceManager.GetString("G24001", resourceCulture);
            }
        }
        
        public static string G24002 {
            get {
                return ResourceManager.GetString("G24002", resourceCulture);
            }
        }
        
        public static string G24003 {
            get {
                return ResourceManager.GetString("G24003", resourceCulture);
            }
        }
        
        public static string H00001 {
            get {
                return ResourceManager.GetString("H00001", resourceCulture);
            }
        }
        
        public static string H00002 {
            get {
                return ResourceManager.GetString("H00002", resourceCulture);
            }
        }
        
        public static string H00003 {
            get {
                return ResourceManager.GetString("H00003", resourceCulture);
            }
        }
        
        public static string H00004 {
            get {
                return ResourceManager.GetString("H00004", resourceCulture);
            }
        }

        public static string H01005 {
            get {
                return ResourceManager.GetString("H01005", resourceCulture);
            }
        }
        
        public static string H01006 {
            get {
                return ResourceManager.GetString("H01006", resourceCulture);
            }
        }
        
        public static string H02001 {
            get {
                return ResourceManager.GetString("H02001", resourceCulture);
            }
        }
        
        public static string H02002 {
            get {
                return ResourceManager.GetString("H02002", resourceCulture);
            }
        }
        
        public static string H02003 {
            get {
                return ResourceManager.GetString("H02003", resourceCulture);
            }
        }
        
        public static string H02004 {
            get {
                return ResourceManager.GetString("H02004", resourceCulture);
            }
        }

        public static string H02006 {
            get {
                return ResourceManager.GetString("H02006", resourceCulture);
            }
        }
        
        public static string H02007 {
            get {
                return ResourceManager.GetString("H02007", resourceCulture);
            }
        }
        
        public static string H02008 {
            get {
                return ResourceManager.GetString("H02008", resourceCulture);
            }
        }
        
        public static string H02010 {
            get {
                return ResourceManager.GetString("H02010", resourceCulture);
            }
        }
        
        public static string H02011 {
            get {
                return ResourceManager.GetString("H02011", resourceCulture);
            }
        }
        
        public static string H02012 {
            get {
                return ResourceManager.GetString("H02012", resourceCulture);
            }
        }
        
        public static string H02025 {
            get {
                return ResourceManager.GetString("H02025", resourceCulture);
            }
        }

        public static string H02034 {
            get {
                return ResourceManager.GetString("H02034", resourceCulture);
            }
        }
        
        public static string H03001 {
            get {
                return ResourceManager.GetString("H03001", resourceCulture);
            }
        }
        
        public static string H03002 {
            get {
                return ResourceManager.GetString("H03002", resourceCulture);
            }
        }
        
        public static string H03003 {
            get {
                return ResourceManager.GetString("H03003", resourceCulture);
            }
        }
        
        public static string I00000 {
            get {
                return ResourceManager.GetString("I00000", resourceCulture);
            }
        }
        
        public static string I00101 {
            get {
                return ResourceManager.GetString("I00101", resourceCulture);
            }
        }
        
        public static string I00102 {
            get {
                return ResourceManager.GetString("I00102", resourceCulture);
            }
        }
        
        public static string I00103 {
            get {
                return ResourceManager.GetString("I00103", resourceCulture);
            }
        }
        
        public static string I00104 {
            get {
                return ResourceManager.GetString("I00104", resourceCulture);
            }
        }
        
        public static string I00105 {
            get {
                return ResourceManager.GetString("I00105", resourceCulture);
            }
        }
        
        public static string I00108 {
            get {
                return ResourceManager.GetString("I00108", resourceCulture);
            }
        }
        
        public static string I00109 {
            get {
                return ResourceManager.GetString("I00109", resourceCulture);
            }
        }

        public static string I00112 {
            get {
                return ResourceManager.GetString("I00112", resourceCulture);
            }
        }
        
        public static string I00113 {
            get {
                return ResourceManager.GetString("I00113", resourceCulture);
            }
        }
        
        public static string I00114 {
            get {
                return ResourceManager.GetString("I00114", resourceCulture);
            }
        }
        
        public static string I002 {
            get {
                return ResourceManager.GetString("I002", resourceCulture);
            }
        }
        
        public static string I00201 {
            get {
                return ResourceManager.GetString("I00201", resourceCulture);
            }
        }
        
        public static string I00202 {
            get {
                return ResourceManager.GetString("I00202", resourceCulture);
            }
        }
        
        public static string I00203 {
            get {
                return ResourceManager.GetString("I00203", resourceCulture);
            }
        }
        
        public static string I00204 {
            get {
                return ResourceManager.GetString("I00204", resourceCulture);
            }
        }
        
        public static string I00205 {
            get {
                return ResourceManager.GetString("I00205", resourceCulture);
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
        
        public static string I00303 {
            get {
                return ResourceManager.GetString("I00303", resourceCulture);
            }
        }
        
        public static string I00304 {
            get {
                return ResourceManager.GetString("I00304", resourceCulture);
            }
        }
        
        public static string I005 {
            get {
                return ResourceManager.GetString("I005", resourceCulture);
            }
        }
        
        public static string J00001 {
            get {
                return ResourceManager.GetString("J00001", resourceCulture);
            }
        }
        
        public static string J01001 {
            get {
                return ResourceManager.GetString("J01001", resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        public static string A10001 {
            get {
                return ResourceManager.GetString("A10001", resourceCulture);
            }
        }
        
        public static string A10002 {
            get {
                return ResourceManager.GetString("A10002", resourceCulture);
            }
        }
        
        public static string A10003 {
            get {
                return ResourceManager.GetString("A10003", resourceCulture);
            }
        }
        
        public static string A10004 {
            get {
                return ResourceManager.GetString("A10004", resourceCulture);
            }
        }
        
        public static string A10010 {
            get {
                return ResourceManager.GetString("A10010", resourceCulture);
            }
        }
        
        public static string A12003 {
            get {
                return ResourceManager.GetString("A12003", resourceCulture);
            }
        }
        
        public static string A12009 {
            get {
                return ResourceManager.GetString("A12009", resourceCulture);
            }
        }
        
        public static string A12011 {
            get {
                return ResourceManager.GetString("A12011", resourceCulture);
            }
        }
    }
}
