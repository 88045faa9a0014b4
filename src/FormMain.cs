namespace RssNewsFlash
{
    using Microsoft.Win32;
    using System;
    using System.Drawing;
    using System.Drawing.Text;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// フォームメイン
    /// </summary>
    public partial class FormMain : Form
    {
        // ========================================================
        // ■　DLL宣言
        // ========================================================
        [DllImport("winmm.dll", CharSet = CharSet.Unicode)]
        private static extern int PlaySound(string pszSound, int hModule, int dwFlags);
        /// <summary>
        /// IsPlayingSound calls this with a null sound name only to ask whether a sound is still
        /// playing; the notification sound itself is played through PlaySound.
        /// </summary>
        [DllImport("winmm.dll", CharSet = CharSet.Unicode)]
        private static extern bool sndPlaySound(string lpszSound, int fuSound);
        /// <summary>
        /// Flag values for the winmm calls above. PlaySound receives SND_ASYNC, so the feed thread
        /// is not held while the file plays, and IsPlayingSound passes SND_NOSTOP together with
        /// SND_MEMORY.
        /// </summary>
        private const int SND_SYNC = 0;
        private const int SND_ASYNC = 1;
        private const int SND_MEMORY = 4;
        private const int SND_LOOP = 8;
        private const int SND_NOSTOP = 16;
        private const int SND_NOWAIT = 8192;

        /// <summary>
        ///  クラス
        /// </summary>
        public class fLstClass
        {
            /// <summary>
            /// Saved geometry of the article list window, shared as statics. ReadParameter fills
            /// these from the optional &lt;formList&gt; element, its reset path zeroes them, and
            /// WriteParameter writes that element only when state is non-empty.
            /// </summary>
            public static int left;
            public static int top;
            public static int width;
            public static int height;
            public static string state;
            public static int splitX;
            public static int splitY;
        }

        // ========================================================
        // ■　クラス変数
        // ========================================================
        public static FormMain MainForm;            // フォームメイン自身
        /// <summary>
        /// Loaded once in the constructor and swapped onto the tray icon: accessIcon while a feed
        /// is fetched, normalIcon after a successful fetch, warningIcon after a failure. The tray
        /// MouseUp handler detects the error state by comparing the current icon with warningIcon
        /// by reference, so these exact instances must be the ones assigned.
        /// </summary>
        public static Icon normalIcon;              // 通常アイコン
        public static Icon warningIcon;             // 警告アイコン
        public static Icon accessIcon;              // アクセスアイコン
        public static Icon pauseIcon;               // 一時停止アイコン

        /// <summary>
        /// Link of the headline on screen. ShowRssMessage sets it, a left click on the window or a
        /// click on the balloon opens it only when IsWebUrl accepts it, and RssCheckItem empties it
        /// when a fetch fails, so a click then opens nothing.
        /// </summary>
        public static string viewRssUri = "";       // 表示中のRSSリンク

        /// <summary>
        /// Caps each feed's item table: RssCheckItem stores at most this many entries per fetch and
        /// clears the slots after the last one.
        /// </summary>
        public const int itemMax = 100;             // RSS項目ごとの記事一覧保持数
        /// <summary>
        /// Caps the feed list; WriteParameter writes at most this many feeds.
        /// </summary>
        public const int rssItemsMax = 100;         // 設定ファイルのRSS項目一覧保持可能数
        /// <summary>
        /// One row per feed with columns display title, feed URI, user name and decrypted password,
        /// allocated in FormMain_Load. Feeds fill rows from 0 without gaps, and the first null URI
        /// marks the end of the list for the checker thread and for WriteParameter.
        /// </summary>
        public static string[,] rssItems;           // 設定ファイルのRSS項目一覧

        /// <summary>
        /// False skips that feed in the check loop without ending the list; ReadParameter sets
        /// every slot to true before reading the file.
        /// </summary>
        public static bool[] rssItemsCheck;         // チェックするRSS項目一覧
        /// <summary>
        /// Indexed [feed, item, field] with fields headline, link and date, in the same order as
        /// the worker's table. The checker treats a fetched item as new when its link matches none
        /// of the links stored in that feed's row.
        /// </summary>
        public static string[,,] saveItems;         // 前回チェック時の記事一覧

        public const int historyItemsMax = 100;     // 記事ログ保持数
        public static int historyVersion = 0;       // 記事ログバージョン（更新時はバンプアップするので記事一覧と比較して更新があるかどうか判断します）
        /// <summary>
        /// Row 0 is the newest arrival; columns are headline, link, item date, arrival time and
        /// feed title. Each new arrival pushes every row down one place and drops the last.
        /// </summary>
        public static string[,] historyItem;        // 記事一覧（タイトル,標題,URL,時刻,着信時のRSSサイト名
 
        /// <summary>
        /// Governs the first pass only; it becomes false after the first wait loop ends, so every
        /// feed checked in the first pass follows the startup rules.
        /// </summary>
        public static bool firstViewFlg = true;     // 起動時の最初のRSSチェックかどうかのフラグ
        /// <summary>
        /// Set by the 更新チェック menu item. The wait loop between passes clears it and starts the next
        /// pass within about 100 ms; if it is set during a pass it ends the following wait at once.
        /// </summary>
        public static bool refreshNowFlg = false;   // RSSを即時再チェックする

        /// <summary>
        /// Started at the end of FormMain_Load as a lowest-priority background thread, so it does
        /// not keep the process alive once the message loop has ended.
        /// </summary>
        public static Thread chThread;              // RSSのチェック処理を動作させるスレッド

        /// <summary>
        /// $T is replaced by the feed's title wherever rssTitle is shown.
        /// </summary>
        public const string defaultRssTitle = "Rss News Flash Viewer [$T]";   // RSS速報着信時に表示する既定の文言
        /// <summary>
        /// Used when no settings file exists or the &lt;check&gt; element has no regularExpression
        /// attribute; a headline the pattern matches is not shown.
        /// </summary>
        public const string defaultRegularExpression = "^AD:|^PR:";         // 既定の除外する記事の指定

        /// <summary>
        /// Any value other than 2 ends in the mini window, but the flashing of the feed title runs
        /// only when the value is 1.
        /// </summary>
        public static int viewMsgType = 1;          // RSS着信情報をどこに表示するか（1:チカチカ表示,2:通知領域）

        /// <summary>
        /// These font and outline settings are read on every paint by FormMain_PaintCore;
        /// FormMain_Paint puts back a font name when this is blank and a size when it is zero or
        /// less.
        /// </summary>
        public static string fontName = "Meiryo UI";// フォント名
        public static float fontSize = 24;          // フォントサイズ
        public static bool fontBold = true;         // フォント太さ
        public static bool fontItalic = false;      // フォント傾き
        public static Color fontColor = Color.FromName("White"); // フォント色
        public static Color fuchiColor = Color.FromName("Black");// フォント縁取り色
        public static bool fuchiFlg = true;         // 縁取りする
        /// <summary>
        /// Outline thickness: PaintCore draws the outline copies at offsets from 1 up to twice this
        /// value minus one pixels.
        /// </summary>
        public static int fuchiSize = 2;            // 縁取りサイズ
        public static bool antiAliaFlg = true;      // フォント描画品質（False:シングルビット,True:アンチエイリアス）

        /// <summary>
        /// In the drawing code, EllipsisCharacter trimming and the label-height window apply
        /// only when this is 2. Every other value draws untrimmed in a full-screen-height window.
        /// </summary>
        public static int ellipsisCharacterType = 1;// 字幕表示の表記（1:文章が字幕枠からはみ出した場合は見切れるまで表示,2:末尾を"…"で省略表示）

        /// <summary>
        /// When true, ShowRssMessage plays no sound and does no flashing, and FrmRefresh moves the
        /// window across all screens instead of showing it in place.
        /// </summary>
        public static bool scrollFlg = false;       // 字幕スクロールフラグ
        /// <summary>
        /// FrmRefresh derives the scroll step and delay from this value; the worked numbers are
        /// given there.
        /// </summary>
        public static int scrollSpeed = 30;         // 字幕スクロールスピード

        /// <summary>
        /// When true, FrmRefresh sets a tooltip holding the shown text and its link.
        /// </summary>
        public static bool viewToolTip = false;     // ツールチップビュー

        /// <summary>
        /// ShowRssMessage turns this off, and aplHideFlg back on, after a failed launch, so the
        /// error dialog appears once instead of for every headline.
        /// </summary>
        public static bool aplFlg = false;          // 記事閲覧時の外部アプリケーション呼出しの有無
        public static bool aplHideFlg = true;       // 外部アプリケーションの表示を隠す
        public static string aplFile = "";          // 外部アプリケーション
        /// <summary>
        /// Argument template for the external application; ShowRssMessage fills its tokens, and
        /// this default passes just the quoted headline.
        /// </summary>
        public static string aplArg = "$M";         // 外部アプリケーションパラメータ

        /// <summary>
        /// Minutes the worker waits after a pass before starting the next one; ReadParameter
        /// refuses values below 1.
        /// </summary>
        public static int checkMin = 30;            // 巡回間隔（分）   
        /// <summary>
        /// Seconds ShowRssMessage holds each headline, and the balloon timeout in tray mode;
        /// ReadParameter refuses values below 1.
        /// </summary>
        public static int viewSec = 10;             // RSS速報着信後表示秒数（秒）

        /// <summary>
        /// On the first pass, true shows up to startupCnt headlines for each feed and records the
        /// rest as seen; false records everything as seen and shows nothing until the second pass.
        /// </summary>
        public static bool startupRssCheckFlg = true;// 起動時から情報検索をするかどうか (True:起動時から情報検索、False:設定時間経過後から情報検索)
        /// <summary>
        /// Counted per feed: the counter compared with it restarts for each feed.
        /// </summary>
        public static int startupCnt = 1;           // 起動時情報取得表示の実施件数

        /// <summary>
        /// When true, only items whose date falls on the current local day are shown; an item
        /// without a readable date is not shown.
        /// </summary>
        public static bool todayOnlyFlg = false;    // 当日のみ情報表示

        /// <summary>
        /// When true, the worker sleeps startupSleepTime seconds before its first pass.
        /// </summary>
        public static bool startupSleepFlg = false; // 起動時に何秒か無条件sleepするかどうか
        public static int startupSleepTime = 10;    // 起動時の無条件sleep秒数

        /// <summary>
        /// Controls only the one-second error balloon at the moment of failure; the warning icon
        /// and errorMessage are set either way.
        /// </summary>
        public static bool ErrorShowFlg = true;     // エラー通知有無
        /// <summary>
        /// Last feed error of the current pass. The worker empties it at the start of each pass,
        /// and a left click on the warning tray icon shows it in a balloon.
        /// </summary>
        private static string errorMessage = "";    // エラー通知

        /// <summary>
        /// Template for the title line, with $T replaced by the feed's title. When it is blank, the
        /// flash loop shows nothing, but the 700 ms pause after it still runs.
        /// </summary>
        public static string rssTitle = "";         // RSSチェック中に表示するタイトル
        /// <summary>
        /// Tested against each new headline with Regex.IsMatch; a blank value disables the test,
        /// and an invalid pattern hides nothing.
        /// </summary>
        public static string regularExpression = "";// スキップ表示する記事の指定（表示が適さないものを記事について正規表現で判定、合致する場合は表示しない）
        /// <summary>
        /// Set by a middle click, the settings menu and the balloon closing. The worker stops its
        /// feed loop when it sees the flag, and clears it after the wait that follows the pass.
        /// </summary>
        public static bool skipRefAndViewFlg = false;// 記事リフレッシュ・表示スキップするかどうか（速報表示処理を利用しない）
        /// <summary>
        /// Cleared by the worker at the end of each pass; while set, new items are neither shown
        /// nor logged, and the feed's saved items are not replaced.
        /// </summary>
        public static bool skipViewFlg = false;     // 速報表示スキップするかどうか（スキップ設定に関わらず記事は速報表示しない）

        /// <summary>
        /// Played through PlaySound before the title flashes; it is not played in scroll mode or
        /// for later headlines of the same feed in one pass.
        /// </summary>
        public static bool soundFlg = false;        // 記事を読み出したときの音を鳴らすフラグ
        public static string soundFile = "";        // 記事を読み出したときの音を鳴らすファイル名

        /// <summary>
        /// When true, ShowRssMessage waits for the sound to finish, stops any earlier speech and
        /// speaks the headline through ClassTextToSpeech.
        /// </summary>
        public static bool speechFlg = false;       // 速報発声を使うかどうか
        /// <summary>
        /// ReadParameter maps any value other than 0 or 1 to 0.
        /// </summary>
        public static int speechApiMode = 0;        // 速報発声APIモード (0:.NET Framework, 1:OneCore)
        public static string speechVoiceNameOld = "";// 速報発声の音声名 (.NET Framework用)
        public static string speechVoiceNameNew = "";// 速報発声の音声名 (OneCore用)

        /// <summary>
        /// When true, the wait loop replays logged headlines one after another, newest item date
        /// first, until the next pass begins.
        /// </summary>
        public static bool repeatDisplayFlg = false;// スキップされた記事も表示させる
        /// <summary>
        /// Number of history rows cycled; the wait loop also holds it to historyItemsMax.
        /// </summary>
        public static int repeatDisplayCnt = 20;    // 表示リピート回数（件） 

        // 記事一覧
        private static FormList frmList = null;        

        /// <summary>
        /// WriteParameter writes 3 when the value is outside 2 to 3.
        /// </summary>
        public static int numOfPane = 3;            // ウインドウペイン数(2 or 3)
        public static bool convGmtFlg;              // GMT変換するかどうか
        /// <summary>
        /// Empty means the shell's default handler, the exact keywords chrome and edge map to fixed
        /// install paths, and anything else is run as an executable path with the quoted link as
        /// its argument.
        /// </summary>
        public static string webBrowserExe = "";    // Webブラウザのあるパス

        // 表示
        private Point mouseDownPoint;               // マウスカーソル初期位置
        /// <summary>
        /// Set only by a left press and cleared only by a left release; the move handler drags only
        /// while it is set.
        /// </summary>
        private bool mouseIsDown;                   // マウスカーソルが押された状態か
        /// <summary>
        /// True once a left drag has actually moved the window; the click that follows such a drag
        /// does not open the article.
        /// </summary>
        private bool mouseIsDrag;                   // ウインドウをマウスで移動中かどうか
        /// <summary>
        /// Sum of X and Y at the previous drag step; a change in the sum marks the drag as real.
        /// </summary>
        private int mousePointBk;                   // 前回の座標値

        /// <summary>
        /// Button of the last press or release, read by FormMain_Click, whose event arguments carry
        /// no button.
        /// </summary>
        private MouseButtons mouseBtn;              // 前回のボタン位置

        /// <summary>
        /// Move events since the last press or release; the window starts to follow the mouse only
        /// after 10, so a slightly shaky click still counts as a click.
        /// </summary>
        private int moveCnt;                        // 移動

        // 設定
        private FormSetting frmSet;

        // バージョン情報
        private AboutBox frmAbout;

        /// <summary>
        /// フォームメイン
        /// </summary>
        public FormMain()
        {
            // The static MainForm reference is how static members such as RssCheckItem and
            // SaveSettings reach this instance and its tray icon.
            MainForm = this;
            InitializeComponent();
            // Each icon is read from a manifest resource named relative to this type's namespace,
            // so the .ico files must be embedded beside it.
            normalIcon = new Icon(this.GetType(), "normal.ico");
            accessIcon = new Icon(this.GetType(), "access.ico");
            warningIcon = new Icon(this.GetType(), "warning.ico");
            pauseIcon = new Icon(this.GetType(), "pause.ico");
        }

        // ========================================================
        // ■　RSS速報着信処理
        // ========================================================

        /// <summary>
        /// スレッド：RSS速報着信チェック処理
        /// </summary>
        private void RssCheckThread()
        {
            // Each pass walks the feeds in order, fetches each checked one into workItems, shows
            // the items whose links are not in saveItems, logs each shown item into historyItem,
            // and then waits checkMin minutes or until a refresh is asked for. An exception that
            // escapes a pass hides the window, and the next pass starts at once without a wait.
            int idx;                            // loop index
            bool sameFlg;                       // TRUE:前回と同じ、FALSE:前回と違う
            // One buffer reused for every feed; RssCheckItem overwrites it and nulls unused slots,
            // so no entry carries over from the previous feed.
            string[,] workItems = new string[itemMax, 3];       // 今回記事一覧
            // Run through Control.Invoke so FrmRefresh executes on the UI thread; the worker
            // blocks until it returns, including a whole scroll animation.
            FrmRefDelegate frmRefresh = new FrmRefDelegate(FrmRefresh);

            // 起動直後のRSSチェックを何秒か遅延させる
            if (startupSleepFlg)
            {
                // Runs once, before the first pass only.
                Thread.Sleep(startupSleepTime * 1000);
            }

            // 記事チェック＆読み出し
            for (; ;)
            {
                // Any fetch error of this pass lands here; it decides the warning icon set after
                // the feed loop.
                errorMessage = "";
                try
                {
                    // Counts checked feeds; when the program is not a store build and has no
                    // license key, checked feeds after the third are skipped.
                    int trialIdx = 0;   // 試用版動作中は3項目を上限とする
                    for (idx = 0; idx < rssItemsMax; idx++)
                    {
                        // A skip request abandons the remaining feeds of this pass; the history
                        // and saved items of feeds already handled stay as they are.
                        if (skipRefAndViewFlg) break;

                        // 速報表示済みフラグの初期化
                        bool doneChkFlg = false;

                        // チェック対象でない場合は次のRSSを見る
                        if (rssItems[idx, 1] == null) break;
                        // An unchecked feed is passed over, but feeds after it are still checked.
                        if (false == rssItemsCheck[idx]) continue;
                        if (!Common.isStoreAplFlg && string.IsNullOrEmpty(Common.licenseKey))
                        {
                            trialIdx++;
                            if (trialIdx > 3) continue;
                        }

                        // このRSSの記事一覧を取得して、workItems に格納する
                        RssCheckItem(idx, workItems);

                        int viewCnt = 0;    // 速報表示件数
                        // In the first pass an item is either recorded as seen without being shown
                        // or handled as possibly new: with startup checks off every item is
                        // recorded, with them on items are handled until startupCnt have been
                        // shown for this feed and the rest are recorded. Example: startupCnt 1 and
                        // a feed of 30 unseen items shows item 1 and records items 2 to 30.
                        for (int workIdx = 0; workIdx < itemMax; workIdx++)
                        {

                            // 初回起動時の過去記事表示をスキップする場合
                            if ((firstViewFlg && startupRssCheckFlg && viewCnt >= startupCnt) ||
                                (firstViewFlg && (false == startupRssCheckFlg)))
                            {
                                // 初回起動時は着信処理をスキップし、収集記事の記録だけを行う
                                saveItems[idx, workIdx, 0] = workItems[workIdx, 0];     // タイトル
                                saveItems[idx, workIdx, 1] = workItems[workIdx, 1];     // リンク
                                saveItems[idx, workIdx, 2] = workItems[workIdx, 2];     // 日時
                            }
                            else
                            {
                                // 前回と同じRSS記事がみつかったら検索を抜ける
                                sameFlg = false;
                                // Linear search of this feed's saved links; an item counts as seen
                                // when its link equals any saved link, whatever its position.
                                for (int chkIdx = 0; chkIdx < itemMax; chkIdx++)
                                {
                                    if (workItems[workIdx, 1] == saveItems[idx, chkIdx, 1])
                                    {
                                        sameFlg = true;
                                        break;
                                    }
                                }
                                // A null link marks the first unused slot, because RssCheckItem
                                // gives every real item at least an empty link, so the rest of the
                                // table is skipped.
                                if (null == workItems[workIdx, 1]) break;

                                // 日付を判定
                                bool dayFlg;
                                // Compares the item's date, already in yyyy/MM/dd form from
                                // RssCheckItem, with today's date formatted the same way; only the
                                // first ten characters take part.
                                if (todayOnlyFlg)
                                {
                                    dayFlg = false;
                                    if ( workItems[workIdx, 2] != null && workItems[workIdx, 2].Length >= 10 )
                                    {
                                        // 日時が今日かどうか判断する
                                        string kyou = DateTime.Today.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
                                        // Rebuilds yyyy/MM/dd from positions 0 to 3, 5 to 6 and 8
                                        // to 9; the :00 formats have no effect on string
                                        // arguments, so the pieces are copied as they stand.
                                        string itemDateTime = string.Format("{0}/{1:00}/{2:00}",
                                                workItems[workIdx, 2].Substring(0, 4),
                                                workItems[workIdx, 2].Substring(5, 2),
                                                workItems[workIdx, 2].Substring(8, 2));
                                        if (kyou.Equals(itemDateTime)) dayFlg = true;
                                    }
                                }
                                else
                                {
                                    dayFlg = true;
                                }


                                // Only an item that is new and passes the date rule can be shown,
                                // logged or make the feed's table be saved.
                                if ((false == sameFlg) && dayFlg)
                                {
                                    // 正規表現判定
                                    var regexMatchFlg = false;
                                    // Only the headline is matched, not the link or the date.
                                    if (!regularExpression.Trim().Equals(""))
                                    {
                                        try
                                        {
                                            // A null headline is tested as empty text.
                                            regexMatchFlg = Regex.IsMatch(workItems[workIdx, 0] ?? "", regularExpression);
                                        }
                                        catch (ArgumentException)
                                        {
                                            regexMatchFlg = false;    // 正規表現記述が誤りの場合非表示にはならない
                                        }
                                    }

                                    // 発声処理のために速報着信時の挙動をまとめた関数
                                    if (false == regexMatchFlg && false == skipViewFlg)
                                    {
                                        // doneChkFlg is false for the first item shown from this
                                        // feed, so only that one plays the sound and flashes the
                                        // feed title; later ones go straight to the headline. The
                                        // call blocks for the flashing and viewSec seconds.
                                        ShowRssMessage(rssItems[idx, 0], workItems[workIdx, 0], workItems[workIdx, 1], workItems[workIdx, 2], doneChkFlg, frmRefresh);

                                        // 速報着信ログの追記（速報着信が発生しなかったものは記載しない）
                                        viewCnt++;
                                        // Shifts rows 0 to 98 down one place, overwriting row 99,
                                        // so the log keeps the newest historyItemsMax arrivals.
                                        for (int i = (historyItemsMax - 1); i > 0; i--)
                                        {
                                            for (int t = 0; t < 5; t++)
                                                historyItem[i, t] = historyItem[i - 1, t];
                                        }
                                        historyItem[0, 0] = workItems[workIdx, 0];      // タイトル
                                        historyItem[0, 1] = workItems[workIdx, 1];      // URL
                                        historyItem[0, 2] = workItems[workIdx, 2];      // 着信日
                                        // The arrival time comes from the local clock, with two
                                        // spaces between date and time; column 2 keeps the item's
                                        // own date.
                                        DateTime now = DateTime.Now;
                                        string strNowDateTime = string.Format("{0}/{1:00}/{2:00}  {3:00}:{4:00}:{5:00}",
                                            now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
                                        historyItem[0, 3] = strNowDateTime;       // 速報着信日
                                        historyItem[0, 4] = rssItems[idx, 0];    // 速報着信時のRSSサイト
                                        historyVersion++;       // バンプアップしてログ再描画のトリガーにもなる
                                        
                                        // こんどは速報着信表示に移行できているのでdoneChkFlg = trueにする
                                        doneChkFlg = true;
                                    }

                                }
                            }
                        }
                        // Hides the window after each feed, whether or not it showed anything.
                        paintMessage = null;
                        this.Invoke(frmRefresh);

                        // 前回記事の保存処理
                        //      上記で速報表示した場合は、今回記事を前回記事として保存し、
                        //      次回チェック時に着信するかどうか判定する
                        if (doneChkFlg)
                        {
                            // When anything was shown, the whole fetched table, null tail slots
                            // included, replaces this feed's saved items. When nothing was shown
                            // the old saved items stay, so items held back by the filter or the
                            // date rule are compared again on the next pass.
                            for (int i = 0; i < itemMax; i++)
                            {
                                saveItems[idx, i, 0] = workItems[i, 0];     // タイトル
                                saveItems[idx, i, 1] = workItems[i, 1];     // リンク
                                saveItems[idx, i, 2] = workItems[i, 2];     // 日時
                            }
                        }
                    }
                    // A one-pass suppression, cleared once the feed loop has finished.
                    if (skipViewFlg)
                    {
                        skipViewFlg = false;
                    }

                    // エラー発生時は警告アイコンにする
                    if (!errorMessage.Equals(""))
                    {
                        // RssCheckItem sets the normal icon after each successful feed, so a
                        // failure earlier in the pass is marked again here once every feed is
                        // done.
                        MainForm.notifyIcon1.Icon = FormMain.warningIcon;
                    }
                    // Hides the window after the pass, before the wait.
                    paintMessage = null;
                    this.Invoke(frmRefresh);

                    // 再表示設定が有効の場合、収集してきた記事一覧を表示し直す（リピート）
                    string[,] repeatItems = null;
                    // The log is copied after the pass, so arrivals during the wait do not change
                    // the replay order.
                    if (repeatDisplayFlg)
                    {
                        repeatItems = new string[historyItemsMax, 5];        //RSS着信した項目の履歴
                        // Both arrays have the same shape, so Array.Copy copies all 500 cells row
                        // by row and the copy matches historyItem cell for cell.
                        Array.Copy(FormMain.historyItem, repeatItems, historyItem.Length);

                        // Exchange sort on the item date, newest first. A row with a null date
                        // ends both the outer and the inner scan, so rows after it keep their log
                        // order.
                        for (int histIdx = 0; histIdx < repeatItems.GetLength(0) - 1; histIdx++)
                        {
                            if (repeatItems[histIdx, 2] == null)
                            {
                                break;
                            }

                            for (int hist2Idx = histIdx + 1; hist2Idx < repeatItems.GetLength(0); hist2Idx++)
                            {
                                if (repeatItems[hist2Idx, 2] == null)
                                {
                                    break;
                                }

                                // 繰り返し表示のログを着信日直近順に並び替えるため、ソートする
                                ulong histTime, hist2Time;
                                // Strips spaces, slashes and colons, so yyyy/MM/dd  HH:mm becomes
                                // the twelve digits yyyyMMddHHmm, which order the same way as the
                                // dates. Text that does not parse gives 0 and sorts after the
                                // readable dates.
                                ulong.TryParse(repeatItems[histIdx, 2].Replace(" ", "").Replace("/", "").Replace(":", ""), out histTime);
                                ulong.TryParse(repeatItems[hist2Idx, 2].Replace(" ", "").Replace("/", "").Replace(":", ""), out hist2Time);
                                if (histTime < hist2Time)
                                {
                                    string[] workItem = new string[5];
                                    for (int y = 0; y < 5; y++)
                                    {
                                        workItem[y] = repeatItems[histIdx, y];
                                        repeatItems[histIdx, y] = repeatItems[hist2Idx, y];
                                        repeatItems[hist2Idx, y] = workItem[y];
                                    }
                                }
                            }
                        }
                    }

                    // ブロック間のウエイト
                    DateTime dt = DateTime.Now;
                    // Index into the sorted copy of the next row to replay.
                    int repeatCnt = 0;
                    for (; ; )
                    {
                        // Elapsed time is measured from the end of the pass; a replayed headline
                        // blocks this loop for its whole presentation, so the next pass can start
                        // later than checkMin minutes.
                        TimeSpan ts = System.DateTime.Now - dt;
                        Thread.Sleep(100);
                        Application.DoEvents();

                        // Example: checkMin 30 ends the wait once 30 minutes have passed since the
                        // pass finished.
                        if (ts.TotalMinutes >= FormMain.checkMin)
                        {
                            break;
                        }
                        else if (refreshNowFlg)
                        {
                            // Cleared here so one menu click causes one extra pass.
                            refreshNowFlg = false;
                            break;
                        }
                        else if (repeatDisplayFlg && repeatItems != null)
                        {
                            // Empty rows are skipped but still use up a turn of 100 ms. Replays
                            // pass true for showTitle, so they play no sound and do not flash the
                            // title.
                            if (repeatItems[repeatCnt, 0] != null)
                            {
                                // 繰り返し表示
                                ShowRssMessage(repeatItems[repeatCnt, 4], repeatItems[repeatCnt, 0], repeatItems[repeatCnt, 1], repeatItems[repeatCnt, 2], true, frmRefresh);
                            }

                            repeatCnt++;
                            // Example: repeatDisplayCnt 20 cycles rows 0 to 19; a value above 100
                            // is held to 100 by the second test.
                            if (repeatCnt >= repeatDisplayCnt || repeatCnt >= historyItemsMax)
                            {
                                repeatCnt = 0;
                            }
                        }
                    }
                    // Reached only after the first pass and its wait, so the startup rules cover
                    // that whole pass.
                    firstViewFlg = false;
                }
                catch (Exception)
                {
                    // Hides the window after an unexpected error; an exception thrown by this step
                    // is ignored.
                    try
                    {
                        paintMessage = null;
                        this.Invoke(frmRefresh);
                    }
                    catch { }
                }
                // Cleared after the wait, so a skip asked for during the wait does not affect the
                // next pass.
                skipRefAndViewFlg = false;
            }
        }

        /// <summary>
        /// RSS速報着信時の表示処理
        /// </summary>
        /// <param name="title">RSS速報着信RSS配信サイトのタイトル</param>
        /// <param name="message">RSS速報着信メッセージ（記事タイトル）</param>
        /// <param name="url">RSS速報着信メッセージURL（記事アドレス）</param>
        /// <param name="datetime">RSS速報着信メッセージの着信日時</param>
        /// <param name="showTitle">trueの場合、RSS配信サイトのタイトルのチカチカ表示を行わない</param>
        /// <param name="refDlg">Form描画イベント</param>
        private void ShowRssMessage(string title, string message, string url, string datetime, bool showTitle, FrmRefDelegate refDlg)
        {
            // "新着情報　"　を表示して消すチカチカ表示
            if (true == scrollFlg)
            {
                // Presents one headline and returns only after it has been held for viewSec
                // seconds, or sooner when a skip nulls paintMessage. In scroll mode the title line
                // and the headline go into one two-line string with no sound or flashing.
                paintMessage = rssTitle.Replace("$T", title);        // 巡回中のRSS配信サイトのタイトル
                paintMessage = paintMessage + "\n" + message.Trim(); // 新着速報メッセージ
            }
            else
            {
                // RSS速報着信による「チカチカ表示」
                if (false == showTitle)
                {
                    // サウンド再生
                    if (soundFlg)
                    {
                        // SND_ASYNC returns at once; the speech step below waits for this sound to
                        // end before speaking.
                        PlaySound(soundFile, 0, SND_ASYNC);
                    }

                    // チカチカ表示し始める前に空欄表示しておく
                    paintMessage = " ";

                    // The flashing runs only for the mini window; tray mode goes straight to the
                    // balloon.
                    if (viewMsgType == 1)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            // A blank title template skips the four flashes but not the 700 ms
                            // pause after them.
                            if ("" != rssTitle.Trim())
                            {
                                // ミニウインドウに表示する文章を設定して、0.4秒表示
                                paintMessage = rssTitle.Replace("$T", title);        // 巡回中のRSS配信サイトのタイトル
                                // Each Invoke repaints on the UI thread; one cycle is 400 ms of
                                // title and 300 ms of blank, so four cycles take 2.8 s, plus the
                                // pause.
                                this.Invoke(refDlg);
                                Thread.Sleep(400);
                                // paintMessage is shared with the UI thread; a middle click or the
                                // settings menu sets it to null during the sleep, and that ends
                                // the flashing early.
                                if (null == paintMessage)
                                {
                                    // メッセージがNULLを設定されていた場合は、チカチカ表示途中でスキップされた
                                    Application.DoEvents();
                                    break;
                                }
                                
                                // また空欄表示に戻して、0.3秒待ち 
                                paintMessage = " ";
                                this.Invoke(refDlg);
                                Thread.Sleep(300);
                            }
                        }

                        Thread.Sleep(700);
                    }
                }

                // ミニウインドウに表示する文章を設定
                paintMessage = message.Trim();    // 新着メッセージ
            }

            // Recorded before the launch and the display, so a click during the hold opens this
            // item.
            viewRssUri = url;

            // 外部アプリケーション呼出し
            // 外部アプリケーション起動引き数を生成する
            if (true == aplFlg)
            {
                try
                {
                    // Started for each presented headline, replays included, while aplFlg is on.
                    var procInfo = new System.Diagnostics.ProcessStartInfo();
                    procInfo.FileName = aplFile;
                    // In the argument template, $M is the headline, $U the link and $T the item
                    // date. This $T is not the $T of rssTitle. Each value is inserted already
                    // quoted by QuoteArgument, in one pass, so a token inside a value stays text.
                    procInfo.Arguments = Regex.Replace(aplArg, @"\$[MUT]", m => QuoteArgument(m.Value == "$M" ? message : m.Value == "$U" ? url : datetime));
                    if (true == aplHideFlg)
                    {
                        procInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                        procInfo.CreateNoWindow = true;
                    }
                    System.Diagnostics.Process.Start(procInfo);
                }
                catch (Exception ex)
                {
                    // The dialog is shown from the worker thread and holds the pass until it is
                    // dismissed; the menu path in its text is built from the localized resource
                    // strings.
                    if (LocalizationHelper.IsJapanese)
                        MessageBox.Show("外部アプリケーションの呼び出しに失敗しました。\n[" + DeleteUnnecessaryCharacters(Properties.Resources.MainMenuSettings) + "]＞[" + DeleteUnnecessaryCharacters(Properties.Resources.SettingTabView) + "]＞[" + DeleteUnnecessaryCharacters(Properties.Resources.SettingViewApplicationFilename) + "]に誤りがあります。\n外部アプリケーションの呼び出しをOFFにします。\n\n" + ex.Message,
                                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                        MessageBox.Show("The call to the external application failed.\nThere is an error in the [" + DeleteUnnecessaryCharacters(Properties.Resources.MainMenuSettings) + "]>[" + DeleteUnnecessaryCharacters(Properties.Resources.SettingTabView) + "]>[" + DeleteUnnecessaryCharacters(Properties.Resources.SettingViewApplicationFilename) + "].\nTurn off external application calls.\n\n" + ex.Message,
                                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // Turning launching off keeps the failure from repeating for every later
                    // headline; the next WriteParameter saves the setting in this state.
                    aplFlg = false;
                    aplHideFlg = true;
                }
            }

            // Type 2 shows the headline in a tray balloon and does not repaint the mini window;
            // every other value repaints the mini window.
            switch (viewMsgType)
            {
                case 2:     // Windows通知領域
                    // The balloon title is the template with $T filled in, and its timeout is
                    // viewSec seconds.
                    MainForm.notifyIcon1.ShowBalloonTip(viewSec * 1000, rssTitle.Replace("$T", title), paintMessage, ToolTipIcon.Info);
                    break;

                default:    // ミニウインドウに表示
                    // 初期画面枠表示へ戻す
                    if (scrollFlg)
                    {
                        // Both branches repaint the same way; in scroll mode this call returns
                        // only after the text has crossed the screens.
                        this.Invoke(refDlg);
                    }
                    else
                    {
                        this.Invoke(refDlg);
                    }
                    break;
            }

            // 速報発声（サウンド出力が終わったら発声。前の文の発声が終わったら次の文を発声。）
            if (speechFlg)
            {
                // Polls every 100 ms until the notification sound has finished, so speech does not
                // start over it.
                while (IsPlayingSound())
                {
                    Thread.Sleep(100);
                }
                ClassTextToSpeech.Stop();       // ←ここに来て見たら指定された速報を読んでないヒトが居るかもしれないので前の発声を止める
                // Speaks paintMessage as it stands now, which in scroll mode includes the title
                // line.
                ClassTextToSpeech.Speak(paintMessage);
            }

            // 読み上げ時間表示
            for (int i = 1; i <= FormMain.viewSec; i++)
            {
                // The hold lasts viewSec seconds in one-second steps, so a skip is noticed within
                // about a second.
                if (null == paintMessage)
                {
                    // メッセージがNULLを設定されていた場合は、チカチカ表示途中でスキップされた
                    if (false == speechFlg)
                    {
                        break;
                    }
                    else
                    {
                        ClassTextToSpeech.Stop();
                        // With speech on, a skip also stops the voice and leaves at once.
                        return;
                    }
                }

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// コマンドライン引数として引用符で囲む
        /// </summary>
        /// <param name="value">引数の値</param>
        /// <returns>引用符で囲んだ引数</returns>
        internal static string QuoteArgument(string value)
        {
            // Quotes one value for a Windows command line so the program receives it as a single
            // argument. Each double quote gets a backslash, and any backslashes right before it
            // are doubled first. Example: a"b becomes a\"b, and a\"b becomes a\\\"b. A null value
            // gives an empty quoted argument.
            string escaped = Regex.Replace(value ?? "", @"(\\*)""", @"$1$1\""");
            // Trailing backslashes are doubled because they sit right before the closing quote
            // added next. Example: C:\dir\ becomes C:\dir\\ and then "C:\dir\\".
            escaped = Regex.Replace(escaped, @"(\\+)$", "$1$1");
            return "\"" + escaped + "\"";
        }

        /// <summary>
        /// サウンド出力が終わったかどうか判定します
        /// </summary>
        /// <returns>サウンド再生中かどうか</returns>
        private bool IsPlayingSound()
        {
            // With a null sound name and SND_NOSTOP the call fails while another sound is still
            // playing, so the negated result reports playback in progress.
            return !sndPlaySound(null, SND_NOSTOP | SND_MEMORY);
        }

        /// <summary>
        /// Rssの記事一覧を、引数のworkItemsに格納する
        /// </summary>
        /// <param name="idx">RSS項目一覧のIndex</param>
        /// <param name="workItems">取得記事格納変数</param>
        public static void RssCheckItem(int idx, string[,] workItems)
        {
            // Fetches one feed and fills workItems with up to itemMax rows of headline, link and
            // date, the date as yyyy/MM/dd  HH:mm or null. RSS 1.0 and 2.0 items come from <item>
            // elements and Atom entries from <entry>. On any exception it sets the warning icon
            // and errorMessage and empties the whole table, so the caller sees a feed with no
            // items.
            bool isRss = true;

            try
            {
                // Shown while the fetch runs; replaced by the normal icon on success or the
                // warning icon on failure.
                FormMain.MainForm.notifyIcon1.Icon = FormMain.accessIcon;

                // XMLファイルを読み込む
                var doc = new XmlDocument();

                string feedURI = FormMain.rssItems[idx, 1];
                string userId = FormMain.rssItems[idx, 2];
                string passwd = FormMain.rssItems[idx, 3];

                // Common.XmlOrGZipLoad loads the feed into doc and is passed the feed's stored
                // user name and password; a document with no root element is treated as an invalid
                // feed.
                XmlElement root = Common.XmlOrGZipLoad(doc, feedURI, userId, passwd).DocumentElement;
                if (root == null)
                {
                    if (LocalizationHelper.IsJapanese)
                        throw new Exception("不正なフィード形式です。");
                    else
                        throw new Exception("Invalid feed format.");
                }

                // The root element's qualified name decides the format; any other root raises the
                // invalid-format error, which the catch turns into errorMessage.
                switch (root.Name)
                {
                    case "rdf:RDF":
                        isRss = true;
                        break;

                    case "rss":
                        isRss = true;
                        break;

                    case "feed":
                        isRss = false;
                        break;

                    default:
                        // 非対応Rssフォーマットを検出時
                        if (LocalizationHelper.IsJapanese)
                            throw new Exception("不正なフィード形式です。");
                        else
                            throw new Exception("Invalid feed format.");
                }


                // Rss1.0又は2.0の場合
                XmlNodeList items;
                // GetElementsByTagName searches all descendants, so RSS 1.0 items, which sit
                // beside the channel rather than inside it, are found the same way as RSS 2.0
                // items.
                if (true == isRss)
                {
                    // <item>リストを取得
                    items = root.GetElementsByTagName("item");
                }
                // Atom1.0の場合
                else
                {
                    // <entry>リストを取得
                    items = root.GetElementsByTagName("entry");
                }

                //リンクURI,タイトル,投稿日を取得
                for (int itemsIdx = 0; itemsIdx < items.Count; itemsIdx++)
                {
                    // Items beyond itemMax are ignored, so for a longer feed only the first
                    // itemMax in document order can ever be reported.
                    if (itemsIdx >= FormMain.itemMax) break;   // テーブルサイズ最大を超えていたら次に進まない。

                    // RSS速報着信情報それぞれの取得項目（Atom,RDF）
                    workItems[itemsIdx, 0] = null;  // RSS表示文言
                    // An empty link, not null, marks a real item; the caller uses null to find the
                    // end of the table.
                    workItems[itemsIdx, 1] = "";    // リンク（URL）
                    if (isRss)
                    {
                        // For RSS, an rdf:about attribute on the item supplies the link, and any
                        // <link> element of that item is then ignored.
                        for (int i = 0, l = items.Item(itemsIdx).Attributes.Count; i < l; i++)
                        {
                            if (items.Item(itemsIdx).Attributes[i].Name.Equals("rdf:about"))
                            {
                                workItems[itemsIdx, 1] = items.Item(itemsIdx).Attributes[i].InnerText;
                            }
                        }
                    }
                    // Fields are read from the item's direct children only; elements nested deeper
                    // are not looked at.
                    string buff = null;             // 作業用変数
                    workItems[itemsIdx, 2] = null;  // 最終更新日

                    // アイテムの表示
                    for (int j = 0; j < items.Item(itemsIdx).ChildNodes.Count; j++)
                    {
                        var node = items.Item(itemsIdx).ChildNodes.Item(j);

                        switch (node.Name)
                        {
                            case "title":
                                // An empty <title/> has no child nodes; a title whose first child
                                // is an element yields a null value and gets the placeholder after
                                // the loop.
                                if (node.ChildNodes.Count == 0)
                                {
                                    // ( 要素名 /)で空要素として記載されている場合
                                    workItems[itemsIdx, 0] = "(no title)";
                                }
                                else
                                {
                                    workItems[itemsIdx, 0] = node.FirstChild.Value;
                                }
                                break;

                            case "link":
                                // The first <link> that yields a value wins; later ones are looked
                                // at only while the link is still empty.
                                if (false == workItems[itemsIdx, 1].Equals(""))  // 上記にてリンクURLが格納済みの場合、処理しない
                                {
                                    break;
                                }
                                else if (true == isRss)
                                {
                                    if (node.FirstChild != null)
                                    {
                                        workItems[itemsIdx, 1] = node.FirstChild.Value;
                                    }
                                    else
                                    {
                                        workItems[itemsIdx, 1] = "";
                                    }
                                }
                                else
                                {
                                    // Atom carries the link in an href attribute; a <link> without
                                    // href leaves the link empty, so the next <link> is tried.
                                    workItems[itemsIdx, 1] = "";
                                    for (int linkLp = 0; linkLp < node.Attributes.Count; linkLp++)
                                    {
                                        if (node.Attributes[linkLp].Name.Equals("href"))
                                        {
                                            workItems[itemsIdx, 1] = node.Attributes[linkLp].Value;
                                            break;
                                        }
                                    }
                                }
                                break;

                            // 下記は記事の投稿時間を整形して格納する。
                            case "dc:date":
                                if (node.FirstChild != null)
                                {
                                    buff = node.FirstChild.Value;
                                    // Both accepted dc:date lengths are read at fixed positions:
                                    // year 0 to 3, month 5 to 6, day 8 to 9, hour 11 to 12, minute
                                    // 14 to 15. The offset is dropped rather than applied, so the
                                    // hour and minute digits are kept as written.
                                    if (buff.Length == 25)     // yyyy-MM-ddThh:mm:ss+09:00　様式の場合
                                    {
                                        buff = string.Format("{0}/{1:00}/{2:00}  {3:00}:{4:00}",
                                                buff.Substring(0, 4),
                                                buff.Substring(5, 2),
                                                buff.Substring(8, 2),
                                                buff.Substring(11, 2),
                                                buff.Substring(14, 2));
                                    }
                                    else if (buff.Length == 26)     // yyyy-MM-ddThh:mm:ss.000+09:00　様式の場合
                                    {
                                        buff = string.Format("{0}/{1:00}/{2:00}  {3:00}:{4:00}",
                                                buff.Substring(0, 4),
                                                buff.Substring(5, 2),
                                                buff.Substring(8, 2),
                                                buff.Substring(11, 2),
                                                buff.Substring(14, 2));
                                    }
                                    else
                                    {
                                        // Any other length gives no date, which also keeps the
                                        // item hidden while todayOnlyFlg is on.
                                        buff = null;
                                    }
                                    workItems[itemsIdx, 2] = buff;
                                }
                                else
                                {
                                    workItems[itemsIdx, 2] = null;
                                }
                                break;
                            case "pubDate":
                                if (node.FirstChild != null)
                                {
                                    buff = node.FirstChild.Value;

                                    // RFC822形式で来る場合
                                    if (DateTime.TryParse(buff, out var tmpDate))
                                    {
                                        // DateTime.TryParse uses the current culture, and text it
                                        // cannot read gives no date. The result is cut to minutes
                                        // in the same layout as the other date formats.
                                        workItems[itemsIdx, 2] = string.Format("{0}/{1:00}/{2:00}  {3:00}:{4:00}",
                                                tmpDate.Year,
                                                tmpDate.Month,
                                                tmpDate.Day,
                                                tmpDate.Hour,
                                                tmpDate.Minute);
                                    }
                                    else
                                    {
                                        workItems[itemsIdx, 2] = null;
                                    }
                                }
                                else
                                {
                                    workItems[itemsIdx, 2] = null;
                                }
                                break;

                            // 下記はAtom（最終更新日を付加して格納する）
                            case "published":
                            case "updated":
                                if (node.FirstChild != null)
                                {
                                    // updated always overwrites the date; published fills it only
                                    // while the date is still empty, so a published element after
                                    // updated does not replace it.
                                    if ((node.Name.Equals("published") && workItems[itemsIdx, 2] == null) ||
                                        node.Name.Equals("updated"))
                                    {
                                        buff = node.FirstChild.Value;
                                        // Same fixed positions as dc:date, and other lengths give
                                        // no date. For a value ending in Z the UTC digits are
                                        // kept, not converted.
                                        if (buff.Length == 20 ||    // yyyy-MM-ddThh:mm:ssZ　様式      
                                            buff.Length == 23 ||    // yyyy-MM-ddThh:mm:sssZ　様式
                                            buff.Length == 25 ||    // yyyy-MM-ddThh:mm:ss+09:00　様式
                                            buff.Length == 28)      // yyyy-MM-ddThh:mm:ss.sss+09:00　様式
                                        {
                                            buff = string.Format("{0}/{1:00}/{2:00}  {3:00}:{4:00}",
                                                    buff.Substring(0, 4),
                                                    buff.Substring(5, 2),
                                                    buff.Substring(8, 2),
                                                    buff.Substring(11, 2),
                                                    buff.Substring(14, 2));
                                        }
                                        else
                                        {
                                            buff = null;
                                        }

                                        workItems[itemsIdx, 2] = buff;
                                    }
                                }
                                else
                                {
                                    workItems[itemsIdx, 2] = null;
                                }
                                break;

                            default:
                                break;
                        }
                    }

                    // タイトルが入っていなかったら、ダミーを設定しておく
                    if (null == workItems[itemsIdx, 0])
                    {
                        // Items with no usable title still get a headline, so every real row has a
                        // non-null headline and link.
                        workItems[itemsIdx, 0] = "(no title)";
                    }
                }

                // workItems is reused for every feed in a pass. Slots past this feed's last item
                // are cleared, or the previous feed's headlines would be compared and shown under
                // this one. With more than itemMax items this loop does not run, because every
                // slot was filled above.
                for (int itemsIdx = items.Count; itemsIdx < FormMain.itemMax; itemsIdx++)
                {
                    // 上記で記事一覧に格納しなかったクリアしてない項目を消す
                    workItems[itemsIdx, 0] = null;
                    workItems[itemsIdx, 1] = null;
                    workItems[itemsIdx, 2] = null;
                }
                // Set after each successful feed, which can replace a warning left by an earlier
                // feed of the same pass; the worker puts the warning back after the pass when
                // errorMessage is set.
                FormMain.MainForm.notifyIcon1.Icon = FormMain.normalIcon;
            }
            catch (Exception ex)
            {
                // The message includes the feed URI; errorMessage keeps only the latest failure of
                // the pass.
                FormMain.MainForm.notifyIcon1.Icon = FormMain.warningIcon;
                if (LocalizationHelper.IsJapanese)
                    errorMessage = "RSSの読み込み処理に失敗しました。\n(" + FormMain.rssItems[idx, 1] + ")\n\n" + ex.Message;
                else
                    errorMessage = "RSS loading process failed.\n(" + FormMain.rssItems[idx, 1] + ")\n\n" + ex.Message;

                viewRssUri = "";    // Uri指定していると起動しちゃうので

                if (ErrorShowFlg)
                {
                    // With ErrorShowFlg off the failure still stays in errorMessage for the tray
                    // click.
                    FormMain.MainForm.notifyIcon1.ShowBalloonTip(1000, Application.ProductName, errorMessage, ToolTipIcon.Error);
                }
                // Clears every row, so the caller stops at the first slot and, outside the first
                // pass, leaves the feed's saved items as they were.
                for (int i = 0; i < itemMax; i++)
                {
                    // 上記で記事一覧に格納しなかったクリアしてない項目を消す
                    workItems[i, 0] = null;
                    workItems[i, 1] = null;
                    workItems[i, 2] = null;
                }
            }
        }

        /// <summary>
        /// デリゲート宣言
        /// </summary>
        private delegate void FrmRefDelegate();

        /// <summary>
        /// フォーム描画
        /// </summary>
        public void FrmRefresh()
        {
            // Runs on the UI thread. A null paintMessage hides the window, scroll mode animates
            // the window's position, and otherwise the window is shown in place and repainted;
            // afterwards the tooltip and the list window's history view are refreshed where
            // enabled, unless an exit cut a scroll short.
            if (null == paintMessage)
            {
                // 新着RSS速報なしの場合
                this.Visible = false;   // 非表示状態にする
            }
            else if (true == scrollFlg)
            {
                // スクロール文字の場合
                this.Visible = false;
                this.Refresh();
                Application.DoEvents();

                // 全モニタの横幅を足し算して、その座標の左側へフォームを持っていく
                int maxWidth = 0;
                // Sums the widths of all screens. Example: two 1920-pixel screens give 3840, so
                // the window first sits at Left -3840, hidden from view, and the animation then
                // runs from 3840 downward.
                foreach (Screen screen in Screen.AllScreens)
                {
                    maxWidth += screen.Bounds.Width;
                }
                this.Left = 0 - maxWidth;
                this.Visible = true;

                // チューニング（速すぎたりすると読めないので、ここで調整する）
                int sleepTime = 10 - scrollSpeed % 10;
                // Example: scrollSpeed 30 gives a 10 ms delay and a 4-pixel step, 35 gives 5 ms
                // and 4 pixels, and 9 gives 1 ms and 1 pixel. The loop runs on the UI thread, and
                // DoEvents keeps clicks and paints working while the window moves.
                int offsetRate = scrollSpeed / 10 + 1;

                // スクロール位置の設定
                for (int x = maxWidth; x > (0 - (labelDummy.Width + 100)); x -= offsetRate)
                {
                    // Moves right to left until the window's left edge is the measured text width
                    // plus 100 pixels beyond the screen's left edge, so the whole text leaves the
                    // screen.
                    this.Left = x;
                    Thread.Sleep(sleepTime);
                    Application.DoEvents();
                    // The exit menu hides the tray icon first, so this check ends the animation
                    // during shutdown.
                    if (MainForm.notifyIcon1.Visible == false) return; // 終了処理中は抜ける
                }
            }
            else
            {
                // チカチカ表示の場合
                if (0 > this.Left)
                {
                    // A scroll leaves Left negative; it is set back to 0 before in-place display
                    // so the text is on screen.
                    this.Left = 0;
                }

                this.Visible = true;
                this.Refresh();
            }

            if (true == viewToolTip)
            {
                // The tooltip shows the text and the link on two lines.
                toolTip1.SetToolTip(this, paintMessage + "\n" + viewRssUri);
            }

            // 記事一覧の設定
            if (frmList != null && !frmList.IsDisposed)
            {
                // Redraws the history view only while the list window exists and its first tree
                // node is selected, so that view follows each new arrival.
                if (frmList.treeView1.Nodes[0].IsSelected)
                    frmList.viewHistoryList();
            }
        }

        /// <summary>
        /// 16進数文字列を数値に変換
        /// </summary>
        /// <param name="strIn"></param>
        /// <returns></returns>
        private int HexToInt(string strIn)
        {
            // Converts hex text to an int by weighting each digit by 16 to the power of its place
            // from the right. Example: 7F gives 7 shifted left by 4, which is 112, plus 15, which
            // is 127.
            int result = 0;
            int digit = 0;

            // Upper-casing lets a to f match the letter cases below.
            strIn = strIn.ToUpper();
            int keta = strIn.Length - 1;     //16進数の桁位置のカウンタ
            for (int i = 0; i < strIn.Length; i++)
            {
                switch (strIn[i])
                {
                    case 'A':
                        digit = 10;
                        break;
                    case 'B':
                        digit = 11;
                        break;
                    case 'C':
                        digit = 12;
                        break;
                    case 'D':
                        digit = 13;
                        break;
                    case 'E':
                        digit = 14;
                        break;
                    case 'F':
                        digit = 15;
                        break;
                    default:
                        // Characters other than A to F go through Convert.ToInt32 as one-character
                        // strings; a non-digit throws FormatException, which ends the <font>
                        // section of ReadParameter and leads to its reset prompt.
                        digit = System.Convert.ToInt32(strIn[i] + "");
                        break;
                }

                digit <<= (keta * 4);
                result += digit;
                keta--;
            }

            return result;
        }

        // RSS項目一覧に既定の項目を一件設定する
        private void setDefaultRssItems()
        {
            // Fills slot 0 only, as a single checked feed with no credentials; the other rows are
            // not touched.
            rssItems[0, 0] = "LormeRia";
            rssItems[0, 1] = "https://www.lormeria.example/feed/";
            rssItems[0, 2] = "";
            rssItems[0, 3] = "";
            rssItemsCheck[0] = true;
        }

        /// <summary>
        /// 設定ファイルからパラメータ読み込み
        /// </summary>
        private void ReadParameter()
        {
            // Loads the settings file into the static settings, one element at a time. A missing
            // file leaves the defaults plus one default feed, and a file that exists but cannot be
            // parsed closes the program. For most sections an error asks whether to back up the
            // file and reset that section; No hides the tray icon and calls Application.Exit, but
            // parsing still continues with the later sections.
            XmlDocument xdoc = new XmlDocument();
            XmlElement xElement;
            // Each reset the user accepts copies the settings file here, overwriting any earlier
            // copy.
            String backupFile = Program.settingFile + ".backup";

            // 既存ファイルの読み込み
            try
            {
                xdoc.Load(Program.settingFile);
            }
            catch (Exception)
            {
                // 上記例外発生時は設定ファイルが存在する＝読み込みに失敗したが想定できるのでシステム終了
                // （上位の設定を初期化しても問題ないもの以外は処理を落とす）
                if (File.Exists(Program.settingFile))
                {
                    if (LocalizationHelper.IsJapanese)
                        MessageBox.Show("設定ファイルの読み込みに失敗しました。\n[" + Application.ProductName + "]を起動し直してください。",
                                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                        MessageBox.Show("Failed to load configuration file.\nPlease restart [" + Application.ProductName + "]",
                                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A hidden tray icon is the signal FormMain_Load checks after this method to
                    // stop starting up.
                    MainForm.notifyIcon1.Visible = false;
                    Application.Exit();
                    return;
                }
                else
                {
                    // RSS項目一覧に初期値を入れる
                    setDefaultRssItems();
                    // Without a settings file the <check> section never runs, so its defaults for
                    // the title template and the filter are set here.
                    rssTitle = FormMain.defaultRssTitle;      // RSS速報着信時に表示する文言
                    regularExpression = FormMain.defaultRegularExpression;    // 除外する記事
                    return; // 設定ファイルが存在しない場合にはここで終了
                }
            }

            // RSS設定ファイル読み込み（items）
            xElement = xdoc.DocumentElement;        // setting
            try
            {
                // With no <items> element the loop below finds nothing, and the list stays empty
                // after the clearing loop, with no error.
                XmlNodeList itemsNodes = xElement.GetElementsByTagName("items");
                XmlNode cNode;

                // Clears every slot first, so feeds from an earlier read do not survive, and makes
                // each feed checked unless its element says otherwise.
                for (int node1Idx = 0; node1Idx < rssItemsMax; node1Idx++)
                {
                    rssItems[node1Idx, 0] = null;           // title
                    rssItems[node1Idx, 1] = null;           // uri
                    rssItems[node1Idx, 2] = null;           // user
                    rssItems[node1Idx, 3] = null;           // pass
                    rssItemsCheck[node1Idx] = true;     // check
                }

                int rssIdx = 0;
                for (int node1Idx = 0; node1Idx < itemsNodes.Count; node1Idx++)
                {
                    for (int node2Idx = 0; node2Idx < itemsNodes.Item(node1Idx).ChildNodes.Count; node2Idx++)
                    {
                        cNode = itemsNodes.Item(node1Idx).ChildNodes.Item(node2Idx); // rss

                        if (cNode.Name == "rss")
                        {
                            for (int attrNameIdx = 0, l = cNode.Attributes.Count; attrNameIdx < l; attrNameIdx++)
                            {
                                switch (cNode.Attributes.Item(attrNameIdx).Name)
                                {
                                    case "title":
                                        rssItems[rssIdx, 0] = cNode.Attributes.Item(attrNameIdx).Value.Trim();    // 表示名は前後スペース除去
                                        break;
                                    case "uri":
                                        rssItems[rssIdx, 1] = cNode.Attributes.Item(attrNameIdx).Value;
                                        break;
                                    case "user":
                                        rssItems[rssIdx, 2] = cNode.Attributes.Item(attrNameIdx).Value;
                                        break;
                                    case "pass":
                                        // Passwords are stored encrypted by ClassEncrypt and held
                                        // decrypted in memory.
                                        rssItems[rssIdx, 3] = ClassEncrypt.DecryptString(cNode.Attributes.Item(attrNameIdx).Value, "rss");
                                        break;
                                    case "check":
                                        // Convert.ToBoolean accepts True or False in any letter
                                        // case; other text throws and leads to the reset prompt.
                                        rssItemsCheck[rssIdx] = Convert.ToBoolean(cNode.Attributes.Item(attrNameIdx).Value);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            // rssIdx counts only <rss> elements, so feeds stay contiguous. An
                            // element without a uri attribute leaves a null URI in its slot, and
                            // the checker and WriteParameter stop there. More than rssItemsMax
                            // elements throws IndexOutOfRangeException, which leads to the reset
                            // prompt.
                            rssIdx++;
                        }
                    }
                }
            }
            catch (Exception)
            {
                DialogResult msgResult;
                if (LocalizationHelper.IsJapanese)
                    msgResult = MessageBox.Show("設定ファイルの読み込みに失敗しました。\n\n<items>タグ内の設定に誤りがあります。\nRSS項目一覧の情報を初期化し[" + Application.ProductName + "]の起動を続行しますか？",
                                             Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                else
                    msgResult = MessageBox.Show("Failed to load configuration file.\n\nThe settings in the <items> tag are incorrect.\nDo you want to initialize the RSS item list information and continue launching [" + Application.ProductName + "] ?",
                                             Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // Yes backs up the file and then restores the default feed list; No ends the
                // program.
                if (0 == msgResult.CompareTo(DialogResult.Yes))
                {
                    if (File.Exists(Program.settingFile)) File.Copy(Program.settingFile, backupFile, true);

                    // RSS項目一覧に初期値を入れる
                    setDefaultRssItems();
                }
                else
                {
                    MainForm.notifyIcon1.Visible = false;
                    Application.Exit();
                }
            }


            // RSS設定ファイル読み込み（view）
            try
            {
                XmlNodeList viewTypes = xElement.GetElementsByTagName("view");
                // Item(0) is null when the element is missing, and the NullReferenceException that
                // follows goes to the reset prompt, so this element is required; the same holds
                // for <font>, <check>, <ticker> and <browser>.
                for (int attrNameIdx = 0, l = viewTypes.Item(0).Attributes.Count; attrNameIdx < l; attrNameIdx++)
                {
                    switch (viewTypes.Item(0).Attributes.Item(attrNameIdx).Name)
                    {
                        case "language":
                            // Older language codes are migrated first, and the language is applied
                            // at once so later messages use it.
                            Program.language = LocalizationHelper.MigrateOldCode(viewTypes.Item(0).Attributes.Item(attrNameIdx).Value);
                            LocalizationHelper.SetLanguage(Program.language);
                            break;
                        case "type":
                            viewMsgType = Convert.ToInt32(viewTypes.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "ellipsisCharacter":
                            ellipsisCharacterType = Convert.ToInt32(viewTypes.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "scroll":
                            scrollFlg = Convert.ToBoolean(viewTypes.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "scrollSpeed":
                            scrollSpeed = Convert.ToInt32(viewTypes.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "viewToolTip":
                            viewToolTip = Convert.ToBoolean(viewTypes.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {
                DialogResult msgResult;
                if (LocalizationHelper.IsJapanese)
                    msgResult = MessageBox.Show("設定ファイルの読み込みに失敗しました。\n\n<viewType>タグ内の設定に誤りがあります。\n表示設定内容を初期化し[" + Application.ProductName + "]の起動を続行しますか？",
                                             Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                else
                    msgResult = MessageBox.Show("Failed to load configuration file.\n\nThe settings in the <viewType> tag are incorrect.\nDo you want to initialize the display settings and continue starting [" + Application.ProductName + "] ?",
                                             Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // The reset restores type, ellipsis and scroll settings; viewToolTip and the
                // language keep whatever was read before the error.
                if (0 == msgResult.CompareTo(DialogResult.Yes))
                {
                    if (File.Exists(Program.settingFile)) File.Copy(Program.settingFile, backupFile, true);
                    viewMsgType = 1;
                    ellipsisCharacterType = 1;
                    scrollFlg = false;
                    scrollSpeed = 30;
                }
                else
                {
                    MainForm.notifyIcon1.Visible = false;
                    Application.Exit();
                }
            }


            // RSS設定ファイル読み込み（font）
            try
            {
                XmlNodeList fonts = xElement.GetElementsByTagName("font");
                for (int attrNameIdx = 0, l = fonts.Item(0).Attributes.Count; attrNameIdx < l; attrNameIdx++)
                {
                    switch (fonts.Item(0).Attributes.Item(attrNameIdx).Name)
                    {
                        case "name":
                            fontName = fonts.Item(0).Attributes.Item(attrNameIdx).Value;
                            break;
                        case "size":
                            fontSize = Convert.ToSingle(fonts.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "bold":
                            fontBold = Convert.ToBoolean(fonts.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "italic":
                            fontItalic = Convert.ToBoolean(fonts.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "color":
                            string bufStr2 = fonts.Item(0).Attributes.Item(attrNameIdx).Value;
                            // Color.FromName returns a color whose ARGB value is 0 for an unknown
                            // name, so 0 means the text is hex in AARRGGBB order, the form
                            // WriteParameter writes for colors without a name. Example: ff336699
                            // gives alpha 255, red 51, green 102, blue 153. Text shorter than
                            // eight characters throws and leads to the reset prompt.
                            FormMain.fontColor = Color.FromName(bufStr2);
                            if (FormMain.fontColor.ToArgb() == 0)
                            {
                                FormMain.fontColor = Color.FromArgb(
                                                    HexToInt(bufStr2.Substring(0, 2)),
                                                    HexToInt(bufStr2.Substring(2, 2)),
                                                    HexToInt(bufStr2.Substring(4, 2)),
                                                    HexToInt(bufStr2.Substring(6, 2)));
                            }

                            break;
                        case "fuchiColor":
                            string bufStr = fonts.Item(0).Attributes.Item(attrNameIdx).Value;
                            // Same name-or-hex rule as the text color.
                            FormMain.fuchiColor = Color.FromName(bufStr);
                            if (FormMain.fuchiColor.ToArgb() == 0)
                            {
                                FormMain.fuchiColor = Color.FromArgb(
                                                    HexToInt(bufStr.Substring(0, 2)),
                                                    HexToInt(bufStr.Substring(2, 2)),
                                                    HexToInt(bufStr.Substring(4, 2)),
                                                    HexToInt(bufStr.Substring(6, 2)));
                            }

                            break;
                        case "fuchi":
                            fuchiFlg = Convert.ToBoolean(fonts.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "fuchiSize":
                            fuchiSize = Convert.ToInt32(fonts.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "antiAlia":
                            antiAliaFlg = Convert.ToBoolean(fonts.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;

                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {
                DialogResult msgResult;
                if (LocalizationHelper.IsJapanese)
                    msgResult = MessageBox.Show("設定ファイルの読み込みに失敗しました。\n\n<font>タグ内の設定に誤りがあります。\nフォント設定内容を初期化し[" + Application.ProductName + "]の起動を続行しますか？",
                                             Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                else
                    msgResult = MessageBox.Show("Failed to load configuration file.\n\nThere is an error in the settings within the <font> tag.\nDo you want to initialize the font settings and continue launching [" + Application.ProductName + "] ?",
                                             Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (0 == msgResult.CompareTo(DialogResult.Yes))
                {
                    if (File.Exists(Program.settingFile)) File.Copy(Program.settingFile, backupFile, true);
                    // The reset restores fixed values that differ from the field initialisers, and
                    // leaves both colors as read.
                    fontName = "ＭＳ ゴシック";
                    fontSize = 20;
                    fontBold = false;
                    fontItalic = false;
                    fuchiFlg = true;
                    fuchiSize = 2;
                    antiAliaFlg = false;
                }
                else
                {
                    MainForm.notifyIcon1.Visible = false;
                    Application.Exit();
                }
            }


            // RSS設定ファイル読み込み（application）
            try
            {
                // Unlike the other sections, a missing or bad <application> element resets
                // external launching quietly, without a prompt.
                XmlNodeList apps = xElement.GetElementsByTagName("application");
                for (int attrNameIdx = 0, l = apps.Item(0).Attributes.Count; attrNameIdx < l; attrNameIdx++)
                {
                    switch (apps.Item(0).Attributes.Item(attrNameIdx).Name)
                    {
                        case "use":
                            aplFlg = Convert.ToBoolean(apps.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "hide":
                            aplHideFlg = Convert.ToBoolean(apps.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "file":
                            aplFile = apps.Item(0).Attributes.Item(attrNameIdx).Value;
                            break;
                        case "argument":
                            aplArg = apps.Item(0).Attributes.Item(attrNameIdx).Value;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch
            {
                FormMain.aplFlg = false;
                FormMain.aplHideFlg = true;
                FormMain.aplFile = "";
                FormMain.aplArg = "$M";
            }


            // RSS設定ファイル読み込み（check）
            try
            {
                // These record whether the title and filter attributes were present, so an
                // attribute written empty stays empty while a missing one gets the default.
                bool titleFlg = false;
                bool regularExpressionFlg = false;
                XmlNodeList checks = xElement.GetElementsByTagName("check");

                for (int attrNameIdx = 0, l = checks.Item(0).Attributes.Count; attrNameIdx < l; attrNameIdx++)
                {
                    switch (checks.Item(0).Attributes.Item(attrNameIdx).Name)
                    {
                        case "minutes":
                            checkMin = Convert.ToInt32(checks.Item(0).Attributes.Item(attrNameIdx).Value);
                            // A zero or negative interval would make the wait loop end at once, so
                            // it is refused here.
                            if (checkMin < 1)
                            {
                                if (LocalizationHelper.IsJapanese)
                                    throw new Exception("<check>設定値に誤りがあります。");
                                else
                                    throw new Exception("<check>The setting value is incorrect.");
                            }
                            break;
                        case "viewSecond":
                            viewSec = Convert.ToInt32(checks.Item(0).Attributes.Item(attrNameIdx).Value);
                            // A hold below one second is refused as well; both errors lead to the
                            // reset prompt.
                            if (viewSec < 1)
                            {
                                if (LocalizationHelper.IsJapanese)
                                    throw new Exception("<check>設定値に誤りがあります。");
                                else
                                    throw new Exception("<check>The setting value is incorrect.");
                            }
                            break;
                        case "startup":
                            startupRssCheckFlg = Convert.ToBoolean(checks.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "startupCnt":
                            startupCnt = System.Convert.ToInt32(checks.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "todayOnly":
                            todayOnlyFlg = System.Convert.ToBoolean(checks.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "startupSleep":
                            startupSleepFlg = Convert.ToBoolean(checks.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "startupSleepTime":
                            startupSleepTime = Convert.ToInt32(checks.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "errorShow":
                            ErrorShowFlg = Convert.ToBoolean(checks.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "sound":
                            soundFlg = Convert.ToBoolean(checks.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "soundFile":
                            soundFile = checks.Item(0).Attributes.Item(attrNameIdx).Value;
                            break;
                        case "title":
                            rssTitle = checks.Item(0).Attributes.Item(attrNameIdx).Value;
                            titleFlg = true;
                            break;
                        case "regularExpression":
                            regularExpression = checks.Item(0).Attributes.Item(attrNameIdx).Value;
                            regularExpressionFlg = true;
                            break;
                        case "speech":
                            speechFlg = Convert.ToBoolean(checks.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "speechApiMode":
                            speechApiMode = Convert.ToInt32(checks.Item(0).Attributes.Item(attrNameIdx).Value);
                            // Any unsupported mode falls back to 0.
                            if (speechApiMode != 0 && speechApiMode != 1)
                            {
                                speechApiMode = 0; // サポート外は.NETを使う
                            }
                            break;
                        case "speechVoiceNameOld": // .NET Framework
                            speechVoiceNameOld = checks.Item(0).Attributes.Item(attrNameIdx).Value ?? "";
                            break;
                        case "speechVoiceNameNew": // OneCore
                            speechVoiceNameNew = checks.Item(0).Attributes.Item(attrNameIdx).Value ?? "";
                            break;
                        case "repeatDisplay":
                            repeatDisplayFlg = Convert.ToBoolean(checks.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "repeatDisplayCnt":
                            repeatDisplayCnt = Convert.ToInt32(checks.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        default:
                            break;
                    }
                }

                if (false == titleFlg)
                {
                    rssTitle = FormMain.defaultRssTitle;   // RSS速報着信時の表示文言が未定義の場合はデフォルトのものを表示
                }
                if (false == regularExpressionFlg)
                {
                    regularExpression = FormMain.defaultRegularExpression; // 除外する記事の指定が未定義の場合はデフォルトのものを表示
                }
            }
            catch (Exception)
            {
                DialogResult msgResult;
                if (LocalizationHelper.IsJapanese)
                    msgResult = MessageBox.Show("設定ファイルの読み込みに失敗しました。\n\n<check>タグ内の設定に誤りがあります。\n速報チェック設定内容を初期化し[" + Application.ProductName + "]の起動を続行しますか？",
                                             Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                else
                    msgResult = MessageBox.Show("Failed to load configuration file.\n\nThe setting in the <check> tag is incorrect.\nDo you want to initialize the breaking news check settings and continue starting [" + Application.ProductName + "] ?",
                                             Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (0 == msgResult.CompareTo(DialogResult.Yes))
                {
                    if (File.Exists(Program.settingFile)) File.Copy(Program.settingFile, backupFile, true);
                    // The reset leaves the sound, title and filter values read before the error
                    // unchanged.
                    checkMin = 30;
                    viewSec = 10;
                    startupRssCheckFlg = true;
                    todayOnlyFlg = false;
                    startupSleepFlg = false;
                    startupCnt = 1;
                    startupSleepTime = 10;
                    ErrorShowFlg = true;
                    speechFlg = false;
                    speechApiMode = 0;
                    speechVoiceNameOld = "";
                    speechVoiceNameNew = "";
                    repeatDisplayFlg = false;
                    repeatDisplayCnt = 20;
                }
                else
                {
                    MainForm.notifyIcon1.Visible = false;
                    Application.Exit();
                }
            }


            // RSS設定ファイル読み込み（formList）
            try
            {
                XmlNodeList formLsts = xElement.GetElementsByTagName("formList");
                // <formList> is optional; without it the list window geometry stays at zero.
                if (formLsts.Count > 0)
                {
                    for (int attrNameIdx = 0, l = formLsts.Item(0).Attributes.Count; attrNameIdx < l; attrNameIdx++)
                    {
                        switch (formLsts.Item(0).Attributes.Item(attrNameIdx).Name)
                        {
                            case "left":
                                FormMain.fLstClass.left = Convert.ToInt32(formLsts.Item(0).Attributes.Item(attrNameIdx).Value);
                                break;
                            case "top":
                                FormMain.fLstClass.top = Convert.ToInt32(formLsts.Item(0).Attributes.Item(attrNameIdx).Value);
                                break;
                            case "width":
                                FormMain.fLstClass.width = Convert.ToInt32(formLsts.Item(0).Attributes.Item(attrNameIdx).Value);
                                break;
                            case "height":
                                FormMain.fLstClass.height = Convert.ToInt32(formLsts.Item(0).Attributes.Item(attrNameIdx).Value);
                                break;
                            case "state":
                                FormMain.fLstClass.state = formLsts.Item(0).Attributes.Item(attrNameIdx).Value;
                                break;
                            case "splitX":
                                FormMain.fLstClass.splitX = Convert.ToInt32(formLsts.Item(0).Attributes.Item(attrNameIdx).Value);
                                break;
                            case "splitY":
                                FormMain.fLstClass.splitY = Convert.ToInt32(formLsts.Item(0).Attributes.Item(attrNameIdx).Value);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                DialogResult msgResult;
                if (LocalizationHelper.IsJapanese)
                    msgResult = MessageBox.Show("設定ファイルの読み込みに失敗しました。\n\n<formList>タグ内の設定に誤りがあります。\n画面座標設定内容を初期化し[" + Application.ProductName + "]の起動を続行しますか？",
                                             Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                else
                    msgResult = MessageBox.Show("Failed to load configuration file.\n\nThe settings in the <formList> tag are incorrect.\nDo you want to initialize the screen coordinate settings and continue starting [" + Application.ProductName + "] ?",
                                             Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (0 == msgResult.CompareTo(DialogResult.Yes))
                {
                    if (File.Exists(Program.settingFile)) File.Copy(Program.settingFile, backupFile, true);
                    fLstClass.left = 0;
                    fLstClass.top = 0;
                    fLstClass.width = 0;
                    fLstClass.height = 0;
                    fLstClass.splitX = 0;
                    fLstClass.splitY = 0;
                    fLstClass.state = "";
                }
                else
                {
                    MainForm.notifyIcon1.Visible = false;
                    Application.Exit();
                }
            }


            // RSS設定ファイル読み込み（ticker）
            try
            {
                XmlNodeList tickers = xElement.GetElementsByTagName("ticker");
                for (int attrNameIdx = 0, l = tickers.Item(0).Attributes.Count; attrNameIdx < l; attrNameIdx++)
                {
                    switch (tickers.Item(0).Attributes.Item(attrNameIdx).Name)
                    {
                        case "top":
                            this.Top = Convert.ToInt32(tickers.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "left":
                            this.Left = Convert.ToInt32(tickers.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {
                DialogResult msgResult;
                if (LocalizationHelper.IsJapanese)
                    msgResult = MessageBox.Show("設定ファイルの読み込みに失敗しました。\n\n<ticker>タグ内の設定に誤りがあります。\n字幕座標設定内容を初期化し[" + Application.ProductName + "]の起動を続行しますか？",
                                             Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                else
                    msgResult = MessageBox.Show("Failed to load configuration file.\n\nThere is an error in the settings within the <ticker> tag.\nDo you want to initialize the subtitle coordinate settings and continue launching [" + Application.ProductName + "] ?",
                                             Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (0 == msgResult.CompareTo(DialogResult.Yes))
                {
                    if (File.Exists(Program.settingFile)) File.Copy(Program.settingFile, backupFile, true);
                    // The reset only moves the window back to the top of the screen; a left value
                    // read before the error stays.
                    this.Top = 0;
                }
                else
                {
                    MainForm.notifyIcon1.Visible = false;
                    Application.Exit();
                }
            }


            // RSS設定ファイル読み込み（browser）
            try
            {
                XmlNodeList brs = xElement.GetElementsByTagName("browser");
                for (int attrNameIdx = 0, l = brs.Item(0).Attributes.Count; attrNameIdx < l; attrNameIdx++)
                {
                    switch (brs.Item(0).Attributes.Item(attrNameIdx).Name)
                    {
                        case "pain":
                            // The attribute name pain is the one WriteParameter writes; both must
                            // match.
                            numOfPane = Convert.ToInt32(brs.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "convGmt":
                            convGmtFlg = Convert.ToBoolean(brs.Item(0).Attributes.Item(attrNameIdx).Value);
                            break;
                        case "webBrowser":
                            webBrowserExe = brs.Item(0).Attributes.Item(attrNameIdx).Value;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {
                DialogResult msgResult;
                if (LocalizationHelper.IsJapanese)
                    msgResult = MessageBox.Show("設定ファイルの読み込みに失敗しました。\n\n<browser>タグ内の設定に誤りがあります。\n" + DeleteUnnecessaryCharacters(Properties.Resources.MainMenuSimpleBrowser) + "の設定内容を初期化し[" + Application.ProductName + "]の起動を続行しますか？",
                                             Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                else
                    msgResult = MessageBox.Show("Failed to load configuration file.\n\nThe settings in the <browser> tag are incorrect.\nDo you want to initialize the " + DeleteUnnecessaryCharacters(Properties.Resources.MainMenuSimpleBrowser) + " settings and continue launching[" + Application.ProductName + "] ?",
                                             Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (0 == msgResult.CompareTo(DialogResult.Yes))
                {
                    if (File.Exists(Program.settingFile)) File.Copy(Program.settingFile, backupFile, true);
                    // The reset leaves webBrowserExe as read.
                    convGmtFlg = true;
                    numOfPane = 3;
                }
                else
                {
                    MainForm.notifyIcon1.Visible = false;
                    Application.Exit();
                }
            }

            // ライセンスファイル検証
            // 上位ストアアプリの場合はライセンスチェック不要
            if (!Common.isStoreAplFlg)
            {
                // 試用版制御
                try
                {
                    XmlNodeList licenses = xElement.GetElementsByTagName("license");
                    // A missing <license> element is not an error; the key stays unset and the
                    // trial rules below apply.
                    if (null != licenses && licenses.Count > 0)
                    {
                        // 現在登録さているライセンスキーを取得して復号化できるかチェック
                        for (int attrNameIdx = 0, l = licenses.Item(0).Attributes.Count; attrNameIdx < l; attrNameIdx++)
                        {
                            switch (licenses.Item(0).Attributes.Item(attrNameIdx).Name)
                            {
                                case "cipherKey":
                                    var key = licenses.Item(0).Attributes.Item(attrNameIdx).Value;
                                    // An empty cipherKey moves on to the next attribute instead of
                                    // trying to decrypt.
                                    if (string.IsNullOrEmpty(key)) continue;    // ライセンスキーの登録がなくても継続

                                    string computerName = System.Environment.MachineName ?? "";

                                    try
                                    {
                                        // The key was encrypted with the machine name, so it
                                        // decrypts only under the same machine name; a failure
                                        // leaves the program unlicensed.
                                        Common.licenseKey = ClassEncrypt.DecryptString(key, computerName);
                                    }
                                    catch
                                    {
                                        Common.licenseKey = null;   // 登録ライセンスキーなしとして処理
                                    }
                                    break;

                                case "computerName":
                                    Common.computerName = licenses.Item(0).Attributes.Item(attrNameIdx).Value;
                                    break;

                                case "userName":
                                    Common.userName = licenses.Item(0).Attributes.Item(attrNameIdx).Value;
                                    break;

                                case "startDate":
                                    Common.startDate = licenses.Item(0).Attributes.Item(attrNameIdx).Value;
                                    break;

                                default:
                                    break;
                            }
                        }
                    }

                    // ライセンスキーローカル復元不可の場合は体験版と判定
                    if (string.IsNullOrEmpty(Common.licenseKey))
                    {
                        // 体験期間終了判定
                        if (!string.IsNullOrEmpty(Common.startDate))
                        {
                            // The trial is expired when today is later than the start date plus 30
                            // days, so the 30th day after the start still counts. A start date
                            // that does not parse is not marked expired here, and a missing one is
                            // set to today.
                            if (DateTime.TryParse(Common.startDate, out var start))
                            {
                                DateTime expireDate = start.AddDays(30);
                                if (DateTime.Today > expireDate)
                                {
                                    Common.isTrialExpired = true;
                                }
                            }
                        }
                        else
                        {
                            // システム利用開始日の登録が何故か無い場合は、「本日」でシステム利用開始とする
                            Common.startDate = DateTime.Today.ToString("yyyy/MM/dd");
                        }

                        // 未登録時はこの場で登録する
                        Common.computerName = System.Environment.MachineName;
                        // For an unlicensed program the saved computer and user names are replaced
                        // with the current ones, which WriteParameter writes back.
                        Common.userName = System.Environment.UserName;
                    }
                }
                catch (Exception)
                {
                    // ライセンスキーの検証に失敗したら未登録として処理
                    Common.licenseKey = null;

                    // 情報は再登録しておく
                    Common.startDate = DateTime.Today.ToString("yyyy/MM/dd");
                    // Any failure in license handling leaves the program unlicensed with a fresh
                    // start date of today.
                    Common.computerName = System.Environment.MachineName;
                    Common.userName = System.Environment.UserName;
                }
            }
        }

        /// <summary>
        /// 各変数値を Program.settingFileの xml に格納する。
        /// FormMainが持っている変数値にアクセスして書き込むので、xml読み込み以外にも使用する。
        /// パラメータ変数値はすでに書き換え済みのものを呼び出すので、
        /// ここの保存実行の呼び出しもとで更新しておいたほうがいい。
        /// </summary>
        public static void SaveSettings()
        {
            // The null-conditional call makes this a no-op before the main form exists.
            MainForm?.WriteParameter();
        }

        /// <summary>
        /// 設定ファイルに書き込み
        /// </summary>
        private void WriteParameter()
        {
            // Builds a new XML document from the current static values and saves it over the
            // settings file, so any element or attribute this method does not write is lost.
            // Element and attribute names mirror what ReadParameter reads.
            try
            {
                // XMLファイルにツリー書き込み
                var doc = new XmlDocument();

                // ルートエレメントを作る
                var nodeSetting = doc.CreateElement("setting");
                doc.AppendChild(nodeSetting);

                // RSS項目一覧ツリーを作る
                var nodeItems = doc.CreateElement("items");

                for (int idx = 0; idx < rssItemsMax; idx++)
                {
                    // Feeds are written up to the first null URI, the same end marker the reader
                    // and the checker use.
                    if (null == rssItems[idx, 1]) break; // uri指定がなかったらnull...

                    XmlNode nodeRss = doc.CreateElement("rss");

                    // Empty title, user and password are left out rather than written empty; the
                    // check flag is written for every feed.
                    if (null != rssItems[idx, 0] && "" != rssItems[idx, 0])     // title
                    {
                        XmlAttribute attrRssTitle = doc.CreateAttribute("title");
                        attrRssTitle.Value = rssItems[idx, 0];
                        nodeRss.Attributes.Append(attrRssTitle);
                    }

                    if (null != rssItems[idx, 1] && "" != rssItems[idx, 1])     // uri
                    {
                        XmlAttribute attrUri = doc.CreateAttribute("uri");
                        attrUri.Value = rssItems[idx, 1];
                        nodeRss.Attributes.Append(attrUri);
                    }

                    if (null != rssItems[idx, 2] && "" != rssItems[idx, 2])     // user
                    {
                        XmlAttribute attrUser = doc.CreateAttribute("user");
                        attrUser.Value = rssItems[idx, 2];
                        nodeRss.Attributes.Append(attrUser);
                    }

                    if (null != rssItems[idx, 3] && "" != rssItems[idx, 3])     // pass
                    {
                        XmlAttribute attrPass = doc.CreateAttribute("pass");
                        // The password is stored encrypted by ClassEncrypt under the same key
                        // string ReadParameter decrypts with.
                        attrPass.Value = ClassEncrypt.EncryptString(rssItems[idx, 3], "rss");
                        nodeRss.Attributes.Append(attrPass);
                    }

                    XmlAttribute attrCheck = doc.CreateAttribute("check");  // check
                    // Convert.ToString writes True or False, which Convert.ToBoolean reads back.
                    attrCheck.Value = Convert.ToString(rssItemsCheck[idx]);
                    nodeRss.Attributes.Append(attrCheck);

                    nodeItems.AppendChild(nodeRss);
                }

                nodeSetting.AppendChild(nodeItems);

                // View種別ツリーを作る
                var node = doc.CreateElement("view");

                XmlAttribute attrLanguage = doc.CreateAttribute("language");   // language
                attrLanguage.Value = Program.language;
                node.Attributes.Append(attrLanguage);

                XmlAttribute attrViewType = doc.CreateAttribute("type");   // type
                attrViewType.Value = FormMain.viewMsgType.ToString();
                node.Attributes.Append(attrViewType);

                XmlAttribute attrEllipsisCharacter = doc.CreateAttribute("ellipsisCharacter");    // 字幕表示の表記
                attrEllipsisCharacter.Value = FormMain.ellipsisCharacterType.ToString();
                node.Attributes.Append(attrEllipsisCharacter);

                XmlAttribute attrScroll = doc.CreateAttribute("scroll");    // scroll
                attrScroll.Value = FormMain.scrollFlg.ToString();
                node.Attributes.Append(attrScroll);

                XmlAttribute attrScrollSpeed = doc.CreateAttribute("scrollSpeed");    // scroll
                attrScrollSpeed.Value = FormMain.scrollSpeed.ToString();
                node.Attributes.Append(attrScrollSpeed);

                XmlAttribute attrViewToolTip = doc.CreateAttribute("viewToolTip"); // viewToolTip
                attrViewToolTip.Value = FormMain.viewToolTip.ToString();
                node.Attributes.Append(attrViewToolTip);

                nodeSetting.AppendChild(node);

                // font select情報ツリーを作る
                node = doc.CreateElement("font");

                XmlAttribute attrFontName = doc.CreateAttribute("name");   // name
                attrFontName.Value = FormMain.fontName;
                node.Attributes.Append(attrFontName);

                XmlAttribute attrFontSize = doc.CreateAttribute("size");   // size
                // fontSize is written with the current culture's decimal separator and read back
                // by Convert.ToSingle under the current culture.
                attrFontSize.Value = FormMain.fontSize.ToString();
                node.Attributes.Append(attrFontSize);

                XmlAttribute attrFontBold = doc.CreateAttribute("bold");   // bold
                attrFontBold.Value = FormMain.fontBold.ToString();
                node.Attributes.Append(attrFontBold);

                XmlAttribute attrFontItalic = doc.CreateAttribute("italic");   // italic
                attrFontItalic.Value = FormMain.fontItalic.ToString();
                node.Attributes.Append(attrFontItalic);

                XmlAttribute attrFontColor = doc.CreateAttribute("color");   // color
                // For a color built from ARGB values, Color.Name is its eight-digit hex string.
                // That is the form ReadParameter parses with HexToInt when the name is not a known
                // color.
                attrFontColor.Value = FormMain.fontColor.Name;
                node.Attributes.Append(attrFontColor);

                XmlAttribute attrFuchiFlg = doc.CreateAttribute("fuchi");  // fuchi
                attrFuchiFlg.Value = FormMain.fuchiFlg.ToString();
                node.Attributes.Append(attrFuchiFlg);

                XmlAttribute attrFuchiSize = doc.CreateAttribute("fuchiSize");  // fuchiSize
                attrFuchiSize.Value = FormMain.fuchiSize.ToString();
                node.Attributes.Append(attrFuchiSize);

                XmlAttribute attrFuchiColor = doc.CreateAttribute("fuchiColor");   // color
                attrFuchiColor.Value = FormMain.fuchiColor.Name;
                node.Attributes.Append(attrFuchiColor);

                XmlAttribute attrAntiAliaFlg = doc.CreateAttribute("antiAlia");  // antiAliaFlg
                attrAntiAliaFlg.Value = FormMain.antiAliaFlg.ToString();
                node.Attributes.Append(attrAntiAliaFlg);

                nodeSetting.AppendChild(node);

                // Application select情報ツリーを作る
                node = doc.CreateElement("application");

                XmlAttribute attrUse = doc.CreateAttribute("use");   // 外部アプリケーションの使用フラグ
                attrUse.Value = FormMain.aplFlg.ToString();
                node.Attributes.Append(attrUse);

                XmlAttribute attrHide = doc.CreateAttribute("hide");   // 外部アプリケーションの表示を隠すフラグ
                attrHide.Value = FormMain.aplHideFlg.ToString();
                node.Attributes.Append(attrHide);

                XmlAttribute attrFile = doc.CreateAttribute("file");   // 外部アプリケーションのファイル
                attrFile.Value = FormMain.aplFile;
                node.Attributes.Append(attrFile);

                XmlAttribute attrArgument = doc.CreateAttribute("argument");   // 外部アプリケーションのパラメータ
                attrArgument.Value = FormMain.aplArg;
                node.Attributes.Append(attrArgument);

                nodeSetting.AppendChild(node);

                // check情報ツリーを作る
                node = doc.CreateElement("check");

                XmlAttribute attrMinutes = doc.CreateAttribute("minutes"); // RSSチェック間隔
                attrMinutes.Value = FormMain.checkMin.ToString();
                node.Attributes.Append(attrMinutes);

                XmlAttribute attrViewSecond = doc.CreateAttribute("viewSecond"); // 速報表示秒数
                attrViewSecond.Value = FormMain.viewSec.ToString();
                node.Attributes.Append(attrViewSecond);

                XmlAttribute attrStartup = doc.CreateAttribute("startup");   // 起動時RSS巡回チェック開始
                attrStartup.Value = FormMain.startupRssCheckFlg.ToString();
                node.Attributes.Append(attrStartup);

                XmlAttribute attrTodayOnly = doc.CreateAttribute("todayOnly");   // 当日のみRSS表示
                attrTodayOnly.Value = FormMain.todayOnlyFlg.ToString();
                node.Attributes.Append(attrTodayOnly);

                XmlAttribute attrStartupCnt = doc.CreateAttribute("startupCnt");   // 起動時RSS巡回設定の表示件数
                attrStartupCnt.Value = FormMain.startupCnt.ToString();
                node.Attributes.Append(attrStartupCnt);

                XmlAttribute attrStartupSleep = doc.CreateAttribute("startupSleep");   // 起動時に強制的に待ち合わせをする機能
                attrStartupSleep.Value = FormMain.startupSleepFlg.ToString();
                node.Attributes.Append(attrStartupSleep);

                XmlAttribute attrStartupSleepTime = doc.CreateAttribute("startupSleepTime");   // 起動時に強制的に待ち合わせをする機能でスリープを入れる秒数
                attrStartupSleepTime.Value = FormMain.startupSleepTime.ToString();
                node.Attributes.Append(attrStartupSleepTime);

                XmlAttribute attrErrorShow = doc.CreateAttribute("errorShow");
                attrErrorShow.Value = FormMain.ErrorShowFlg.ToString();
                node.Attributes.Append(attrErrorShow);

                XmlAttribute attrSound = doc.CreateAttribute("sound");
                attrSound.Value = FormMain.soundFlg.ToString();
                node.Attributes.Append(attrSound);

                // An empty sound file name is left out, and ReadParameter then keeps its empty
                // default.
                if ("" != FormMain.soundFile)
                {
                    XmlAttribute attrSoundFile = doc.CreateAttribute("soundFile");
                    attrSoundFile.Value = FormMain.soundFile;
                    node.Attributes.Append(attrSoundFile);
                }

                XmlAttribute attrTitle = doc.CreateAttribute("title"); // 速報文言
                attrTitle.Value = FormMain.rssTitle;
                node.Attributes.Append(attrTitle);

                XmlAttribute attrRegularExpression = doc.CreateAttribute("regularExpression"); // 除外文字列
                attrRegularExpression.Value = FormMain.regularExpression;
                node.Attributes.Append(attrRegularExpression);

                XmlAttribute attrSpeech = doc.CreateAttribute("speech"); // 速報発声
                attrSpeech.Value = FormMain.speechFlg.ToString();
                node.Attributes.Append(attrSpeech);

                // スピーチAPI 0:.NET 1:OneCore
                XmlAttribute attrSpeechApiMode = doc.CreateAttribute("speechApiMode");
                attrSpeechApiMode.Value = FormMain.speechApiMode.ToString();
                node.Attributes.Append(attrSpeechApiMode);

                XmlAttribute attrSpeechVoiceNameOld = doc.CreateAttribute("speechVoiceNameOld");
                attrSpeechVoiceNameOld.Value = FormMain.speechVoiceNameOld ?? "";
                node.Attributes.Append(attrSpeechVoiceNameOld);

                XmlAttribute attrSpeechVoiceNameNew = doc.CreateAttribute("speechVoiceNameNew");
                attrSpeechVoiceNameNew.Value = FormMain.speechVoiceNameNew ?? "";
                node.Attributes.Append(attrSpeechVoiceNameNew);

                XmlAttribute attrRepeatDisplay = doc.CreateAttribute("repeatDisplay"); // 再表示
                attrRepeatDisplay.Value = FormMain.repeatDisplayFlg.ToString();
                node.Attributes.Append(attrRepeatDisplay);

                XmlAttribute attrRepeatDisplayCnt = doc.CreateAttribute("repeatDisplayCnt"); // 再表示回数
                attrRepeatDisplayCnt.Value = FormMain.repeatDisplayCnt.ToString();
                node.Attributes.Append(attrRepeatDisplayCnt);

                nodeSetting.AppendChild(node);

                // formListツリーを作る
                if (fLstClass.state != "" && fLstClass.state != null)
                {
                    // Written only when the list window has stored a state, so nothing is written
                    // while the state is empty.
                    node = doc.CreateElement("formList");

                    XmlAttribute attrFormLeft = doc.CreateAttribute("left");
                    XmlAttribute attrFormTop = doc.CreateAttribute("top");
                    XmlAttribute attrFormWidth = doc.CreateAttribute("width");
                    XmlAttribute attrFormHeight = doc.CreateAttribute("height");
                    XmlAttribute attrFormState = doc.CreateAttribute("state");
                    XmlAttribute attrSplitX = doc.CreateAttribute("splitX");
                    XmlAttribute attrSplitY = doc.CreateAttribute("splitY");

                    attrFormLeft.Value = fLstClass.left.ToString();
                    attrFormTop.Value = fLstClass.top.ToString();
                    attrFormWidth.Value = fLstClass.width.ToString();
                    attrFormHeight.Value = fLstClass.height.ToString();
                    attrFormState.Value = fLstClass.state;
                    attrSplitX.Value = fLstClass.splitX.ToString();
                    attrSplitY.Value = fLstClass.splitY.ToString();
                    node.Attributes.Append(attrFormLeft);
                    node.Attributes.Append(attrFormTop);
                    node.Attributes.Append(attrFormWidth);
                    node.Attributes.Append(attrFormHeight);
                    node.Attributes.Append(attrFormState);
                    node.Attributes.Append(attrSplitX);
                    node.Attributes.Append(attrSplitY);
                    nodeSetting.AppendChild(node);
                }

                // ticker情報ツリーを作る
                node = doc.CreateElement("ticker");

                XmlAttribute attrTop = doc.CreateAttribute("top");   // ティッカーTop位置
                // The ticker position saved is the window's live position at the time of writing.
                attrTop.Value = this.Top.ToString();
                node.Attributes.Append(attrTop);

                XmlAttribute attrLeft = doc.CreateAttribute("left"); // ティッカーLeft位置
                attrLeft.Value = this.Left.ToString();
                node.Attributes.Append(attrLeft);

                XmlAttribute attrWidth = doc.CreateAttribute("width"); // ティッカー幅
                attrWidth.Value = this.Width.ToString();
                node.Attributes.Append(attrWidth);

                nodeSetting.AppendChild(node);

                // 簡易ブラウザ情報ツリーを作る
                node = doc.CreateElement("browser");

                // An out-of-range pane count is corrected to 3 in the static as well as in the
                // file.
                if (FormMain.numOfPane < 2 || FormMain.numOfPane > 3) numOfPane = 3;
                XmlAttribute attrNumOfPane = doc.CreateAttribute("pain"); // ウインドウペイン数
                attrNumOfPane.Value = FormMain.numOfPane.ToString();
                node.Attributes.Append(attrNumOfPane);

                XmlAttribute attrConvGmt = doc.CreateAttribute("convGmt"); // GMT変換
                attrConvGmt.Value = FormMain.convGmtFlg.ToString();
                node.Attributes.Append(attrConvGmt);

                XmlAttribute attrWebBrowserExe = doc.CreateAttribute("webBrowser"); // Webブラウザ
                attrWebBrowserExe.Value = FormMain.webBrowserExe;
                node.Attributes.Append(attrWebBrowserExe);

                nodeSetting.AppendChild(node);

                // ライセンスキー登録ツリーを作る
                //      ライセンスキーの暗号化は、パソコン名で可逆暗号化する。
                //      ただし、パソコン名を変更した場合、
                //      キーファイルが不正と判定されるので注意する
                if (!Common.isStoreAplFlg)
                {
                    node = doc.CreateElement("license");

                    XmlAttribute attrCipherKey = doc.CreateAttribute("cipherKey");  // ライセンスキー
                    string computerName = System.Environment.MachineName ?? "";
                    // Without a key the attribute is written empty, which ReadParameter skips.
                    if (string.IsNullOrEmpty(Common.licenseKey))
                    {
                        attrCipherKey.Value = "";
                    }
                    else
                    {
                        // Encrypted with the current machine name, the key ReadParameter tries on
                        // the next start.
                        attrCipherKey.Value = ClassEncrypt.EncryptString(Common.licenseKey, computerName);
                    }
                    node.Attributes.Append(attrCipherKey);

                    XmlAttribute attrComputerName = doc.CreateAttribute("computerName");  // パソコン名
                    attrComputerName.Value = Common.computerName ?? "";
                    node.Attributes.Append(attrComputerName);

                    XmlAttribute attrUserName = doc.CreateAttribute("userName");  // ユーザー名
                    attrUserName.Value = Common.userName ?? "";
                    node.Attributes.Append(attrUserName);

                    XmlAttribute attrStartDate = doc.CreateAttribute("startDate");  // 利用開始日記録
                    // A missing start date is written as today.
                    attrStartDate.Value = Common.startDate ?? DateTime.Today.ToString("yyyy/MM/dd");
                    node.Attributes.Append(attrStartDate);

                    nodeSetting.AppendChild(node);
                }

                // XmlDocumentをファイルに保存する
                doc.Save(Program.settingFile);
            }
            catch (Exception ex)
            {
                // A failure, including a failed save, is only reported; nothing is retried.
                if (LocalizationHelper.IsJapanese)
                    MessageBox.Show("設定の保存処理で失敗しました。\r\n" + ex.Message,
                                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show("Failed to save settings.\r\n" + ex.Message,
                                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Webページを指すURLかどうか判定する
        /// </summary>
        /// <param name="url">URL</param>
        /// <returns>http又はhttpsのURLかどうか</returns>
        private static bool IsWebUrl(string url)
        {
            // Accepts only absolute http and https URLs, so an empty link, a relative path or any
            // other scheme opens nothing.
            return Uri.TryCreate(url, UriKind.Absolute, out var uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// 記事閲覧用のブラウザ開き処理
        /// </summary>
        private void openWebBrowser(string url)
        {
            // Checked before any launch, so only web links reach the browser or the shell.
            if (!IsWebUrl(url)) return;

            try
            {
                // Picks the launcher from webBrowserExe; the keyword match is exact and
                // case-sensitive after trimming.
                switch (webBrowserExe.Trim())
                {
                    case "":        // 既定のブラウザ
                        // UseShellExecute lets the shell open the URL with the default handler for
                        // its scheme.
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { UseShellExecute = true, FileName = url });
                        break;

                    case "chrome":  // Google Chromeを検出してOpen
                        // Fixed install path; if the browser is installed elsewhere the start
                        // throws and the catch opens the settings.
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                        {
                            FileName = System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Google\\Chrome\\Application\\chrome.exe",
                            Arguments = QuoteArgument(url)
                        });
                        break;

                    case "edge":    // Microsoft Edgeを検出してOpen
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                        {
                            FileName = System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + "\\Microsoft\\Edge\\Application\\msedge.exe",
                            Arguments = QuoteArgument(url)
                        });
                        break;

                    default:        // ユーザが指定したWebブラウザを使用する
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                        {
                            FileName = webBrowserExe.Trim(),
                            Arguments = QuoteArgument(url)
                        });
                        break;
                }
            }
            catch (Exception ex)
            {
                if (LocalizationHelper.IsJapanese)
                    MessageBox.Show("指定したWebブラウザを開けませんでした。\n設定を見直して下さい。\n\n" + ex.Message,
                                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show("The specified web browser could not be opened.\nPlease review your settings.\n\n" + ex.Message,
                                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Opens the settings window on the browser tab, found by comparing tab text with
                // the localized resource; nothing opens if a settings window already exists.
                if (frmSet == null || frmSet.IsDisposed)
                {
                    frmSet = new FormSetting();
                    for (int i = 0; i < frmSet.tabControl1.TabPages.Count; i++)
                    {
                        if (frmSet.tabControl1.TabPages[i].Text.Equals(Properties.Resources.SettingTabBrowser))
                        {
                            frmSet.tabControl1.SelectedIndex = i;
                            break;
                        }
                    }
                    frmSet.Show();
                }
            }
        }


        /// <summary>
        /// 表示中の記事を開く（左クリック）、記事をスキップする（中クリック）
        /// </summary>
        private void FormMain_Click(object sender, EventArgs e)
        {
            // The button recorded by the last press or release decides what the click does.
            switch (this.mouseBtn)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // A left click that ended a drag only moves the window.
                    if (false == this.mouseIsDrag)
                    {
                        openWebBrowser(viewRssUri);    // 外部ブラウザでWebページ表示

                        // The window is hidden after the link opens; the worker still holds the
                        // item for the rest of viewSec.
                        this.Visible = false;
                        if (true == speechFlg)
                        {
                            ClassTextToSpeech.Stop();  // 速報発声中の場合は発声を止める
                        }
                        break;
                    }
                    break;

                case System.Windows.Forms.MouseButtons.Middle:
                    // 記事スキップ
                    skipRefAndViewFlg = true;
                    // Nulling the shared paintMessage stops ShowRssMessage's loops on the worker,
                    // the skip flag ends the feed loop, and FrmRefresh hides the window directly
                    // on the UI thread.
                    paintMessage = null;
                    FrmRefresh();                   // 表示抜ける
                    if (true == speechFlg)
                    {
                        ClassTextToSpeech.Stop();  // 速報発声中の場合は発声を止める
                    }
                    break;
            }
        }

        private void FormMain_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the ticker opens the list window, as the tray double-click does.
            簡易ブラウザBToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// フォーム上でマウスが押下された時の処理
        /// （フォームを移動する準備をする
        /// </summary>
        private void FormMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Recorded for every button so the Click handler can tell left from middle.
            this.mouseBtn = e.Button;

            // 左 ボタンが押下された時
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // マウスダウンの位置を格納
                mouseDownPoint = new Point(e.X, e.Y);

                // マウスダウンフラグをtrueにする
                mouseIsDown = true;
            }

            // Each press restarts the move count that delays dragging.
            moveCnt = 0;
        }

        /// <summary>
        /// フォーム上でマウスが移動した時の処理
        /// （フォームを移動する
        /// </summary>
        private void FormMain_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging needs the left button held since a left press on this window.
            if (mouseIsDown && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                moveCnt++;
                // The first 10 move events after a press are ignored.
                if (moveCnt > 10)
                {
                    // フォームの位置を移動する
                    this.Top = this.Top + (e.Y - this.mouseDownPoint.Y);
                    // Moves the window by the mouse's offset from the press point; because the
                    // window follows the cursor, the offset stays small.
                    this.Left = this.Left + (e.X - this.mouseDownPoint.X);

                    if (mouseIsDown)
                    {
                        // Comparing the X+Y sum with the last step marks the drag as real only
                        // when the position changed.
                        if (this.mousePointBk != e.X + e.Y)
                        {
                            this.mouseIsDrag = true;
                            this.Cursor = Cursors.NoMove2D;
                            // Red becomes the transparent color during a drag, so the dark
                            // background, which is normally transparent, shows the window's
                            // extent.
                            this.TransparencyKey = Color.Red;
                        }
                        this.mousePointBk = e.X + e.Y;
                    }
                }
            }
            else
            {
                // Any move without a left drag restores the hand cursor and makes the background
                // transparent again.
                this.Cursor = Cursors.Hand;
                this.TransparencyKey = this.BackColor;
            }
        }

        /// <summary>
        /// フォーム上でマウスボタンが離された時の処理
        /// （ドラッグ情報のリセット）
        /// </summary>
        private void FormMain_MouseUp(object sender, MouseEventArgs e)
        {
            // Click fires after this, so the button stored here is the one FormMain_Click reads.
            this.mouseBtn = e.Button;

            // 左 ボタンが押下された時
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // マウスダウンフラグを下げる
                this.mouseIsDown = false;
                this.mouseIsDrag = false;
            }

            moveCnt = 0;

            // The menu texts are refreshed on each release, so the context menu opened by a right
            // release shows the current language.
            changeLanguage();
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // SystemEvents is static and holds the handler, so it is detached before the form goes
            // away.
            Microsoft.Win32.SystemEvents.PowerModeChanged -= OnPowerModeChanged;
            // Settings, including the ticker position, are saved on every close.
            WriteParameter();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            MainForm.notifyIcon1.Icon = normalIcon;

            // Resume times are recorded from here on for IsResumedFromSleep.
            Microsoft.Win32.SystemEvents.PowerModeChanged += OnPowerModeChanged;

            // 状態変数の初期化
            rssItems = new string[rssItemsMax, 4];                //RSS情報（サイト名,RSS,ユーザ情報）
            // All tables are allocated before ReadParameter, which writes the feed list into them.
            rssItemsCheck = new bool[rssItemsMax];
            saveItems = new string[rssItemsMax, itemMax, 3];
            historyItem = new string[historyItemsMax, 5];        //RSS着信した記事項目の履歴

            // 登録したRssを読み込む
            ReadParameter();
            // An exit asked for there hides the tray icon. Nothing more may run: under Mono the
            // DoEvents below would swallow the quit that Application.Exit posted.
            if (MainForm.notifyIcon1.Visible == false) return;

            // Textを発声用に音声を読み込んでおきます
            ClassTextToSpeech.InitializeSynthesizer();

            // 起動時の言語切替
            changeLanguage();

            // 試用版終了を判定する
            // 使用開始から体験期間が終了後はライセンスキーが登録されていないと閉じる
            if (!Common.isStoreAplFlg)
            {
                // 体験期間終了判定
                if (Common.isTrialExpired && string.IsNullOrEmpty(Common.licenseKey))
                {
                    // Shown only when the trial has expired and no license key was restored;
                    // anything other than a completed registration ends the program.
                    string message;
                    if (LocalizationHelper.IsJapanese)
                        message = "試用期間（30日間）が終了しました。\n" + "引き続きご利用いただくには、ライセンスキーを登録してください。\n\nライセンス登録画面を開きますか？";
                    else
                        message = "The trial period (30 days) has ended.\n" + "To continue using the application, please register a license key.\n\nWould you like to open the license registration screen?";

                    if (MessageBox.Show(message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // ライセンス登録画面を開く
                        var regForm = new FormLicenseRegistration();
                        // Both the OK result and IsRegistered are needed; otherwise the program
                        // exits.
                        if (regForm.ShowDialog() == DialogResult.OK && regForm.IsRegistered)
                        {
                            // 正式登録済み → 本セッションの情報を更新
                            Common.isTrialExpired = false;
                            // 設定ファイルへ保存
                            WriteParameter();
                        }
                        else
                        {
                            // 未登録のままキャンセル → アプリ終了
                            MainForm.notifyIcon1.Visible = false;
                            Application.Exit();
                            return;
                        }
                    }
                    else
                    {
                        // ユーザーが「No」を選んだ場合もアプリ終了
                        MainForm.notifyIcon1.Visible = false;
                        Application.Exit();
                        return;
                    }
                }
            }

            Application.DoEvents();

            // 各種送信開始
            FormMain.chThread = new Thread(new ThreadStart(RssCheckThread));
            // A background thread at lowest priority, so it neither keeps the process alive nor
            // competes with the UI thread.
            FormMain.chThread.IsBackground = true;
            FormMain.chThread.Priority = ThreadPriority.Lowest;
            FormMain.chThread.Start();
        }

        /// <summary>
        /// 描画する表示メッセージ
        /// </summary>
        public static string paintMessage = null;
        /// <summary>
        /// Repairs broken font settings before drawing, then draws through FormMain_PaintCore and
        /// swallows any exception from it, so a bad font or color does not end painting with an
        /// error.
        /// </summary>
        private void FormMain_Paint(object sender, PaintEventArgs e)
        {
                // フォント一つもない場合の対策
                if (string.IsNullOrWhiteSpace(fontName))
                {
                    // それでもフォントが無い環境はOSインストールから始めたほうがいい気もする
                    fontName = "Meiryo UI";
                }

                // フォントサイズが完全破綻している場合の対策
                if (fontSize <= 0)
                {
                    fontSize = 24;
                }

            try
            {
                FormMain_PaintCore(e);
            }
            catch
            {
            }
        }

            /// <summary>
            /// IsResumedFromSleep reports true for 60 seconds after an OS resume; before any resume
            /// the difference from DateTime.MinValue is huge, so it reports false.
            /// </summary>
            private const int SleepResumeSuppressionSeconds = 60;

            private static DateTime _lastResumeTime = DateTime.MinValue;

            public static bool IsResumedFromSleep =>
                (DateTime.Now - _lastResumeTime).TotalSeconds < SleepResumeSuppressionSeconds;

            /// <summary>
            /// OSのレジューム発生時処理
            /// </summary>
            private static void OnPowerModeChanged(object sender, PowerModeChangedEventArgs e)
            {
                // Only Resume events are recorded; suspend and status changes are ignored.
                if (e.Mode == PowerModes.Resume)
                {
                    _lastResumeTime = DateTime.Now;
                }
            }

        private void FormMain_PaintCore(PaintEventArgs e)
        {
            // Draws paintMessage and resizes the window on each paint: width to the primary
            // screen, height to the measured text height in ellipsis mode and otherwise to the
            // screen height. The outline is drawn first as shifted copies in the outline color,
            // then the text on top.
            var g = e.Graphics;

            FontStyle fontStyle = FontStyle.Regular;
            if (fontBold) fontStyle |= FontStyle.Bold;
            if (fontItalic) fontStyle |= FontStyle.Italic;

            // Font and brushes are created and disposed on every paint, so setting changes take
            // effect at the next repaint.
            using (Font font = new Font(fontName, fontSize, fontStyle))
            using (Brush textBrush = new SolidBrush(fontColor))
            using (Brush fuchiBrush = new SolidBrush(fuchiColor))
            {
                string text = paintMessage ?? string.Empty;

                // TextRenderer measures the text, and labelDummy carries that size so FrmRefresh
                // can use its width as the scroll length.
                var textSize = System.Windows.Forms.TextRenderer.MeasureText(g, text, font);

                // ダミーラベル更新
                labelDummy.Visible = false;
                // AutoSize is turned off so the measured size assigned next is kept.
                labelDummy.AutoSize = false;
                labelDummy.Font = font;
                labelDummy.Size = textSize;
                labelDummy.Text = text;

                // ウィンドウサイズ・描画位置を算出
                float x, y;
                // x is worked out against the window width before this paint resizes it. Text
                // wider than that width divided by 1.1 starts at the left edge; narrower text is
                // centred after a 10 percent widening unless scrolling, which starts at 0.
                // Example: width 1920 and text 1000 give x = (1920 - 1100) / 2 = 410.
                if (labelDummy.Width * 1.1 > this.Width)
                {
                    x = 0; y = 0;
                }
                else
                {
                    x = scrollFlg ? 0 : (this.Width - labelDummy.Width * 1.1f) / 2f;
                    y = 0;
                }

                float width = Screen.PrimaryScreen.Bounds.Width;
                // Only ellipsis mode limits the height to one measured text height; otherwise the
                // window is as tall as the primary screen.
                float height = ellipsisCharacterType == 2
                    ? labelDummy.Height
                    : Screen.PrimaryScreen.Bounds.Height;

                this.Width = (int)width;
                this.Height = (int)height;

                // SingleBitPerPixel draws without smoothing, which keeps hard edges against the
                // transparency key.
                e.Graphics.TextRenderingHint = antiAliaFlg
                    ? TextRenderingHint.AntiAlias
                    : TextRenderingHint.SingleBitPerPixel;

                StringFormat format = null;
                try
                {
                    // 省略表示設定
                    if (ellipsisCharacterType == 2)
                    {
                        // EllipsisCharacter cuts the text at a character and appends an ellipsis
                        // when it does not fit the rectangle.
                        format = new StringFormat { Trimming = StringTrimming.EllipsisCharacter };
                    }

                    // 縁取り描画
                    if (fuchiFlg)
                    {
                        // Outline copies are drawn at every offset from 1 to 2×fuchiSize−1 on each
                        // axis, in all four diagonal directions. Example: fuchiSize 2 gives
                        // offsets 1 to 3, nine pairs and 36 extra draws; 1 gives four; 0 or less
                        // gives none.
                        for (float dx = 1; dx < fuchiSize * 2; dx++)
                            for (float dy = 1; dy < fuchiSize * 2; dy++)
                            {
                                // 斜め4方向に描画
                                if (ellipsisCharacterType == 2)
                                {
                                    // The outline uses the same trimming as the body text, so both
                                    // are cut at the same place.
                                    g.DrawString(text, font, fuchiBrush, new RectangleF(x - dx, y - dy, width, height), format);
                                    g.DrawString(text, font, fuchiBrush, new RectangleF(x - dx, y + dy, width, height), format);
                                    g.DrawString(text, font, fuchiBrush, new RectangleF(x + dx, y - dy, width, height), format);
                                    g.DrawString(text, font, fuchiBrush, new RectangleF(x + dx, y + dy, width, height), format);
                                }
                                else
                                {
                                    g.DrawString(text, font, fuchiBrush, new RectangleF(x - dx, y - dy, width, height));
                                    g.DrawString(text, font, fuchiBrush, new RectangleF(x - dx, y + dy, width, height));
                                    g.DrawString(text, font, fuchiBrush, new RectangleF(x + dx, y - dy, width, height));
                                    g.DrawString(text, font, fuchiBrush, new RectangleF(x + dx, y + dy, width, height));
                                }
                            }
                    }

                    // 本文描画
                    if (ellipsisCharacterType == 2)
                        g.DrawString(text, font, textBrush, new RectangleF(x, y, width, height), format);
                    else
                        g.DrawString(text, font, textBrush, new RectangleF(x, y, width, height));
                }
                finally
                {
                    // Fontは using で、StringFormatは安全に Dispose
                    format?.Dispose();
                }
            }
        }

        private void 簡易ブラウザBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one list window exists at a time; while it is open this menu does nothing,
                // not even bring it forward.
                if (frmList == null || frmList.IsDisposed)
                {
                    frmList = new FormList(this);
                    frmList.Show();
                    frmList.Activate();
                }
            }
            catch (Exception ex)
            {
                if (LocalizationHelper.IsJapanese)
                    MessageBox.Show("記事一覧の表示に失敗しました。\n\n" + ex.Message,
                                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show("Failed to display the article list.\n\n" + ex.Message,
                                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void 更新チェックRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The wait loop on the worker picks this up within about 100 ms.
            refreshNowFlg = true;
        }

        private void 設定SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the current headline before the settings window opens: the skip flag stops the
            // feed loop and the null message stops the hold.
            skipRefAndViewFlg = true;
            paintMessage = null;
            FrmRefresh();
            if (true == speechFlg)
            {
                ClassTextToSpeech.Stop();       // ←ここに来て見たら指定された速報を読んでないヒトが居るかもしれないので前の発声を止める
            }

            if (null == frmSet || frmSet.IsDisposed)
            {
                frmSet = new FormSetting();
            }
            // A settings window already opened modelessly after a browser error is brought
            // forward; otherwise the window runs modally.
            if (frmSet.Visible)
            {
                frmSet.Activate();
            }
            else
            {
                frmSet.ShowDialog();
            }
        }

        private void ヘルプHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 言語に応じたヘルプを開く
            string helpUrl = null;
            // The help page is chosen by the current UI language and opened by the shell.
            if (LocalizationHelper.IsJapanese)
            {
                helpUrl = @"https://www.lormeria.example/help/rssnewsflash/ja/";
            }
            else
            {
                helpUrl = @"https://www.lormeria.example/help/rssnewsflash/en/";
            }

            // ブラウザでヘルプを開く
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { UseShellExecute = true, FileName = helpUrl });
        }

        private void ライセンス登録LToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var regForm = new FormLicenseRegistration();
            // On success the expiry flag is cleared and the key is saved at once.
            if (regForm.ShowDialog() == DialogResult.OK && regForm.IsRegistered)
            {
                // 正式登録済み → 本セッションの情報を更新
                Common.isTrialExpired = false;
                // 設定ファイルへ保存
                WriteParameter();
            }
        }

        private void バージョン情報AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One about window at a time, shown modelessly.
            if (null == frmAbout || frmAbout.IsDisposed)
            {
                frmAbout = new AboutBox();
                frmAbout.Show();
            }
        }

        private void 終了XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hidden first, which ends a scroll in progress and keeps the icon from lingering in
            // the tray. The list window is closed before Application.Exit, so that its wait for
            // its worker runs in a working message loop (under Mono it never ends inside Exit).
            MainForm.notifyIcon1.Visible = false;
            if (frmList != null && !frmList.IsDisposed) frmList.Close();
            Application.Exit();
            Close();
        }

        private void notifyIcon1_BalloonTipClicked(object sender, EventArgs e)
        {
            // Opens the current link by the same launcher rules as openWebBrowser; a link that is
            // not a web URL does nothing.
            if (IsWebUrl(viewRssUri))
            {
                try
                {
                    switch (webBrowserExe.Trim())
                    {
                        case "":        // 既定のブラウザ
                            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { UseShellExecute = true, FileName = viewRssUri });
                            break;

                        case "chrome":  // Google Chromeを検出してOpen
                            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                            {
                                FileName = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Google\\Chrome\\Application\\chrome.exe",
                                Arguments = QuoteArgument(viewRssUri)
                            });
                            break;

                        case "edge":    // Microsoft Edgeを検出してOpen
                            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                            {
                                FileName = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + "\\Microsoft\\Edge\\Application\\msedge.exe",
                                Arguments = QuoteArgument(viewRssUri)
                            });
                            break;

                        default:        // ユーザが指定したWebブラウザを使用する
                            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                            {
                                FileName = webBrowserExe.Trim(),
                                Arguments = QuoteArgument(viewRssUri)
                            });
                            break;
                    }
                }
                catch (Exception ex)
                {
                    if (LocalizationHelper.IsJapanese)
                        MessageBox.Show("指定したWebブラウザを開けませんでした。\n設定を見直して下さい。\n\n" + ex.Message,
                                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                        MessageBox.Show("The specified web browser could not be opened.\nPlease review your settings.\n\n" + ex.Message,
                                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Opens the settings window on the browser tab unless one is already open.
                    if (frmSet == null || frmSet.IsDisposed)
                    {
                        // 設定のブラウザエラーを訂正したほうがいいと表示する
                        frmSet = new FormSetting();

                        for (int i = 0; i < frmSet.tabControl1.TabPages.Count; i++)
                        {
                            if (frmSet.tabControl1.TabPages[i].Text.Equals(Properties.Resources.SettingTabBrowser))
                            {
                                frmSet.tabControl1.SelectedIndex = i;
                                break;
                            }
                        }

                        frmSet.Show();
                    }
                }
            }
        }

        private void notifyIcon1_BalloonTipClosed(object sender, EventArgs e)
        {
            // Closing the balloon raises the skip flag, so the worker abandons the rest of the
            // current pass.
            skipRefAndViewFlg = true;
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            簡易ブラウザBToolStripMenuItem_Click(null, null);
        }

        private void notifyIcon1_MouseUp(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // The icon is compared by reference with the static warning instance; the
                    // click shows the last error for 20 seconds and resets the icon.
                    if (FormMain.MainForm.notifyIcon1.Icon == FormMain.warningIcon)
                    {
                        FormMain.MainForm.notifyIcon1.ShowBalloonTip(20000, Application.ProductName, FormMain.errorMessage, ToolTipIcon.Error);
                        FormMain.MainForm.notifyIcon1.Icon = FormMain.normalIcon;
                    }
                    break;

                case System.Windows.Forms.MouseButtons.Right:    // メニュー表示に合わせて言語を反映する
                    // The right-button release is handled here so the menu texts are refreshed for
                    // the language in force.
                    changeLanguage();
                    break;
            }
        }

        /// <summary>
        /// 設定言語に応じてメニューの言語リソースを読み込みなおす
        /// </summary>
        private void changeLanguage()
        {
            // An empty saved language follows the system language.
            if (string.IsNullOrEmpty(Program.language))
            {
                LocalizationHelper.SetLanguage(LocalizationHelper.DetectSystemLanguage());
            }
            else
            {
                LocalizationHelper.SetLanguage(Program.language);
            }

            // Menu texts come from resources for the language just set; the license item uses
            // fixed strings.
            簡易ブラウザBToolStripMenuItem.Text = Properties.Resources.MainMenuSimpleBrowser;
            更新チェックRToolStripMenuItem.Text = Properties.Resources.MainMenuUpdateCheck;
            設定SToolStripMenuItem.Text = Properties.Resources.MainMenuSettings;
            ヘルプHToolStripMenuItem.Text = Properties.Resources.MainMenuHelp;
            バージョン情報AToolStripMenuItem.Text = Properties.Resources.MainMenuVersionInformation;
            終了XToolStripMenuItem.Text = Properties.Resources.MainMenuExit;

            // Store builds hide the license item.
            if (Common.isStoreAplFlg)
            {
                // 上位認証アプリの場合はライセンス登録のメニューを隠す
                ライセンス登録LToolStripMenuItem.Visible = false;
            }
            else
            {
                ライセンス登録LToolStripMenuItem.Visible = true;
                if (LocalizationHelper.IsJapanese)
                    ライセンス登録LToolStripMenuItem.Text = "ライセンス登録(&L)...";
                else
                    ライセンス登録LToolStripMenuItem.Text = "License Registration(&L)...";
            }
        }

        /// <summary>
        /// 比較用にリソース文言から不要文字を取り除く
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string DeleteUnnecessaryCharacters(string str)
        {
            // Removes parentheses, then each & with the character after it, then colons, so a menu
            // text can be quoted inside another message. Example: 設定(&S)... becomes 設定&S..., then
            // 設定...; a null argument throws.
            return Regex.Replace(str.Replace("(", "").Replace(")", ""), "&.", "").Replace(":", "");
        }
    }
}
