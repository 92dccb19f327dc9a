namespace Fence.Properties {
    using System;
    
    
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс был автоматически создан StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Возврат кэшированного экземпляра ResourceManager, использованного этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Fence.Properties.Resources", typeof(Resources).Assembly);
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
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Byte[].
        /// </summary>
        internal static byte[] F_DB_FIRST_SCHEMA {
            get {
                object obj = ResourceManager.GetObject("F_DB_FIRST_SCHEMA", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Byte[].
        /// </summary>
        internal static byte[] F_DB_SCHEMA {
            get {
                object obj = ResourceManager.GetObject("F_DB_SCHEMA", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_APP_16 {
            get {
                object obj = ResourceManager.GetObject("I_APP_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_APP_32 {
            get {
                object obj = ResourceManager.GetObject("I_APP_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_BLOCKPAGE {
            get {
                object obj = ResourceManager.GetObject("I_BLOCKPAGE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_CLOSE {
            get {
                object obj = ResourceManager.GetObject("I_CLOSE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_CLOSE_A {
            get {
                object obj = ResourceManager.GetObject("I_CLOSE_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_HELP {
            get {
                object obj = ResourceManager.GetObject("I_HELP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_INFORMATION {
            get {
                object obj = ResourceManager.GetObject("I_INFORMATION", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_LOADING {
            get {
                object obj = ResourceManager.GetObject("I_LOADING", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_LOCK {
            get {
                object obj = ResourceManager.GetObject("I_LOCK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_LOGO {
            get {
                object obj = ResourceManager.GetObject("I_LOGO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N1 {
            get {
                object obj = ResourceManager.GetObject("I_N1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N10 {
            get {
                object obj = ResourceManager.GetObject("I_N10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N10A {
            get {
                object obj = ResourceManager.GetObject("I_N10A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N1A {
            get {
                object obj = ResourceManager.GetObject("I_N1A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N2 {
            get {
                object obj = ResourceManager.GetObject("I_N2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N2A {
            get {
                object obj = ResourceManager.GetObject("I_N2A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N3 {
            get {
                object obj = ResourceManager.GetObject("I_N3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N3A {
            get {
                object obj = ResourceManager.GetObject("I_N3A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N4 {
            get {
                object obj = ResourceManager.GetObject("I_N4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N4A {
            get {
                object obj = ResourceManager.GetObject("I_N4A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N5 {
            get {
                object obj = ResourceManager.GetObject("I_N5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N5A {
            get {
                object obj = ResourceManager.GetObject("I_N5A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N6 {
            get {
                object obj = ResourceManager.GetObject("I_N6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N6A {
            get {
                object obj = ResourceManager.GetObject("I_N6A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N7 {
            get {
                object obj = ResourceManager.GetObject("I_N7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N7A {
            get {
                object obj = ResourceManager.GetObject("I_N7A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N8 {
            get {
                object obj = ResourceManager.GetObject("I_N8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N8A {
            get {
                object obj = ResourceManager.GetObject("I_N8A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N9 {
            get {
                object obj = ResourceManager.GetObject("I_N9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_N9A {
            get {
                object obj = ResourceManager.GetObject("I_N9A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_OK_24 {
            get {
                object obj = ResourceManager.GetObject("I_OK_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_QUESTION {
            get {
                object obj = ResourceManager.GetObject("I_QUESTION", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_STAR {
            get {
                object obj = ResourceManager.GetObject("I_STAR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_STOP {
            get {
                object obj = ResourceManager.GetObject("I_STOP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_TRASH {
            get {
                object obj = ResourceManager.GetObject("I_TRASH", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_TT_SAMPLE {
            get {
                object obj = ResourceManager.GetObject("I_TT_SAMPLE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I_WARNING {
            get {
                object obj = ResourceManager.GetObject("I_WARNING", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Icon.
        /// </summary>
        internal static System.Drawing.Icon ICON_APP {
            get {
                object obj = ResourceManager.GetObject("ICON_APP", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Icon.
        /// </summary>
        internal static System.Drawing.Icon ICON_ERROR {
            get {
                object obj = ResourceManager.GetObject("ICON_ERROR", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Icon.
        /// </summary>
        internal static System.Drawing.Icon ICON_UNLOCK {
            get {
                object obj = ResourceManager.GetObject("ICON_UNLOCK", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string S100000 {
            get {
                return ResourceManager.GetString("S100000", resourceCulture);
            }
        }
        
        internal static string S100001 {
            get {
                return ResourceManager.GetString("S100001", resourceCulture);
            }
        }
        
        internal static string S100002 {
            get {
                return ResourceManager.GetString("S100002", resourceCulture);
            }
        }
        
        internal static string S100003 {
            get {
                return ResourceManager.GetString("S100003", resourceCulture);
            }
        }
        
        internal static string S100004 {
            get {
                return ResourceManager.GetString("S100004", resourceCulture);
            }
        }
        
        internal static string S100005 {
            get {
                return ResourceManager.GetString("S100005", resourceCulture);
            }
        }
        
        internal static string S100006 {
            get {
                return ResourceManager.GetString("S100006", resourceCulture);
            }
        }
        
        internal static string S100007 {
            get {
                return ResourceManager.GetString("S100007", resourceCulture);
            }
        }
        
        internal static string S100100 {
            get {
                return ResourceManager.GetString("S100100", resourceCulture);
            }
        }
        
        internal static string S100101 {
            get {
                return ResourceManager.GetString("S100101", resourceCulture);
            }
        }
        
        internal static string S100102 {
            get {
                return ResourceManager.GetString("S100102", resourceCulture);
            }
        }
        
        internal static string S100103 {
            get {
                return ResourceManager.GetString("S100103", resourceCulture);
            }
        }
        
        internal static string S100104 {
            get {
                return ResourceManager.GetString("S100104", resourceCulture);
            }
        }
        
        internal static string S100105 {
            get {
                return ResourceManager.GetString("S100105", resourceCulture);
            }
        }
        
        internal static string S100106 {
            get {
                return ResourceManager.GetString("S100106", resourceCulture);
            }
        }
        
        internal static string S100107 {
            get {
                return ResourceManager.GetString("S100107", resourceCulture);
            }
        }
        
        internal static string S100108 {
            get {
                return ResourceManager.GetString("S100108", resourceCulture);
            }
        }
        
        internal static string S100109 {
            get {
                return ResourceManager.GetString("S100109", resourceCulture);
            }
        }
        
        internal static string S100110 {
            get {
                return ResourceManager.GetString("S100110", resourceCulture);
            }
        }
        
        internal static string S100111 {
            get {
                return ResourceManager.GetString("S100111", resourceCulture);
            }
        }
        
        internal static string S100112 {
            get {
                return ResourceManager.GetString("S100112", resourceCulture);
            }
        }
        
        internal static string S100113 {
            get {
                return ResourceManager.GetString("S100113", resourceCulture);
            }
        }
        
        internal static string S100114 {
            get {
                return ResourceManager.GetString("S100114", resourceCulture);
            }
        }
        
        internal static string S100200 {
            get {
                return ResourceManager.GetString("S100200", resourceCulture);
            }
        }
        
        internal static string S100201 {
            get {
                return ResourceManager.GetString("S100201", resourceCulture);
            }
        }
        
        internal static string S100202 {
            get {
                return ResourceManager.GetString("S100202", resourceCulture);
            }
        }
        
        internal static string S100203 {
            get {
                return ResourceManager.GetString("S100203", resourceCulture);
            }
        }
        
        internal static string S100204 {
            get {
                return ResourceManager.GetString("S100204", resourceCulture);
            }
        }
        
        internal static string S100205 {
            get {
                return ResourceManager.GetString("S100205", resourceCulture);
            }
        }
        
        internal static string S100206 {
            get {
                return ResourceManager.GetString("S100206", resourceCulture);
            }
        }
        
        internal static string S100207 {
            get {
                return ResourceManager.GetString("S100207", resourceCulture);
            }
        }
        
        internal static string S100208 {
            get {
                return ResourceManager.GetString("S100208", resourceCulture);
            }
        }
        
        internal static string S100209 {
            get {
                return ResourceManager.GetString("S100209", resourceCulture);
            }
        }
        
        internal static string S100210 {
            get {
                return ResourceManager.GetString("S100210", resourceCulture);
            }
        }
        
        internal static string S100211 {
            get {
                return ResourceManager.GetString("S100211", resourceCulture);
            }
        }
        
        internal static string S100212 {
            get {
                return ResourceManager.GetString("S100212", resourceCulture);
            }
        }
        
        internal static string S100213 {
            get {
                return ResourceManager.GetString("S100213", resourceCulture);
            }
        }
        
        internal static string S100214 {
            get {
                return ResourceManager.GetString("S100214", resourceCulture);
            }
        }
        
        internal static string S100215 {
            get {
                return ResourceManager.GetString("S100215", resourceCulture);
            }
        }
        
        internal static string S100216 {
            get {
                return ResourceManager.GetString("S100216", resourceCulture);
            }
        }
        
        internal static string S100217 {
            get {
                return ResourceManager.GetString("S100217", resourceCulture);
            }
        }
        
        internal static string S100218 {
            get {
                return ResourceManager.GetString("S100218", resourceCulture);
            }
        }
        
        internal static string S100219 {
            get {
                return ResourceManager.GetString("S100219", resourceCulture);
            }
        }
        
        internal static string S100300 {
            get {
                return ResourceManager.GetString("S100300", resourceCulture);
            }
        }
        
        internal static string S100301 {
            get {
                return ResourceManager.GetString("S100301", resourceCulture);
            }
        }
        
        internal static string S100302 {
            get {
                return ResourceManager.GetString("S100302", resourceCulture);
            }
        }
        
        internal static string S100303 {
            get {
                return ResourceManager.GetString("S100303", resourceCulture);
            }
        }
        
        internal static string S100304 {
            get {
                return ResourceManager.GetString("S100304", resourceCulture);
            }
        }
        
        internal static string S100305 {
            get {
                return ResourceManager.GetString("S100305", resourceCulture);
            }
        }
        
        internal static string S100306 {
            get {
                return ResourceManager.GetString("S100306", resourceCulture);
            }
        }
        
        internal static string S100307 {
            get {
                return ResourceManager.GetString("S100307", resourceCulture);
            }
        }
        
        internal static string S100308 {
            get {
                return ResourceManager.GetString("S100308", resourceCulture);
            }
        }
        
        internal static string S100309 {
            get {
                return ResourceManager.GetString("S100309", resourceCulture);
            }
        }
        
        internal static string S100310 {
            get {
                return ResourceManager.GetString("S100310", resourceCulture);
            }
        }
        
        internal static string S100400 {
            get {
                return ResourceManager.GetString("S100400", resourceCulture);
            }
        }
        
        internal static string S100402 {
            get {
                return ResourceManager.GetString("S100402", resourceCulture);
            }
        }
        
        internal static string S100403 {
            get {
                return ResourceManager.GetString("S100403", resourceCulture);
            }
        }
        
        internal static string S100404 {
            get {
                return ResourceManager.GetString("S100404", resourceCulture);
            }
        }
        
        internal static string S100405 {
            get {
                return ResourceManager.GetString("S100405", resourceCulture);
            }
        }
        
        internal static string S100406 {
            get {
                return ResourceManager.GetString("S100406", resourceCulture);
            }
        }
        
        internal static string S100407 {
            get {
                return ResourceManager.GetString("S100407", resourceCulture);
            }
        }
        
        internal static string S100500 {
            get {
                return ResourceManager.GetString("S100500", resourceCulture);
            }
        }
        
        internal static string S100501 {
            get {
                return ResourceManager.GetString("S100501", resourceCulture);
            }
        }
        
        internal static string S100502 {
            get {
                return ResourceManager.GetString("S100502", resourceCulture);
            }
        }
        
        internal static string S100600 {
            get {
                return ResourceManager.GetString("S100600", resourceCulture);
            }
        }
        
        internal static string S100601 {
            get {
                return ResourceManager.GetString("S100601", resourceCulture);
            }
        }
        
        internal static string S100700 {
            get {
                return ResourceManager.GetString("S100700", resourceCulture);
            }
        }
        
        internal static string S100701 {
            get {
                return ResourceManager.GetString("S100701", resourceCulture);
            }
        }
        
        internal static string S100702 {
            get {
                return ResourceManager.GetString("S100702", resourceCulture);
            }
        }
        
        internal static string S100703 {
            get {
                return ResourceManager.GetString("S100703", resourceCulture);
            }
        }
        
        internal static string S100704 {
            get {
                return ResourceManager.GetString("S100704", resourceCulture);
            }
        }
        
        internal static string S100705 {
            get {
                return ResourceManager.GetString("S100705", resourceCulture);
            }
        }
        
        internal static string S100800 {
            get {
                return ResourceManager.GetString("S100800", resourceCulture);
            }
        }
        
        internal static string S100801 {
            get {
                return ResourceManager.GetString("S100801", resourceCulture);
            }
        }
        
        internal static string S100802 {
            get {
                return ResourceManager.GetString("S100802", resourceCulture);
            }
        }
        
        internal static string S100803 {
            get {
                return ResourceManager.GetString("S100803", resourceCulture);
            }
        }
        
        internal static string S100804 {
            get {
                return ResourceManager.GetString("S100804", resourceCulture);
            }
        }
        
        internal static string S100805 {
            get {
                return ResourceManager.GetString("S100805", resourceCulture);
            }
        }
        
        internal static string S100806 {
            get {
                return ResourceManager.GetString("S100806", resourceCulture);
            }
        }
        
        internal static string S100810 {
            get {
                return ResourceManager.GetString("S100810", resourceCulture);
            }
        }
        
        internal static string S100811 {
            get {
                return ResourceManager.GetString("S100811", resourceCulture);
            }
        }
        
        internal static string S100812 {
            get {
                return ResourceManager.GetString("S100812", resourceCulture);
            }
        }
        
        internal static string S100813 {
            get {
                return ResourceManager.GetString("S100813", resourceCulture);
            }
        }
        
        internal static string S100814 {
            get {
                return ResourceManager.GetString("S100814", resourceCulture);
            }
        }
        
        internal static string S100815 {
            get {
                return ResourceManager.GetString("S100815", resourceCulture);
            }
        }
        
        internal static string S100816 {
            get {
                return ResourceManager.GetString("S100816", resourceCulture);
            }
        }
        
        internal static string S100900 {
            get {
                return ResourceManager.GetString("S100900", resourceCulture);
            }
        }
        
        internal static string S100901 {
            get {
                return ResourceManager.GetString("S100901", resourceCulture);
            }
        }
        
        internal static string S100902 {
            get {
                return ResourceManager.GetString("S100902", resourceCulture);
            }
        }
        
        internal static string S100903 {
            get {
                return ResourceManager.GetString("S100903", resourceCulture);
            }
        }
        
        internal static string S101000 {
            get {
                return ResourceManager.GetString("S101000", resourceCulture);
            }
        }
        
        internal static string S101001 {
            get {
                return ResourceManager.GetString("S101001", resourceCulture);
            }
        }
        
        internal static string S101002 {
            get {
                return ResourceManager.GetString("S101002", resourceCulture);
            }
        }
        
        internal static string S101003 {
            get {
                return ResourceManager.GetString("S101003", resourceCulture);
            }
        }
        
        internal static string S101004 {
            get {
                return ResourceManager.GetString("S101004", resourceCulture);
            }
        }
        
        internal static string S101100 {
            get {
                return ResourceManager.GetString("S101100", resourceCulture);
            }
        }
        
        internal static string S101101 {
            get {
                return ResourceManager.GetString("S101101", resourceCulture);
            }
        }
        
        internal static string S101200 {
            get {
                return ResourceManager.GetString("S101200", resourceCulture);
            }
        }
        
        internal static string S101201 {
            get {
                return ResourceManager.GetString("S101201", resourceCulture);
            }
        }
        
        internal static string S101202 {
            get {
                return ResourceManager.GetString("S101202", resourceCulture);
            }
        }
        
        internal static string S101203 {
            get {
                return ResourceManager.GetString("S101203", resourceCulture);
            }
        }
        
        internal static string S101300 {
            get {
                return ResourceManager.GetString("S101300", resourceCulture);
            }
        }
        
        internal static string S101301 {
            get {
                return ResourceManager.GetString("S101301", resourceCulture);
            }
        }
        
        internal static string S101302 {
            get {
                return ResourceManager.GetString("S101302", resourceCulture);
            }
        }
        
        internal static string S101303 {
            get {
                return ResourceManager.GetString("S101303", resourceCulture);
            }
        }
        
        internal static string S101400 {
            get {
                return ResourceManager.GetString("S101400", resourceCulture);
            }
        }
        
        internal static string S200000 {
            get {
                return ResourceManager.GetString("S200000", resourceCulture);
            }
        }
        
        internal static string S200001 {
            get {
                return ResourceManager.GetString("S200001", resourceCulture);
            }
        }
        
        internal static string S200002 {
            get {
                return ResourceManager.GetString("S200002", resourceCulture);
            }
        }
        
        internal static string S200003 {
            get {
                return ResourceManager.GetString("S200003", resourceCulture);
            }
        }
        
        internal static string S200004 {
            get {
                return ResourceManager.GetString("S200004", resourceCulture);
            }
        }
        
        internal static string S200005 {
            get {
                return ResourceManager.GetString("S200005", resourceCulture);
            }
        }
        
        internal static string S200006 {
            get {
                return ResourceManager.GetString("S200006", resourceCulture);
            }
        }
        
        internal static string S200100 {
            get {
                return ResourceManager.GetString("S200100", resourceCulture);
            }
        }
        
        internal static string S200101 {
            get {
                return ResourceManager.GetString("S200101", resourceCulture);
            }
        }
        
        internal static string S200102 {
            get {
                return ResourceManager.GetString("S200102", resourceCulture);
            }
        }
        
        internal static string S200103 {
            get {
                return ResourceManager.GetString("S200103", resourceCulture);
            }
        }
        
        internal static string S200104 {
            get {
                return ResourceManager.GetString("S200104", resourceCulture);
            }
        }
        
        internal static string S200105 {
            get {
                return ResourceManager.GetString("S200105", resourceCulture);
            }
        }
        
        internal static string S200108 {
            get {
                return ResourceManager.GetString("S200108", resourceCulture);
            }
        }
        
        internal static string S200200 {
            get {
                return ResourceManager.GetString("S200200", resourceCulture);
            }
        }
        
        internal static string S200300 {
            get {
                return ResourceManager.GetString("S200300", resourceCulture);
            }
        }
        
        internal static string S200400 {
            get {
                return ResourceManager.GetString("S200400", resourceCulture);
            }
        }
        
        internal static string S200401 {
            get {
                return ResourceManager.GetString("S200401", resourceCulture);
            }
        }
        
        internal static string S200402 {
            get {
                return ResourceManager.GetString("S200402", resourceCulture);
            }
        }
        
        internal static string S200403 {
            get {
                return ResourceManager.GetString("S200403", resourceCulture);
            }
        }
        
        internal static string S200404 {
            get {
                return ResourceManager.GetString("S200404", resourceCulture);
            }
        }
        
        internal static string S200405 {
            get {
                return ResourceManager.GetString("S200405", resourceCulture);
            }
        }
        
        internal static string S200406 {
            get {
                return ResourceManager.GetString("S200406", resourceCulture);
            }
        }
        
        internal static string S200407 {
            get {
                return ResourceManager.GetString("S200407", resourceCulture);
            }
        }
        
        internal static string S200500 {
            get {
                return ResourceManager.GetString("S200500", resourceCulture);
            }
        }
        
        internal static string S200501 {
            get {
                return ResourceManager.GetString("S200501", resourceCulture);
            }
        }
        
        internal static string S200502 {
            get {
                return ResourceManager.GetString("S200502", resourceCulture);
            }
        }
        
        internal static string S200503 {
            get {
                return ResourceManager.GetString("S200503", resourceCulture);
            }
        }
        
        internal static string S200504 {
            get {
                return ResourceManager.GetString("S200504", resourceCulture);
            }
        }
        
        internal static string S200505 {
            get {
                return ResourceManager.GetString("S200505", resourceCulture);
            }
        }
        
        internal static string S200506 {
            get {
                return ResourceManager.GetString("S200506", resourceCulture);
            }
        }
        
        internal static string S200507 {
            get {
                return ResourceManager.GetString("S200507", resourceCulture);
            }
        }
        
        internal static string S200508 {
            get {
                return ResourceManager.GetString("S200508", resourceCulture);
            }
        }
        
        internal static string S200509 {
            get {
                return ResourceManager.GetString("S200509", resourceCulture);
            }
        }
        
        internal static string S200510 {
            get {
                return ResourceManager.GetString("S200510", resourceCulture);
            }
        }
        
        internal static string S200511 {
            get {
                return ResourceManager.GetString("S200511", resourceCulture);
            }
        }
        
        internal static string S200512 {
            get {
                return ResourceManager.GetString("S200512", resourceCulture);
            }
        }
        
        internal static string S200513 {
            get {
                return ResourceManager.GetString("S200513", resourceCulture);
            }
        }
        
        internal static string S200514 {
            get {
                return ResourceManager.GetString("S200514", resourceCulture);
            }
        }
        
        internal static string S200515 {
            get {
                return ResourceManager.GetString("S200515", resourceCulture);
            }
        }
        
        internal static string S200600 {
            get {
                return ResourceManager.GetString("S200600", resourceCulture);
            }
        }
        
        internal static string S200601 {
            get {
                return ResourceManager.GetString("S200601", resourceCulture);
            }
        }
        
        internal static string S200602 {
            get {
                return ResourceManager.GetString("S200602", resourceCulture);
            }
        }
        
        internal static string S200603 {
            get {
                return ResourceManager.GetString("S200603", resourceCulture);
            }
        }
        
        internal static string S200604 {
            get {
                return ResourceManager.GetString("S200604", resourceCulture);
            }
        }
        
        internal static string S200700 {
            get {
                return ResourceManager.GetString("S200700", resourceCulture);
            }
        }
        
        internal static string S200800 {
            get {
                return ResourceManager.GetString("S200800", resourceCulture);
            }
        }
        
        internal static string S200801 {
            get {
                return ResourceManager.GetString("S200801", resourceCulture);
            }
        }
        
        internal static string S200802 {
            get {
                return ResourceManager.GetString("S200802", resourceCulture);
            }
        }
        
        internal static string S200803 {
            get {
                return ResourceManager.GetString("S200803", resourceCulture);
            }
        }
    }
}
