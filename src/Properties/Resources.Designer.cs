namespace RssNewsFlash.Properties {
    /// <summary>
    ///   指定された型指定のリソースを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集してから、/str オプションを指定して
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RssNewsFlash.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべてのリソース検索に関する現在のスレッドの CurrentUICulture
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

        internal static string AboutTitle {
            get {
                return ResourceManager.GetString("AboutTitle", resourceCulture);
            }
        }
        
        internal static string AddRssAuthentication {
            get {
                return ResourceManager.GetString("AddRssAuthentication", resourceCulture);
            }
        }
        
        internal static string AddRssCancel {
            get {
                return ResourceManager.GetString("AddRssCancel", resourceCulture);
            }
        }
        
        internal static string AddRssEdit {
            get {
                return ResourceManager.GetString("AddRssEdit", resourceCulture);
            }
        }
        
        internal static string AddRssOk {
            get {
                return ResourceManager.GetString("AddRssOk", resourceCulture);
            }
        }
        
        internal static string AddRssPassword {
            get {
                return ResourceManager.GetString("AddRssPassword", resourceCulture);
            }
        }
        
        internal static string AddRssSite {
            get {
                return ResourceManager.GetString("AddRssSite", resourceCulture);
            }
        }
        
        internal static string AddRssUrl {
            get {
                return ResourceManager.GetString("AddRssUrl", resourceCulture);
            }
        }
        
        internal static string AddRssUserName {
            get {
                return ResourceManager.GetString("AddRssUserName", resourceCulture);
            }
        }
        
        internal static string List1Pane {
            get {
                return ResourceManager.GetString("List1Pane", resourceCulture);
            }
        }
        
        internal static string List2Pane {
            get {
                return ResourceManager.GetString("List2Pane", resourceCulture);
            }
        }
        
        internal static string List3Pane {
            get {
                return ResourceManager.GetString("List3Pane", resourceCulture);
            }
        }
        
        internal static string ListAddRss {
            get {
                return ResourceManager.GetString("ListAddRss", resourceCulture);
            }
        }
        
        internal static string ListBack {
            get {
                return ResourceManager.GetString("ListBack", resourceCulture);
            }
        }
        
        internal static string ListCheckRss {
            get {
                return ResourceManager.GetString("ListCheckRss", resourceCulture);
            }
        }
        
        internal static string ListListViewColumnsDateTime {
            get {
                return ResourceManager.GetString("ListListViewColumnsDateTime", resourceCulture);
            }
        }
        
        internal static string ListListViewColumnsDisplayDateTime {
            get {
                return ResourceManager.GetString("ListListViewColumnsDisplayDateTime", resourceCulture);
            }
        }
        
        internal static string ListListViewColumnsSite {
            get {
                return ResourceManager.GetString("ListListViewColumnsSite", resourceCulture);
            }
        }
        
        internal static string ListListViewColumnsTitle {
            get {
                return ResourceManager.GetString("ListListViewColumnsTitle", resourceCulture);
            }
        }
        
        internal static string ListNext {
            get {
                return ResourceManager.GetString("ListNext", resourceCulture);
            }
        }
        
        internal static string ListPaneSwitching {
            get {
                return ResourceManager.GetString("ListPaneSwitching", resourceCulture);
            }
        }
        
        internal static string ListSettings {
            get {
                return ResourceManager.GetString("ListSettings", resourceCulture);
            }
        }
        
        internal static string ListSimpleBrowser {
            get {
                return ResourceManager.GetString("ListSimpleBrowser", resourceCulture);
            }
        }
        
        internal static string ListStop {
            get {
                return ResourceManager.GetString("ListStop", resourceCulture);
            }
        }
        
        internal static string ListTreeViewBreakingNewsList {
            get {
                return ResourceManager.GetString("ListTreeViewBreakingNewsList", resourceCulture);
            }
        }
        
        internal static string ListTreeViewHistoryList {
            get {
                return ResourceManager.GetString("ListTreeViewHistoryList", resourceCulture);
            }
        }
        
        internal static string ListUpdateAllButton {
            get {
                return ResourceManager.GetString("ListUpdateAllButton", resourceCulture);
            }
        }
        
        internal static string ListUpdateAllMenu {
            get {
                return ResourceManager.GetString("ListUpdateAllMenu", resourceCulture);
            }
        }
        
        internal static string ListUpdateArticleList {
            get {
                return ResourceManager.GetString("ListUpdateArticleList", resourceCulture);
            }
        }
        
        internal static string ListUpdateBrowserArea {
            get {
                return ResourceManager.GetString("ListUpdateBrowserArea", resourceCulture);
            }
        }
        
        internal static string ListUpdateCheck {
            get {
                return ResourceManager.GetString("ListUpdateCheck", resourceCulture);
            }
        }

        internal static string MainMenuExit {
            get {
                return ResourceManager.GetString("MainMenuExit", resourceCulture);
            }
        }
        
        internal static string MainMenuHelp {
            get {
                return ResourceManager.GetString("MainMenuHelp", resourceCulture);
            }
        }
        
        internal static string MainMenuSettings {
            get {
                return ResourceManager.GetString("MainMenuSettings", resourceCulture);
            }
        }
        
        internal static string MainMenuSimpleBrowser {
            get {
                return ResourceManager.GetString("MainMenuSimpleBrowser", resourceCulture);
            }
        }
        
        internal static string MainMenuUpdateCheck {
            get {
                return ResourceManager.GetString("MainMenuUpdateCheck", resourceCulture);
            }
        }
        
        internal static string MainMenuVersionInformation {
            get {
                return ResourceManager.GetString("MainMenuVersionInformation", resourceCulture);
            }
        }
        
        internal static string SelectRssCancel {
            get {
                return ResourceManager.GetString("SelectRssCancel", resourceCulture);
            }
        }
        
        internal static string SelectRssExplanation {
            get {
                return ResourceManager.GetString("SelectRssExplanation", resourceCulture);
            }
        }
        
        internal static string SelectRssOk {
            get {
                return ResourceManager.GetString("SelectRssOk", resourceCulture);
            }
        }
        
        internal static string SelectRssTitle {
            get {
                return ResourceManager.GetString("SelectRssTitle", resourceCulture);
            }
        }
        
        internal static string SettingApply {
            get {
                return ResourceManager.GetString("SettingApply", resourceCulture);
            }
        }
        
        internal static string SettingBootAddStartup {
            get {
                return ResourceManager.GetString("SettingBootAddStartup", resourceCulture);
            }
        }
        
        internal static string SettingBootStartup {
            get {
                return ResourceManager.GetString("SettingBootStartup", resourceCulture);
            }
        }
        
        internal static string SettingBootStartupItems {
            get {
                return ResourceManager.GetString("SettingBootStartupItems", resourceCulture);
            }
        }
        
        internal static string SettingBootStartupSleep {
            get {
                return ResourceManager.GetString("SettingBootStartupSleep", resourceCulture);
            }
        }
        
        internal static string SettingBootStartupSleepSeconds {
            get {
                return ResourceManager.GetString("SettingBootStartupSleepSeconds", resourceCulture);
            }
        }
        
        internal static string SettingBrowser2Pain {
            get {
                return ResourceManager.GetString("SettingBrowser2Pain", resourceCulture);
            }
        }
        
        internal static string SettingBrowser3Pain {
            get {
                return ResourceManager.GetString("SettingBrowser3Pain", resourceCulture);
            }
        }
        
        internal static string SettingBrowserDefaultWebBrowser {
            get {
                return ResourceManager.GetString("SettingBrowserDefaultWebBrowser", resourceCulture);
            }
        }
        
        internal static string SettingBrowserExecutableFiles {
            get {
                return ResourceManager.GetString("SettingBrowserExecutableFiles", resourceCulture);
            }
        }
        
        internal static string SettingBrowserGmt2Jp {
            get {
                return ResourceManager.GetString("SettingBrowserGmt2Jp", resourceCulture);
            }
        }
        
        internal static string SettingBrowserGoogleChrome {
            get {
                return ResourceManager.GetString("SettingBrowserGoogleChrome", resourceCulture);
            }
        }
        
        internal static string SettingBrowserMicrofoftEdge {
            get {
                return ResourceManager.GetString("SettingBrowserMicrofoftEdge", resourceCulture);
            }
        }
        
        internal static string SettingBrowserMozillaFirefox {
            get {
                return ResourceManager.GetString("SettingBrowserMozillaFirefox", resourceCulture);
            }
        }
        
        internal static string SettingBrowserOtherWebBrowsers {
            get {
                return ResourceManager.GetString("SettingBrowserOtherWebBrowsers", resourceCulture);
            }
        }
        
        internal static string SettingBrowserPaneView {
            get {
                return ResourceManager.GetString("SettingBrowserPaneView", resourceCulture);
            }
        }
        
        internal static string SettingBrowserSimpleBrowser {
            get {
                return ResourceManager.GetString("SettingBrowserSimpleBrowser", resourceCulture);
            }
        }
        
        internal static string SettingBrowserWebBrowser {
            get {
                return ResourceManager.GetString("SettingBrowserWebBrowser", resourceCulture);
            }
        }
        
        internal static string SettingBrowserWebBrowserComment {
            get {
                return ResourceManager.GetString("SettingBrowserWebBrowserComment", resourceCulture);
            }
        }
        
        internal static string SettingClose {
            get {
                return ResourceManager.GetString("SettingClose", resourceCulture);
            }
        }
        
        internal static string SettingOk {
            get {
                return ResourceManager.GetString("SettingOk", resourceCulture);
            }
        }
        
        internal static string SettingOperationCheckInterval {
            get {
                return ResourceManager.GetString("SettingOperationCheckInterval", resourceCulture);
            }
        }
        
        internal static string SettingOperationCheckMinutes {
            get {
                return ResourceManager.GetString("SettingOperationCheckMinutes", resourceCulture);
            }
        }
        
        internal static string SettingOperationDisplaySeconds {
            get {
                return ResourceManager.GetString("SettingOperationDisplaySeconds", resourceCulture);
            }
        }
        
        internal static string SettingOperationDisplayTime {
            get {
                return ResourceManager.GetString("SettingOperationDisplayTime", resourceCulture);
            }
        }
        
        internal static string SettingOperationErrorShow {
            get {
                return ResourceManager.GetString("SettingOperationErrorShow", resourceCulture);
            }
        }
        
        internal static string SettingOperationInHistory {
            get {
                return ResourceManager.GetString("SettingOperationInHistory", resourceCulture);
            }
        }
        
        internal static string SettingOperationLatest {
            get {
                return ResourceManager.GetString("SettingOperationLatest", resourceCulture);
            }
        }
        
        internal static string SettingOperationPlaySound {
            get {
                return ResourceManager.GetString("SettingOperationPlaySound", resourceCulture);
            }
        }
        
        internal static string SettingOperationRegularExpression {
            get {
                return ResourceManager.GetString("SettingOperationRegularExpression", resourceCulture);
            }
        }
        
        internal static string SettingOperationRepeatDisplay {
            get {
                return ResourceManager.GetString("SettingOperationRepeatDisplay", resourceCulture);
            }
        }
        
        internal static string SettingOperationShowTitle {
            get {
                return ResourceManager.GetString("SettingOperationShowTitle", resourceCulture);
            }
        }
        
        internal static string SettingOperationSoundFile {
            get {
                return ResourceManager.GetString("SettingOperationSoundFile", resourceCulture);
            }
        }
        
        internal static string SettingOperationSpecificString {
            get {
                return ResourceManager.GetString("SettingOperationSpecificString", resourceCulture);
            }
        }
        
        internal static string SettingOperationSpeech {
            get {
                return ResourceManager.GetString("SettingOperationSpeech", resourceCulture);
            }
        }
        
        internal static string SettingOperationSpeechApi {
            get {
                return ResourceManager.GetString("SettingOperationSpeechApi", resourceCulture);
            }
        }
        
        internal static string SettingOperationSpeechApiNew {
            get {
                return ResourceManager.GetString("SettingOperationSpeechApiNew", resourceCulture);
            }
        }
        
        internal static string SettingOperationSpeechApiOld {
            get {
                return ResourceManager.GetString("SettingOperationSpeechApiOld", resourceCulture);
            }
        }
        
        internal static string SettingOperationSpeechTest {
            get {
                return ResourceManager.GetString("SettingOperationSpeechTest", resourceCulture);
            }
        }
        
        internal static string SettingOperationSpeechTestSample {
            get {
                return ResourceManager.GetString("SettingOperationSpeechTestSample", resourceCulture);
            }
        }
        
        internal static string SettingOperationTitleFormat {
            get {
                return ResourceManager.GetString("SettingOperationTitleFormat", resourceCulture);
            }
        }
        
        internal static string SettingOperationTodayOnly {
            get {
                return ResourceManager.GetString("SettingOperationTodayOnly", resourceCulture);
            }
        }
        
        internal static string SettingOperationWarningCheckMin {
            get {
                return ResourceManager.GetString("SettingOperationWarningCheckMin", resourceCulture);
            }
        }
        
        internal static string SettingOperationWarningViewSec {
            get {
                return ResourceManager.GetString("SettingOperationWarningViewSec", resourceCulture);
            }
        }
        
        internal static string SettingRssAdd {
            get {
                return ResourceManager.GetString("SettingRssAdd", resourceCulture);
            }
        }
        
        internal static string SettingRssDown {
            get {
                return ResourceManager.GetString("SettingRssDown", resourceCulture);
            }
        }
        
        internal static string SettingRssListcClumnHeader1 {
            get {
                return ResourceManager.GetString("SettingRssListcClumnHeader1", resourceCulture);
            }
        }
        
        internal static string SettingRssListcClumnHeader2 {
            get {
                return ResourceManager.GetString("SettingRssListcClumnHeader2", resourceCulture);
            }
        }
        
        internal static string SettingRssMenuAdd {
            get {
                return ResourceManager.GetString("SettingRssMenuAdd", resourceCulture);
            }
        }
        
        internal static string SettingRssMenuCheck {
            get {
                return ResourceManager.GetString("SettingRssMenuCheck", resourceCulture);
            }
        }
        
        internal static string SettingRssMenuDelete {
            get {
                return ResourceManager.GetString("SettingRssMenuDelete", resourceCulture);
            }
        }
        
        internal static string SettingRssMenuEdit {
            get {
                return ResourceManager.GetString("SettingRssMenuEdit", resourceCulture);
            }
        }
        
        internal static string SettingRssMenuUncheck {
            get {
                return ResourceManager.GetString("SettingRssMenuUncheck", resourceCulture);
            }
        }
        
        internal static string SettingRssUp {
            get {
                return ResourceManager.GetString("SettingRssUp", resourceCulture);
            }
        }
        
        internal static string SettingTabBoot {
            get {
                return ResourceManager.GetString("SettingTabBoot", resourceCulture);
            }
        }
        
        internal static string SettingTabBrowser {
            get {
                return ResourceManager.GetString("SettingTabBrowser", resourceCulture);
            }
        }
        
        internal static string SettingTabOperation {
            get {
                return ResourceManager.GetString("SettingTabOperation", resourceCulture);
            }
        }
        
        internal static string SettingTabRss {
            get {
                return ResourceManager.GetString("SettingTabRss", resourceCulture);
            }
        }
        
        internal static string SettingTabView {
            get {
                return ResourceManager.GetString("SettingTabView", resourceCulture);
            }
        }
        
        internal static string SettingTitle {
            get {
                return ResourceManager.GetString("SettingTitle", resourceCulture);
            }
        }
        
        internal static string SettingViewApplicationFilename {
            get {
                return ResourceManager.GetString("SettingViewApplicationFilename", resourceCulture);
            }
        }
        
        internal static string SettingViewApplicationHide {
            get {
                return ResourceManager.GetString("SettingViewApplicationHide", resourceCulture);
            }
        }
        
        internal static string SettingViewArgument {
            get {
                return ResourceManager.GetString("SettingViewArgument", resourceCulture);
            }
        }
        
        internal static string SettingViewArgumentMemo {
            get {
                return ResourceManager.GetString("SettingViewArgumentMemo", resourceCulture);
            }
        }
        
        internal static string SettingViewBorderWidth {
            get {
                return ResourceManager.GetString("SettingViewBorderWidth", resourceCulture);
            }
        }
        
        internal static string SettingViewCallingApplications {
            get {
                return ResourceManager.GetString("SettingViewCallingApplications", resourceCulture);
            }
        }
        
        internal static string SettingViewDisplayingBorder {
            get {
                return ResourceManager.GetString("SettingViewDisplayingBorder", resourceCulture);
            }
        }
        
        internal static string SettingViewDisplayPosition {
            get {
                return ResourceManager.GetString("SettingViewDisplayPosition", resourceCulture);
            }
        }
        
        internal static string SettingViewFont {
            get {
                return ResourceManager.GetString("SettingViewFont", resourceCulture);
            }
        }
        
        internal static string SettingViewFontBorderColor {
            get {
                return ResourceManager.GetString("SettingViewFontBorderColor", resourceCulture);
            }
        }
        
        internal static string SettingViewFontChange {
            get {
                return ResourceManager.GetString("SettingViewFontChange", resourceCulture);
            }
        }
        
        internal static string SettingViewFontColor {
            get {
                return ResourceManager.GetString("SettingViewFontColor", resourceCulture);
            }
        }
        
        internal static string SettingViewMultipleLines {
            get {
                return ResourceManager.GetString("SettingViewMultipleLines", resourceCulture);
            }
        }
        
        internal static string SettingViewOneLine {
            get {
                return ResourceManager.GetString("SettingViewOneLine", resourceCulture);
            }
        }
        
        internal static string SettingViewRestorePosition {
            get {
                return ResourceManager.GetString("SettingViewRestorePosition", resourceCulture);
            }
        }
        
        internal static string SettingViewScrollFast {
            get {
                return ResourceManager.GetString("SettingViewScrollFast", resourceCulture);
            }
        }
        
        internal static string SettingViewScrollingDisplay {
            get {
                return ResourceManager.GetString("SettingViewScrollingDisplay", resourceCulture);
            }
        }
        
        internal static string SettingViewScrollSlow {
            get {
                return ResourceManager.GetString("SettingViewScrollSlow", resourceCulture);
            }
        }
        
        internal static string SettingViewScrollSpeed {
            get {
                return ResourceManager.GetString("SettingViewScrollSpeed", resourceCulture);
            }
        }
        
        internal static string SettingViewSmoothText {
            get {
                return ResourceManager.GetString("SettingViewSmoothText", resourceCulture);
            }
        }
        
        internal static string SettingViewTest {
            get {
                return ResourceManager.GetString("SettingViewTest", resourceCulture);
            }
        }
        
        internal static string SettingViewType {
            get {
                return ResourceManager.GetString("SettingViewType", resourceCulture);
            }
        }
        
        internal static string SettingViewTypeApp {
            get {
                return ResourceManager.GetString("SettingViewTypeApp", resourceCulture);
            }
        }
        
        internal static string SettingViewTypeSubtitles {
            get {
                return ResourceManager.GetString("SettingViewTypeSubtitles", resourceCulture);
            }
        }
        
        internal static string SettingViewViewToolTip {
            get {
                return ResourceManager.GetString("SettingViewViewToolTip", resourceCulture);
            }
        }
        
        internal static string SettingViewWhenScreenWidth {
            get {
                return ResourceManager.GetString("SettingViewWhenScreenWidth", resourceCulture);
            }
        }
        
        internal static string speechErrorMessage {
            get {
                return ResourceManager.GetString("speechErrorMessage", resourceCulture);
            }
        }
    }
}
