namespace ASM970.Lib.OperationLog.Properties {
    /// <summary>
    ///   厳密に型指定されたリソース クラスなどを返します。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ASM970.Lib.OperationLog.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべての資源ルックアップの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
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
        
        internal static string msg1010101 {
            get {
                return ResourceManager.GetString("msg1010101", resourceCulture);
            }
        }
        
        internal static string msg1020101 {
            get {
                return ResourceManager.GetString("msg1020101", resourceCulture);
            }
        }
        
        internal static string msg1030101 {
            get {
                return ResourceManager.GetString("msg1030101", resourceCulture);
            }
        }
        
        internal static string msg1030102 {
            get {
                return ResourceManager.GetString("msg1030102", resourceCulture);
            }
        }
        
        internal static string msg1040101 {
            get {
                return ResourceManager.GetString("msg1040101", resourceCulture);
            }
        }
        
        internal static string msg1040102 {
            get {
                return ResourceManager.GetString("msg1040102", resourceCulture);
            }
        }
        
        internal static string msg1040103 {
            get {
                return ResourceManager.GetString("msg1040103", resourceCulture);
            }
        }
        
        internal static string msg1040104 {
            get {
                return ResourceManager.GetString("msg1040104", resourceCulture);
            }
        }
        
        internal static string msg1040105 {
            get {
                return ResourceManager.GetString("msg1040105", resourceCulture);
            }
        }
        
        internal static string msg1040106 {
            get {
                return ResourceManager.GetString("msg1040106", resourceCulture);
            }
        }
        
        internal static string msg1050101 {
            get {
                return ResourceManager.GetString("msg1050101", resourceCulture);
            }
        }
        
        internal static string msg1050102 {
            get {
                return ResourceManager.GetString("msg1050102", resourceCulture);
            }
        }
        
        internal static string msg1050103 {
            get {
                return ResourceManager.GetString("msg1050103", resourceCulture);
            }
        }
        
        internal static string msg1050104 {
            get {
                return ResourceManager.GetString("msg1050104", resourceCulture);
            }
        }
        
        internal static string msg1050105 {
            get {
                return ResourceManager.GetString("msg1050105", resourceCulture);
            }
        }
        
        internal static string msg1050106 {
            get {
                return ResourceManager.GetString("msg1050106", resourceCulture);
            }
        }
        
        internal static string msg1050107 {
            get {
                return ResourceManager.GetString("msg1050107", resourceCulture);
            }
        }
        
        internal static string msg1050108 {
            get {
                return ResourceManager.GetString("msg1050108", resourceCulture);
            }
        }
        
        internal static string msg1050109 {
            get {
                return ResourceManager.GetString("msg1050109", resourceCulture);
            }
        }
        
        internal static string msg1050110 {
            get {
                return ResourceManager.GetString("msg1050110", resourceCulture);
            }
        }
        
        internal static string msg1050111 {
            get {
                return ResourceManager.GetString("msg1050111", resourceCulture);
            }
        }
        
        internal static string msg1050112 {
            get {
                return ResourceManager.GetString("msg1050112", resourceCulture);
            }
        }
        
        internal static string msg1050113 {
            get {
                return ResourceManager.GetString("msg1050113", resourceCulture);
            }
        }
        
        internal static string msg1050114 {
            get {
                return ResourceManager.GetString("msg1050114", resourceCulture);
            }
        }
        
        internal static string msg1060101 {
            get {
                return ResourceManager.GetString("msg1060101", resourceCulture);
            }
        }
        
        internal static string msg1060102 {
            get {
                return ResourceManager.GetString("msg1060102", resourceCulture);
            }
        }
        
        internal static string msg1060103 {
            get {
                return ResourceManager.GetString("msg1060103", resourceCulture);
            }
        }
        
        internal static string msg1060104 {
            get {
                return ResourceManager.GetString("msg1060104", resourceCulture);
            }
        }
        
        internal static string msg1060201 {
            get {
                return ResourceManager.GetString("msg1060201", resourceCulture);
            }
        }
        
        internal static string msg1060301 {
            get {
                return ResourceManager.GetString("msg1060301", resourceCulture);
            }
        }
        
        internal static string msg1060302 {
            get {
                return ResourceManager.GetString("msg1060302", resourceCulture);
            }
        }
        
        internal static string msg1060303 {
            get {
                return ResourceManager.GetString("msg1060303", resourceCulture);
            }
        }
        
        internal static string msg1060304 {
            get {
                return ResourceManager.GetString("msg1060304", resourceCulture);
            }
        }
        
        internal static string msg1070101 {
            get {
                return ResourceManager.GetString("msg1070101", resourceCulture);
            }
        }
        
        internal static string msg1070102 {
            get {
                return ResourceManager.GetString("msg1070102", resourceCulture);
            }
        }
        
