namespace NetCheckTool.Resources {
    
    
    /// <summary>
    ///  厳密に型指定されたリソース クラスです。文字列を検索する等のリソースを処理します。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceJP {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceJP() {
        }
        
        /// <summary>
        ///  このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NetCheckTool.Resources.ResourceJP", typeof(ResourceJP).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///  厳密に型指定されたこのリソース クラスを使用して、すべての resource lookup 操作の現在のスレッドの CurrentUICulture
        ///  プロパティをオーバーライドします。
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
        ///  同意する に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Agree {
            get {
                return ResourceManager.GetString("Agree", resourceCulture);
            }
        }
        
        /// <summary>
        ///  チェックツール に類似した型指定文字列を検索します。
        /// </summary>
        internal static string AppTitle {
            get {
                return ResourceManager.GetString("AppTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///  通信確認を行います。お待ち下さい。 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string CommunicationConfirm {
            get {
                return ResourceManager.GetString("CommunicationConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///  コンピュータ に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Computer {
            get {
                return ResourceManager.GetString("Computer", resourceCulture);
            }
        }
        
        /// <summary>
        ///  コンピュータ探索 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string ComputerSearch {
            get {
                return ResourceManager.GetString("ComputerSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ネットワーク上のコンピュータを探索しています。しばらくお待ち下さい。 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string ComputerSearching {
            get {
                return ResourceManager.GetString("ComputerSearching", resourceCulture);
            }
        }
        
        /// <summary>
        ///  製機器のみ可 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string ComputerSearchMachine {
            get {
                return ResourceManager.GetString("ComputerSearchMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///  コンピュータ探索完了 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string ComputerSearchResult {
            get {
                return ResourceManager.GetString("ComputerSearchResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///  コンフィグフールが見つかりません に類似した型指定文字列を検索します。
        /// </summary>
        internal static string ConfigFileNotExist {
            get {
                return ResourceManager.GetString("ConfigFileNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///  確認する に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///  確認完了 により、確認が完了いたしました。 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string ConfirmationOver {
            get {
                return ResourceManager.GetString("ConfirmationOver", resourceCulture);
            }
        }
        
        /// <summary>
        ///  連接された に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Connection {
            get {
                return ResourceManager.GetString("Connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///  機器名 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string DeviceName {
            get {
                return ResourceManager.GetString("DeviceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///  パソコン に類似した型指定文字列を検索します。
        /// </summary>
        internal static string DeviceNamePc {
            get {
                return ResourceManager.GetString("DeviceNamePc", resourceCulture);
            }
        }
        
        /// <summary>
        ///  機器タイプ に類似した型指定文字列を検索します。
        /// </summary>
        internal static string DeviceType {
            get {
                return ResourceManager.GetString("DeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///  接続を解除されています に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Disconnect {
            get {
                return ResourceManager.GetString("Disconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   に類似した型指定文字列を検索します。
        /// </summary>
        internal static string EmailMachineCheckResult {
            get {
                return ResourceManager.GetString("EmailMachineCheckResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   に類似した型指定文字列を検索します。
        /// </summary>
        internal static string EmailNetCheckResult {
            get {
                return ResourceManager.GetString("EmailNetCheckResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   に類似した型指定文字列を検索します。
        /// </summary>
        internal static string EmailPortCheckResult {
            get {
                return ResourceManager.GetString("EmailPortCheckResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///  機器と通信できます。機器タイプは “{0}” です。 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Encommunicate {
            get {
                return ResourceManager.GetString("Encommunicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///  実行 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Execute {
            get {
                return ResourceManager.GetString("Execute", resourceCulture);
            }
        }
        
        /// <summary>
        ///  エクスポート に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Export {
            get {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }
        
        /// <summary>
        ///  失敗 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Fail {
            get {
                return ResourceManager.GetString("Fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ゲートウェイ に類似した型指定文字列を検索します。
        /// </summary>
        internal static string GateWay {
            get {
                return ResourceManager.GetString("GateWay", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ゲスト名 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string GuestName {
            get {
                return ResourceManager.GetString("GuestName", resourceCulture);
            }
        }
        
        /// <summary>
        ///  →ネットワーク設定 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string IndexComputerSearch {
            get {
                return ResourceManager.GetString("IndexComputerSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///  知らせ に類似した型指定文字列を検索します。
        /// </summary>
        internal static string InformantionFile {
            get {
                return ResourceManager.GetString("InformantionFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///  インターフェース に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Interface {
            get {
                return ResourceManager.GetString("Interface", resourceCulture);
            }
        }
        
        /// <summary>
        ///  IP アドレス に類似した型指定文字列を検索します。
        /// </summary>
        internal static string IpAddress {
            get {
                return ResourceManager.GetString("IpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   に類似した型指定文字列を検索します。
        /// </summary>
        internal static string IsOver {
            get {
                return ResourceManager.GetString("IsOver", resourceCulture);
            }
        }
        
        /// <summary>
        ///  に類似した型指定文字列を検索します。
        /// </summary>
        internal static string IsOverN {
            get {
                return ResourceManager.GetString("IsOverN", resourceCulture);
            }
        }
        
        /// <summary>
        ///  項目 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string ItemCheck {
            get {
                return ResourceManager.GetString("ItemCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ライセンス同意する に類似した型指定文字列を検索します。
        /// </summary>
        internal static string LicenseAgree {
            get {
                return ResourceManager.GetString("LicenseAgree", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ライセンス確認ファイルが読み込めません に類似した型指定文字列を検索します。
        /// </summary>
        internal static string LicenseLoadFail {
            get {
                return ResourceManager.GetString("LicenseLoadFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ライセンス番号確認 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string LicenseNo {
            get {
                return ResourceManager.GetString("LicenseNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///  RULEファイル に類似した型指定文字列を検索します。
        /// </summary>
        internal static string LicenseRule {
            get {
                return ResourceManager.GetString("LicenseRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ローカル接続 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string LocalConnection {
            get {
                return ResourceManager.GetString("LocalConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Mac アドレス に類似した型指定文字列を検索します。
        /// </summary>
        internal static string MacAddress {
            get {
                return ResourceManager.GetString("MacAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///  機器を選択して下さい に類似した型指定文字列を検索します。
        /// </summary>
        internal static string MachineTypeSelect {
            get {
                return ResourceManager.GetString("MachineTypeSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///  マーク に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Mark {
            get {
                return ResourceManager.GetString("Mark", resourceCulture);
            }
        }
        
        /// <summary>
        ///  マスク に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Mask {
            get {
                return ResourceManager.GetString("Mask", resourceCulture);
            }
        }
        
        /// <summary>
        ///  名称 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ネットワーク に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Net {
            get {
                return ResourceManager.GetString("Net", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ネットワークとコンピュータ に類似した型指定文字列を検索します。
        /// </summary>
        internal static string NetAndComputer {
            get {
                return ResourceManager.GetString("NetAndComputer", resourceCulture);
            }
        }
        
        /// <summary>
        ///  DHCP を {0} に設定できません に類似した型指定文字列を検索します。
        /// </summary>
        internal static string NetCheckDhcpInfo {
            get {
                return ResourceManager.GetString("NetCheckDhcpInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///  確認完了しました に類似した型指定文字列を検索します。
        /// </summary>
        internal static string NetCheckSuccess {
            get {
                return ResourceManager.GetString("NetCheckSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///  機器専用環境確認システム に類似した型指定文字列を検索します。
        /// </summary>
        internal static string NetEmailAddress {
            get {
                return ResourceManager.GetString("NetEmailAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///  質問メール送信が失敗しました に類似した型指定文字列を検索します。
        /// </summary>
        internal static string NetEmailFail {
            get {
                return ResourceManager.GetString("NetEmailFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  氏名とライセンス番号を記入して下さい に類似した型指定文字列を検索します。
        /// </summary>
        internal static string NetInputNameOrLicense {
            get {
                return ResourceManager.GetString("NetInputNameOrLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///  もう一度入力して下さい。照合番号が間違っています に類似した型指定文字列を検索します。
        /// </summary>
        internal static string NetLicenseFail {
            get {
                return ResourceManager.GetString("NetLicenseFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ネット カードでは、物理ネットカードがありません に類似した型指定文字列を検索します。
        /// </summary>
        internal static string NetNoCard {
            get {
                return ResourceManager.GetString("NetNoCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///  에 類似した型指定文字列を検索します。
        /// </summary>
        internal static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        /// <summary>
        ///  同意しない に類似した型指定文字列を検索します。
        /// </summary>
        internal static string NoAgree {
            get {
                return ResourceManager.GetString("NoAgree", resourceCulture);
            }
        }
        
        /// <summary>
        ///  そのIP アドレスが無効です に類似した型指定文字列を検索します。
        /// </summary>
        internal static string NoInvalidAddress {
            get {
                return ResourceManager.GetString("NoInvalidAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///  通信が確認できません に類似した型指定文字列を検索します。
        /// </summary>
        internal static string NotConfirm {
            get {
                return ResourceManager.GetString("NotConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///  マニュアルファイル (*.pdf) | *.pdf に類似した型指定文字列を検索します。
        /// </summary>
        internal static string OpenFileFilter {
            get {
                return ResourceManager.GetString("OpenFileFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///  終了する に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Over {
            get {
                return ResourceManager.GetString("Over", resourceCulture);
            }
        }
        
        /// <summary>
        ///  チェック結果。 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string OverCheckResult {
            get {
                return ResourceManager.GetString("OverCheckResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///　項目によっては、Sysplus（公開していない工技サイトシステム）などの機器ソフト設計
        /// のお話が必要になるかもしれません！
        ///　ライセンス番号、ネット設定などの確認が完了して、
        /// ソースビュー無料講座を受講してから詳しい案内を改めて送るので
        /// 送信キーは、２回以上押さないで下さい！ に類似した型指定文字列を検索します。
        /// </summary>
        internal static string OverNoSaveAgain {
            get {
                return ResourceManager.GetString("OverNoSaveAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///　項目によっては、Sysplus（公開していない工技サイトシステム）などの機器ソフト設計
        /// のお話が必要になるかもしれません！
        ///　とりあえず、「送信」キーを押すと、こちらから案内するので待って下さい！
        ///　受け取りましたら、ネット設定などの確認が完了して、
        /// ソースビュー無料講座を受講してから詳しい案内を改めて送るので
        /// ２回以上押さないで下さい！ に類似した型指定文字列を検索します。
        /// </summary>
        internal static string OverNoSaveContinue {
            get {
                return ResourceManager.GetString("OverNoSaveContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///  送信する に類似した型指定文字列を検索します。
        /// </summary>
        internal static string OverSendEmail {
            get {
                return ResourceManager.GetString("OverSendEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  パス確認 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string PathCheck {
            get {
                return ResourceManager.GetString("PathCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///  通信設定を確認する に類似した型指定文字列を検索します。
        /// </summary>
        internal static string PathConfirmation {
            get {
                return ResourceManager.GetString("PathConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ポート確認 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string PortCheck {
            get {
                return ResourceManager.GetString("PortCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ポート番号 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string PortNumber {
            get {
                return ResourceManager.GetString("PortNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///  プロトコル に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Protocol {
            get {
                return ResourceManager.GetString("Protocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///  準備完了 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Ready {
            get {
                return ResourceManager.GetString("Ready", resourceCulture);
            }
        }
        
        /// <summary>
        ///  結果 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Result {
            get {
                return ResourceManager.GetString("Result", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ルールファイルが見つかりません に類似した型指定文字列を検索します。
        /// </summary>
        internal static string RuleFileNotExist {
            get {
                return ResourceManager.GetString("RuleFileNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ファイル保存に失敗しましたのでもう１度試して下さい! に類似した型指定文字列を検索します。
        /// </summary>
        internal static string SaveFileFail {
            get {
                return ResourceManager.GetString("SaveFileFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  メールが送信できませんのでもう１度試して下さい! に類似した型指定文字列を検索します。
        /// </summary>
        internal static string SendEmailFail {
            get {
                return ResourceManager.GetString("SendEmailFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  サーバアドレス に類似した型指定文字列を検索します。
        /// </summary>
        internal static string ServerAddress {
            get {
                return ResourceManager.GetString("ServerAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///  サーバ名 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string ServerName {
            get {
                return ResourceManager.GetString("ServerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///  状态 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///  成功 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///  所要時間:{0}min {1}sec に類似した型指定文字列を検索します。
        /// </summary>
        internal static string TimeRemaining {
            get {
                return ResourceManager.GetString("TimeRemaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///  もう一度試す に類似した型指定文字列を検索します。
        /// </summary>
        internal static string TryAgain {
            get {
                return ResourceManager.GetString("TryAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///  種類 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///  プリンター、パソコン、通信できます に類似した型指定文字列を検索します。
        /// </summary>
        internal static string UCNetCheckInfo {
            get {
                return ResourceManager.GetString("UCNetCheckInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ありがとうございます に類似した型指定文字列を検索します。
        /// </summary>
        internal static string UCNetChecking {
            get {
                return ResourceManager.GetString("UCNetChecking", resourceCulture);
            }
        }
        
        /// <summary>
        ///  チェック時間： に類似した型指定文字列を検索します。
        /// </summary>
        internal static string UCNetCheckTime {
            get {
                return ResourceManager.GetString("UCNetCheckTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///  確認中 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string UCNetCommunicationConfirm {
            get {
                return ResourceManager.GetString("UCNetCommunicationConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///  照合失敗しました に類似した型指定文字列を検索します。
        /// </summary>
        internal static string UCNetFail {
            get {
                return ResourceManager.GetString("UCNetFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  受講証書番号を記入して下さい に類似した型指定文字列を検索します。
        /// </summary>
        internal static string UCNetInputLicenseNo {
            get {
                return ResourceManager.GetString("UCNetInputLicenseNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ライセンス番号 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string UCNetLicenseNo {
            get {
                return ResourceManager.GetString("UCNetLicenseNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///  分 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string UCNetMinute {
            get {
                return ResourceManager.GetString("UCNetMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///  次へ に類似した型指定文字列を検索します。
        /// </summary>
        internal static string UCNetNext {
            get {
                return ResourceManager.GetString("UCNetNext", resourceCulture);
            }
        }
        
        /// <summary>
        ///  確認 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string UCNetOverConfirmation {
            get {
                return ResourceManager.GetString("UCNetOverConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///  送信して終了する に類似した型指定文字列を検索します。
        /// </summary>
        internal static string UCNetSendAndOver {
            get {
                return ResourceManager.GetString("UCNetSendAndOver", resourceCulture);
            }
        }
        
        /// <summary>
        ///  メールを送信する に類似した型指定文字列を検索します。
        /// </summary>
        internal static string UCNetSendMail {
            get {
                return ResourceManager.GetString("UCNetSendMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///  氏名 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string UCNetUserName {
            get {
                return ResourceManager.GetString("UCNetUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///  機器と通信できません。機器タイプは “{0}” です。 に類似した型指定文字列を検索します。
        /// </summary>
        internal static string UnableToCommunicate {
            get {
                return ResourceManager.GetString("UnableToCommunicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///  unknow に類似した型指定文字列を検索します。
        /// </summary>
        internal static string Unknow {
            get {
                return ResourceManager.GetString("Unknow", resourceCulture);
            }
        }
    }
}
