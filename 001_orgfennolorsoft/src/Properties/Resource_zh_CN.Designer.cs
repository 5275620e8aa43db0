namespace org.fennolor.soft.Properties {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource_zh_CN {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_zh_CN() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("org.fennolor.soft.Properties.Resource_zh-CN", typeof(Resource_zh_CN).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string C1001 {
            get {
                return ResourceManager.GetString("C1001", resourceCulture);
            }
        }
        
        internal static string C1002 {
            get {
                return ResourceManager.GetString("C1002", resourceCulture);
            }
        }
        
        internal static string C1003 {
            get {
                return ResourceManager.GetString("C1003", resourceCulture);
            }
        }
        
        internal static string C1004 {
            get {
                return ResourceManager.GetString("C1004", resourceCulture);
            }
        }
        
        internal static string C1005 {
            get {
                return ResourceManager.GetString("C1005", resourceCulture);
            }
        }
        
        internal static string C1006 {
            get {
                return ResourceManager.GetString("C1006", resourceCulture);
            }
        }
        
        internal static string C1007 {
            get {
                return ResourceManager.GetString("C1007", resourceCulture);
            }
        }
        
        internal static string C1008 {
            get {
                return ResourceManager.GetString("C1008", resourceCulture);
            }
        }
        
        internal static string C1009 {
            get {
                return ResourceManager.GetString("C1009", resourceCulture);
            }
        }
        
        internal static string C1010 {
            get {
                return ResourceManager.GetString("C1010", resourceCulture);
            }
        }
        
        internal static string C1011 {
            get {
                return ResourceManager.GetString("C1011", resourceCulture);
            }
        }
        
        internal static string C1012 {
            get {
                return ResourceManager.GetString("C1012", resourceCulture);
            }
        }
        
        internal static string C1013 {
            get {
                return ResourceManager.GetString("C1013", resourceCulture);
            }
        }
        
        internal static string C1014 {
            get {
                return ResourceManager.GetString("C1014", resourceCulture);
            }
        }
        
        internal static string C1015 {
            get {
                return ResourceManager.GetString("C1015", resourceCulture);
            }
        }
        
        internal static string C1016 {
            get {
                return ResourceManager.GetString("C1016", resourceCulture);
            }
        }
        
        internal static string C1017 {
            get {
                return ResourceManager.GetString("C1017", resourceCulture);
            }
        }
        
        internal static string C1018 {
            get {
                return ResourceManager.GetString("C1018", resourceCulture);
            }
        }
        
        internal static string C1019 {
            get {
                return ResourceManager.GetString("C1019", resourceCulture);
            }
        }
        
        internal static string C1020 {
            get {
                return ResourceManager.GetString("C1020", resourceCulture);
            }
        }
        
        internal static string C1021 {
            get {
                return ResourceManager.GetString("C1021", resourceCulture);
            }
        }
        
        internal static string C1022 {
            get {
                return ResourceManager.GetString("C1022", resourceCulture);
            }
        }
        
        internal static string C1023 {
            get {
                return ResourceManager.GetString("C1023", resourceCulture);
            }
        }
        
        internal static string C1024 {
            get {
                return ResourceManager.GetString("C1024", resourceCulture);
            }
        }
        
        internal static string C1025 {
            get {
                return ResourceManager.GetString("C1025", resourceCulture);
            }
        }
        
        internal static string C1026 {
            get {
                return ResourceManager.GetString("C1026", resourceCulture);
            }
        }
        
        internal static string C1027 {
            get {
                return ResourceManager.GetString("C1027", resourceCulture);
            }
        }
        
        internal static string C1028 {
            get {
                return ResourceManager.GetString("C1028", resourceCulture);
            }
        }
        
        internal static string C1029 {
            get {
                return ResourceManager.GetString("C1029", resourceCulture);
            }
        }
        
        internal static string C1030 {
            get {
                return ResourceManager.GetString("C1030", resourceCulture);
            }
        }
        
        internal static string C1031 {
            get {
                return ResourceManager.GetString("C1031", resourceCulture);
            }
        }
        
        internal static string C1032 {
            get {
                return ResourceManager.GetString("C1032", resourceCulture);
            }
        }
        
        internal static string C1033 {
            get {
                return ResourceManager.GetString("C1033", resourceCulture);
            }
        }
        
        internal static string C1034 {
            get {
                return ResourceManager.GetString("C1034", resourceCulture);
            }
        }
        
        internal static string C1035 {
            get {
                return ResourceManager.GetString("C1035", resourceCulture);
            }
        }
        
        internal static string C1036 {
            get {
                return ResourceManager.GetString("C1036", resourceCulture);
            }
        }
        
        internal static string C1037 {
            get {
                return ResourceManager.GetString("C1037", resourceCulture);
            }
        }
        
        internal static string C1038 {
            get {
                return ResourceManager.GetString("C1038", resourceCulture);
            }
        }
        
        internal static string C1039 {
            get {
                return ResourceManager.GetString("C1039", resourceCulture);
            }
        }
        
        internal static string C1040 {
            get {
                return ResourceManager.GetString("C1040", resourceCulture);
            }
        }
        
        internal static string C1041 {
            get {
                return ResourceManager.GetString("C1041", resourceCulture);
            }
        }
        
        internal static string C1042 {
            get {
                return ResourceManager.GetString("C1042", resourceCulture);
            }
        }
        
        internal static string C1043 {
            get {
                return ResourceManager.GetString("C1043", resourceCulture);
            }
        }
        
        internal static string C1044 {
            get {
                return ResourceManager.GetString("C1044", resourceCulture);
            }
        }
        
        internal static string C1045 {
            get {
                return ResourceManager.GetString("C1045", resourceCulture);
            }
        }
        
        internal static string C1046 {
            get {
                return ResourceManager.GetString("C1046", resourceCulture);
            }
        }
        
        internal static string C1047 {
            get {
                return ResourceManager.GetString("C1047", resourceCulture);
            }
        }
        
        internal static string C1048 {
            get {
                return ResourceManager.GetString("C1048", resourceCulture);
            }
        }
        
        internal static string C1049 {
            get {
                return ResourceManager.GetString("C1049", resourceCulture);
            }
        }
        
        internal static string C1050 {
            get {
                return ResourceManager.GetString("C1050", resourceCulture);
            }
        }
        
        internal static string C1051 {
            get {
                return ResourceManager.GetString("C1051", resourceCulture);
            }
        }
        
        internal static string C1052 {
            get {
                return ResourceManager.GetString("C1052", resourceCulture);
            }
        }
        
        internal static string C2001 {
            get {
                return ResourceManager.GetString("C2001", resourceCulture);
            }
        }
        
        internal static string C2002 {
            get {
                return ResourceManager.GetString("C2002", resourceCulture);
            }
        }
        
        internal static string C2003 {
            get {
                return ResourceManager.GetString("C2003", resourceCulture);
            }
        }
        
        internal static string C2004 {
            get {
                return ResourceManager.GetString("C2004", resourceCulture);
            }
        }
        
        internal static string C2005 {
            get {
                return ResourceManager.GetString("C2005", resourceCulture);
            }
        }
        
        internal static string C2006 {
            get {
                return ResourceManager.GetString("C2006", resourceCulture);
            }
        }
        
        internal static string C2007 {
            get {
                return ResourceManager.GetString("C2007", resourceCulture);
            }
        }
        
        internal static string C2008 {
            get {
                return ResourceManager.GetString("C2008", resourceCulture);
            }
        }
        
        internal static string C2009 {
            get {
                return ResourceManager.GetString("C2009", resourceCulture);
            }
        }
        
        internal static string C2010 {
            get {
                return ResourceManager.GetString("C2010", resourceCulture);
            }
        }
        
        internal static string C2011 {
            get {
                return ResourceManager.GetString("C2011", resourceCulture);
            }
        }
        
        internal static string C2012 {
            get {
                return ResourceManager.GetString("C2012", resourceCulture);
            }
        }
        
        internal static string C2013 {
            get {
                return ResourceManager.GetString("C2013", resourceCulture);
            }
        }
        
        internal static string C2014 {
            get {
                return ResourceManager.GetString("C2014", resourceCulture);
            }
        }
        
        internal static string C2015 {
            get {
                return ResourceManager.GetString("C2015", resourceCulture);
            }
        }
        
        internal static string C2016 {
            get {
                return ResourceManager.GetString("C2016", resourceCulture);
            }
        }
        
        internal static string C2017 {
            get {
                return ResourceManager.GetString("C2017", resourceCulture);
            }
        }
        
        internal static string C2018 {
            get {
                return ResourceManager.GetString("C2018", resourceCulture);
            }
        }
        
        internal static string C2019 {
            get {
                return ResourceManager.GetString("C2019", resourceCulture);
            }
        }
        
        internal static string C2020 {
            get {
                return ResourceManager.GetString("C2020", resourceCulture);
            }
        }
        
        internal static string C2021 {
            get {
                return ResourceManager.GetString("C2021", resourceCulture);
            }
        }
        
        internal static string C2022 {
            get {
                return ResourceManager.GetString("C2022", resourceCulture);
            }
        }
        
        internal static string C2023 {
            get {
                return ResourceManager.GetString("C2023", resourceCulture);
            }
        }
        
        internal static string C2024 {
            get {
                return ResourceManager.GetString("C2024", resourceCulture);
            }
        }
        
        internal static string C2025 {
            get {
                return ResourceManager.GetString("C2025", resourceCulture);
            }
        }
        
        internal static string C2026 {
            get {
                return ResourceManager.GetString("C2026", resourceCulture);
            }
        }
        
        internal static string C2027 {
            get {
                return ResourceManager.GetString("C2027", resourceCulture);
            }
        }
        
        internal static string C2028 {
            get {
                return ResourceManager.GetString("C2028", resourceCulture);
            }
        }
        
        internal static string C2029 {
            get {
                return ResourceManager.GetString("C2029", resourceCulture);
            }
        }
        
        internal static string C2030 {
            get {
                return ResourceManager.GetString("C2030", resourceCulture);
            }
        }
        
        internal static string C2031 {
            get {
                return ResourceManager.GetString("C2031", resourceCulture);
            }
        }
        
        internal static string C2032 {
            get {
                return ResourceManager.GetString("C2032", resourceCulture);
            }
        }
        
        internal static string C2033 {
            get {
                return ResourceManager.GetString("C2033", resourceCulture);
            }
        }
        
        internal static string C2034 {
            get {
                return ResourceManager.GetString("C2034", resourceCulture);
            }
        }
        
        internal static string C2035 {
            get {
                return ResourceManager.GetString("C2035", resourceCulture);
            }
        }
    }
}