        internal static string msg1080101 {
            get {
                return ResourceManager.GetString("msg1080101", resourceCulture);
            }
        }
        
        internal static string msg1080102 {
            get {
                return ResourceManager.GetString("msg1080102", resourceCulture);
            }
        }
        
        internal static string msg1080103 {
            get {
                return ResourceManager.GetString("msg1080103", resourceCulture);
            }
        }
        
        internal static string msg1080104 {
            get {
                return ResourceManager.GetString("msg1080104", resourceCulture);
            }
        }
        
        internal static string msg1080105 {
            get {
                return ResourceManager.GetString("msg1080105", resourceCulture);
            }
        }
        
        internal static string msg1080106 {
            get {
                return ResourceManager.GetString("msg1080106", resourceCulture);
            }
        }
        
        internal static string msg1080107 {
            get {
                return ResourceManager.GetString("msg1080107", resourceCulture);
            }
        }
        
        internal static string msg1080108 {
            get {
                return ResourceManager.GetString("msg1080108", resourceCulture);
            }
        }
        
        internal static string msg1080109 {
            get {
                return ResourceManager.GetString("msg1080109", resourceCulture);
            }
        }
        
        internal static string msg1080110 {
            get {
                return ResourceManager.GetString("msg1080110", resourceCulture);
            }
        }
        
        internal static string msg1080111 {
            get {
                return ResourceManager.GetString("msg1080111", resourceCulture);
            }
        }
        
        internal static string msg1080112 {
            get {
                return ResourceManager.GetString("msg1080112", resourceCulture);
            }
        }
        
        internal static string msg1080113 {
            get {
                return ResourceManager.GetString("msg1080113", resourceCulture);
            }
        }
        
        internal static string msg1080114 {
            get {
                return ResourceManager.GetString("msg1080114", resourceCulture);
            }
        }
        
        internal static string msg1080115 {
            get {
                return ResourceManager.GetString("msg1080115", resourceCulture);
            }
        }
        
        internal static string msg1080116 {
            get {
                return ResourceManager.GetString("msg1080116", resourceCulture);
            }
        }
        
        internal static string msg1080117 {
            get {
                return ResourceManager.GetString("msg1080117", resourceCulture);
            }
        }
        
        internal static string msg1080118 {
            get {
                return ResourceManager.GetString("msg1080118", resourceCulture);
            }
        }
        
        internal static string msg1080119 {
            get {
                return ResourceManager.GetString("msg1080119", resourceCulture);
            }
        }
        
        internal static string msg1080120 {
            get {
                return ResourceManager.GetString("msg1080120", resourceCulture);
            }
        }
        
        internal static string msg1080121 {
            get {
                return ResourceManager.GetString("msg1080121", resourceCulture);
            }
        }
        
        internal static string msg1080122 {
            get {
                return ResourceManager.GetString("msg1080122", resourceCulture);
            }
        }
        
        internal static string msg1080123 {
            get {
                return ResourceManager.GetString("msg1080123", resourceCulture);
            }
        }
        
        internal static string msg1080124 {
            get {
                return ResourceManager.GetString("msg1080124", resourceCulture);
            }
        }
        
        internal static string msg1080125 {
            get {
                return ResourceManager.GetString("msg1080125", resourceCulture);
            }
        }
        
        internal static string msg1080126 {
            get {
                return ResourceManager.GetString("msg1080126", resourceCulture);
            }
        }
        
        internal static string msg1080127 {
            get {
                return ResourceManager.GetString("msg1080127", resourceCulture);
            }
        }
        
        internal static string msg1080128 {
            get {
                return ResourceManager.GetString("msg1080128", resourceCulture);
            }
        }
        
        internal static string msg1080129 {
            get {
                return ResourceManager.GetString("msg1080129", resourceCulture);
            }
        }
        
        internal static string msg1090101 {
            get {
                return ResourceManager.GetString("msg1090101", resourceCulture);
            }
        }
        
        internal static string msg1090102 {
            get {
                return ResourceManager.GetString("msg1090102", resourceCulture);
            }
        }
        
        internal static string msg1090103 {
            get {
                return ResourceManager.GetString("msg1090103", resourceCulture);
            }
        }
        
        internal static string msg1090104 {
            get {
                return ResourceManager.GetString("msg1090104", resourceCulture);
            }
        }
        
        internal static string msg1090105 {
            get {
                return ResourceManager.GetString("msg1090105", resourceCulture);
            }
        }
        
        internal static string msg1090106 {
            get {
                return ResourceManager.GetString("msg1090106", resourceCulture);
            }
        }
        
        internal static string msg1090107 {
            get {
                return ResourceManager.GetString("msg1090107", resourceCulture);
            }
        }
        
        internal static string msg1090108 {
            get {
                return ResourceManager.GetString("msg1090108", resourceCulture);
            }
        }
        
