namespace Plgn_MappingFile_Object.Properties {
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Plgn_MappingFile_Object.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   File に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ActivityCategory_File {
            get {
                return ResourceManager.GetString("ActivityCategory_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対応するオブジェクトを保存します に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ActivityDescription_Add {
            get {
                return ResourceManager.GetString("ActivityDescription_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存しているオブジェクトをリセットします に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ActivityDescription_ClearAll {
            get {
                return ResourceManager.GetString("ActivityDescription_ClearAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対応するオブジェクトを取得する に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ActivityDescription_Get {
            get {
                return ResourceManager.GetString("ActivityDescription_Get", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存していたMapping情報を全て読み込みます に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ActivityDescription_LoadAll {
            get {
                return ResourceManager.GetString("ActivityDescription_LoadAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mappingをjsonの形式で保存します に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ActivityDescription_SaveAll {
            get {
                return ResourceManager.GetString("ActivityDescription_SaveAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mapping設定 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ActivityDisplayName_Add {
            get {
                return ResourceManager.GetString("ActivityDisplayName_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   全てリセット に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ActivityDisplayName_ClearAll {
            get {
                return ResourceManager.GetString("ActivityDisplayName_ClearAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mapping取得 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ActivityDisplayName_Get {
            get {
                return ResourceManager.GetString("ActivityDisplayName_Get", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一括読み込み に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ActivityDisplayName_LoadAll {
            get {
                return ResourceManager.GetString("ActivityDisplayName_LoadAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一括保存 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ActivityDisplayName_SaveAll {
            get {
                return ResourceManager.GetString("ActivityDisplayName_SaveAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存に使用する名前
        /// </summary>
        internal static string Description_Name {
            get {
                return ResourceManager.GetString("Description_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存するオブジェクト
        /// </summary>
        internal static string Description_Obj {
            get {
                return ResourceManager.GetString("Description_Obj", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンテナパス
        /// 　指定がない場合はスクリプトのフォルダに
        /// 　/Container/{スクリプト名}.jsonというパスが作られる
        ///           .
        /// </summary>
        internal static string Description_Path {
            get {
                return ResourceManager.GetString("Description_Path", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Main に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Main {
            get {
                return ResourceManager.GetString("Main", resourceCulture);
            }
        }
        
        /// <summary>
        ///   名前 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Obj に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Obj {
            get {
                return ResourceManager.GetString("Obj", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Path に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string Path {
            get {
                return ResourceManager.GetString("Path", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Misc に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string plugin_category {
            get {
                return ResourceManager.GetString("plugin_category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   助言や手続執行などを行うための事前写像情報を記録するためのプラグイン
        ///       に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string plugin_description {
            get {
                return ResourceManager.GetString("plugin_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロールベースの手続マッピング に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string plugin_display_name {
            get {
                return ResourceManager.GetString("plugin_display_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   2024/12/01 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string plugin_release_date {
            get {
                return ResourceManager.GetString("plugin_release_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プラグイン に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string plugin_subcategory {
            get {
                return ResourceManager.GetString("plugin_subcategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   1.0.0.0 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string plugin_version {
            get {
                return ResourceManager.GetString("plugin_version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   true/false に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ReturnDescription_Add {
            get {
                return ResourceManager.GetString("ReturnDescription_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   true/false に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ReturnDescription_ClearAll {
            get {
                return ResourceManager.GetString("ReturnDescription_ClearAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   オブジェクト に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ReturnDescription_Get {
            get {
                return ResourceManager.GetString("ReturnDescription_Get", resourceCulture);
            }
        }
        
        /// <summary>
        ///   true/false に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ReturnDescription_LoadAll {
            get {
                return ResourceManager.GetString("ReturnDescription_LoadAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   true/false に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ReturnDescription_SaveAll {
            get {
                return ResourceManager.GetString("ReturnDescription_SaveAll", resourceCulture);
            }
        }
    }
}