        internal static string msg1090109 {
            get {
                return ResourceManager.GetString("msg1090109", resourceCulture);
            }
        }
        
        internal static string msg1090201 {
            get {
                return ResourceManager.GetString("msg1090201", resourceCulture);
            }
        }
        
        internal static string msg1090202 {
            get {
                return ResourceManager.GetString("msg1090202", resourceCulture);
            }
        }
        
        internal static string msg1090203 {
            get {
                return ResourceManager.GetString("msg1090203", resourceCulture);
            }
        }
        
        internal static string msg1090204 {
            get {
                return ResourceManager.GetString("msg1090204", resourceCulture);
            }
        }
        
        internal static string msg1090205 {
            get {
                return ResourceManager.GetString("msg1090205", resourceCulture);
            }
        }
        
        internal static string msg1090206 {
            get {
                return ResourceManager.GetString("msg1090206", resourceCulture);
            }
        }
        
        internal static string msg1090207 {
            get {
                return ResourceManager.GetString("msg1090207", resourceCulture);
            }
        }
        
        internal static string msg1090208 {
            get {
                return ResourceManager.GetString("msg1090208", resourceCulture);
            }
        }
        
        internal static string msg1090209 {
            get {
                return ResourceManager.GetString("msg1090209", resourceCulture);
            }
        }
        
        internal static string msg1090301 {
            get {
                return ResourceManager.GetString("msg1090301", resourceCulture);
            }
        }
        
        internal static string msg1090302 {
            get {
                return ResourceManager.GetString("msg1090302", resourceCulture);
            }
        }
        
        internal static string msg1100101 {
            get {
                return ResourceManager.GetString("msg1100101", resourceCulture);
            }
        }
        
        internal static string msg1100102 {
            get {
                return ResourceManager.GetString("msg1100102", resourceCulture);
            }
        }
        
        internal static string msg1100103 {
            get {
                return ResourceManager.GetString("msg1100103", resourceCulture);
            }
        }
        
        internal static string msg1100104 {
            get {
                return ResourceManager.GetString("msg1100104", resourceCulture);
            }
        }
        
        internal static string msg1100105 {
            get {
                return ResourceManager.GetString("msg1100105", resourceCulture);
            }
        }
        
        internal static string msg1100201 {
            get {
                return ResourceManager.GetString("msg1100201", resourceCulture);
            }
        }
        
        internal static string msg1110101 {
            get {
                return ResourceManager.GetString("msg1110101", resourceCulture);
            }
        }
        
        internal static string msg1110102 {
            get {
                return ResourceManager.GetString("msg1110102", resourceCulture);
            }
        }
        
        internal static string msg1110103 {
            get {
                return ResourceManager.GetString("msg1110103", resourceCulture);
            }
        }
        
        internal static string msg1110104 {
            get {
                return ResourceManager.GetString("msg1110104", resourceCulture);
            }
        }
        
        internal static string msg1110105 {
            get {
                return ResourceManager.GetString("msg1110105", resourceCulture);
            }
        }
        
        internal static string msg1110106 {
            get {
                return ResourceManager.GetString("msg1110106", resourceCulture);
            }
        }
        
        internal static string msg1110201 {
            get {
                return ResourceManager.GetString("msg1110201", resourceCulture);
            }
        }
        
        internal static string msg1110202 {
            get {
                return ResourceManager.GetString("msg1110202", resourceCulture);
            }
        }
        
        internal static string msg1110203 {
            get {
                return ResourceManager.GetString("msg1110203", resourceCulture);
            }
        }
        
        internal static string msg1110204 {
            get {
                return ResourceManager.GetString("msg1110204", resourceCulture);
            }
        }
        
        internal static string msg1110205 {
            get {
                return ResourceManager.GetString("msg1110205", resourceCulture);
            }
        }
        
        internal static string msg1110206 {
            get {
                return ResourceManager.GetString("msg1110206", resourceCulture);
            }
        }
        
        internal static string msg1110301 {
            get {
                return ResourceManager.GetString("msg1110301", resourceCulture);
            }
        }
        
        internal static string msg1110302 {
            get {
                return ResourceManager.GetString("msg1110302", resourceCulture);
            }
        }
        
        internal static string msg1110401 {
            get {
                return ResourceManager.GetString("msg1110401", resourceCulture);
            }
        }
        
        internal static string msg1110402 {
            get {
                return ResourceManager.GetString("msg1110402", resourceCulture);
            }
        }
        
        internal static string msg1110501 {
            get {
                return ResourceManager.GetString("msg1110501", resourceCulture);
            }
        }
        
        internal static string msg1110601 {
            get {
                return ResourceManager.GetString("msg1110601", resourceCulture);
            }
        }
        
        internal static string msg1120101 {
            get {
                return ResourceManager.GetString("msg1120101", resourceCulture);
            }
        }
        
        internal static string msg1120102 {
            get {
                return ResourceManager.GetString("msg1120102", resourceCulture);
            }
        }
        
        internal static string msg1130101 {
            get {
                return ResourceManager.GetString("msg1130101", resourceCulture);
            }
        }
        
        internal static string msg1130102 {
            get {
                return ResourceManager.GetString("msg1130102", resourceCulture);
            }
        }
        
        internal static string msg1130103 {
            get {
                return ResourceManager.GetString("msg1130103", resourceCulture);
            }
        }
        
        internal static string msg1130104 {
            get {
                return ResourceManager.GetString("msg1130104", resourceCulture);
            }
        }
        
        internal static string msg1130105 {
            get {
                return ResourceManager.GetString("msg1130105", resourceCulture);
            }
        }
        
        internal static string msg1130106 {
            get {
                return ResourceManager.GetString("msg1130106", resourceCulture);
            }
        }
        
        internal static string msg1130107 {
            get {
                return ResourceManager.GetString("msg1130107", resourceCulture);
            }
        }
        
        internal static string msg2010101 {
            get {
                return ResourceManager.GetString("msg2010101", resourceCulture);
            }
        }
        
        internal static string msg2010102 {
            get {
                return ResourceManager.GetString("msg2010102", resourceCulture);
            }
        }
        
        internal static string msg2010103 {
            get {
                return ResourceManager.GetString("msg2010103", resourceCulture);
            }
        }
        
        internal static string msg2010104 {
            get {
                return ResourceManager.GetString("msg2010104", resourceCulture);
            }
        }
        
        internal static string msg2010105 {
            get {
                return ResourceManager.GetString("msg2010105", resourceCulture);
            }
        }
        
        internal static string msg2010106 {
            get {
                return ResourceManager.GetString("msg2010106", resourceCulture);
            }
        }
        
        internal static string msg2010107 {
            get {
                return ResourceManager.GetString("msg2010107", resourceCulture);
            }
        }
        
        internal static string msg2010108 {
            get {
                return ResourceManager.GetString("msg2010108", resourceCulture);
            }
        }
        
        internal static string msg2010109 {
            get {
                return ResourceManager.GetString("msg2010109", resourceCulture);
            }
        }
        
        internal static string msg2010110 {
            get {
                return ResourceManager.GetString("msg2010110", resourceCulture);
            }
        }
        
        internal static string msg2010111 {
            get {
                return ResourceManager.GetString("msg2010111", resourceCulture);
            }
        }
        
        internal static string msg2010112 {
            get {
                return ResourceManager.GetString("msg2010112", resourceCulture);
            }
        }
        
        internal static string msg2010113 {
            get {
                return ResourceManager.GetString("msg2010113", resourceCulture);
            }
        }
        
        internal static string msg2010114 {
            get {
                return ResourceManager.GetString("msg2010114", resourceCulture);
            }
        }
        
        internal static string msg2010115 {
            get {
                return ResourceManager.GetString("msg2010115", resourceCulture);
            }
        }
        
        internal static string msg2010116 {
            get {
                return ResourceManager.GetString("msg2010116", resourceCulture);
            }
        }
        
        internal static string msg2010117 {
            get {
                return ResourceManager.GetString("msg2010117", resourceCulture);
            }
        }
        
        internal static string msg2010118 {
            get {
                return ResourceManager.GetString("msg2010118", resourceCulture);
            }
        }
        
        internal static string msg2010119 {
            get {
                return ResourceManager.GetString("msg2010119", resourceCulture);
            }
        }
        
        internal static string msg2010120 {
            get {
                return ResourceManager.GetString("msg2010120", resourceCulture);
            }
        }
        
        internal static string msg2010121 {
            get {
                return ResourceManager.GetString("msg2010121", resourceCulture);
            }
        }
        
        internal static string msg2010122 {
            get {
                return ResourceManager.GetString("msg2010122", resourceCulture);
            }
        }
        
        internal static string msg2010123 {
            get {
                return ResourceManager.GetString("msg2010123", resourceCulture);
            }
        }
        
        internal static string msg2010124 {
            get {
                return ResourceManager.GetString("msg2010124", resourceCulture);
            }
        }
        
        internal static string msg3010101 {
            get {
                return ResourceManager.GetString("msg3010101", resourceCulture);
            }
        }
        
        internal static string msg3010102 {
            get {
                return ResourceManager.GetString("msg3010102", resourceCulture);
            }
        }
        
        internal static string msg4010101 {
            get {
                return ResourceManager.GetString("msg4010101", resourceCulture);
            }
        }
        
        internal static string msg4010102 {
            get {
                return ResourceManager.GetString("msg4010102", resourceCulture);
            }
        }
    }
}
