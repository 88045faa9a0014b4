/*
 * Edits a working copy of the feed list and the display, behaviour, browser and startup options
 * held in FormMain's static fields, and writes them back only when the update or OK button is
 * pressed. On load the feed rows are copied into rssItemsWork and rssItemsCheckWork and the
 * controls are filled from FormMain. Add, edit, delete and move operations change only that work
 * table and redraw the list view from it through refListView. Adding a feed first loads the given
 * address in a hidden WebBrowser to look for linked RSS or Atom feeds, then RssItemAdd fetches
 * each feed's XML to confirm its root element and take its title. buttonUpdate_Click carries each
 * feed's saved articles across by URL, copies the table and control values to FormMain and calls
 * FormMain.SaveSettings, while the window position and startup registration take effect as soon as
 * they are changed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Security.Cryptography;
using Microsoft.Win32;
using RssNewsFlash.Properties;

namespace RssNewsFlash
{
	public partial class FormSetting : Form
	{
		public FormSetting()
		{
			InitializeComponent();
			// changeLanguage runs after InitializeComponent because it sets the text of the
			// designer-created controls; the speech API combo is still empty here, so its item
			// renaming is skipped until PopulateSpeechApiList has filled it.
			changeLanguage();
		}

		int viewMsgType = 0;

		/// <summary>
		/// Working copies of the subtitle font and border settings; they start from FormMain in
		/// FormSetting_Load, are changed by the font, colour and border handlers, and reach
		/// FormMain only through setViewSettings.
		/// </summary>
		string fontName;
		float fontSize = 0;
		bool fontBold = false;
		bool fontItalic = false;
		Color fontColor;
		Color fuchiColor;
		bool fuchiFlg = false;
		int ellipsisCharacterType = 0;
		/// <summary>
		/// Mirror the external application and hide check boxes; buttonUpdate_Click copies them to
		/// FormMain.aplFlg and FormMain.aplHideFlg.
		/// </summary>
		bool aplFlg = false;
		bool aplHideFlg = false;
		/// <summary>
		/// Name passed to StartupHelper.Register and Unregister; it is assigned in FormSetting_Load
		/// before the startup check box can act.
		/// </summary>
		string appName;
		/// <summary>
		/// Set as the last step of FormSetting_Load; until then checkBoxAddStartup_CheckedChanged
		/// and comboBoxLanguage_SelectedIndexChanged return at once, so filling the controls from
		/// saved values neither registers startup nor switches the language.
		/// </summary>
		bool frmLoadFlg = false;
		/// <summary>
		/// Work copy of the feed table, one row per feed with column 0 the site name, 1 the URL, 2
		/// the user name and 3 the password. Rows are packed from index 0 and the first row with a
		/// null name or URL ends the list, which RssItemAdd's append and delItem's compaction keep
		/// true; after refListView, list item i shows row i.
		/// </summary>
		string[,] rssItemsWork = null;
		/// <summary>
		/// Check state per row of rssItemsWork, kept in step by listViewRss_ItemChecked and moved
		/// with its row by swapItem and delItem.
		/// </summary>
		bool[] rssItemsCheckWork = null;
		/// <summary>
		/// Set while code itself changes the speech combo boxes, so their SelectedIndexChanged
		/// handlers return early instead of rebuilding the voice list or stopping playback.
		/// </summary>
		bool suppressSpeechApiComboEvent = false;
		bool suppressSpeechVoiceComboEvent = false;

		public System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
		public System.Windows.Forms.ListView listViewRss;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripRss;
		private System.Windows.Forms.ToolStripMenuItem 追加AToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 修正UToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 削除DToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem 全てチェックToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 全てチェック解除ToolStripMenuItem;
		private System.Windows.Forms.Button buttonUp;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Button buttonDown;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonUpdate;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label labelViewType;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button buttonViewTest;
		private System.Windows.Forms.RadioButton radioButtonSuper;
		private System.Windows.Forms.RadioButton radioButtonBalloon;
		private System.Windows.Forms.Button buttonFontColor;
		private System.Windows.Forms.Button buttonChange;
		private System.Windows.Forms.Label labelFont;
		private System.Windows.Forms.Label labelFontName;
		private System.Windows.Forms.Button buttonFuchiColor;
		private System.Windows.Forms.NumericUpDown numericUpDownFuchiSize;
		private System.Windows.Forms.Label labelFuchiWidth;
		private System.Windows.Forms.CheckBox checkBoxFuchi;
		private System.Windows.Forms.CheckBox checkBoxAntiAlias;
		private System.Windows.Forms.CheckBox checkBoxScroll;
		private System.Windows.Forms.GroupBox groupBoxWhenScreenWidth;
		private System.Windows.Forms.RadioButton radioButtonEllipsisCharacter;
		private System.Windows.Forms.RadioButton radioButtonMultiLine;
		private System.Windows.Forms.Label labelScrollFast;
		private System.Windows.Forms.TrackBar trackBarScroll;
		private System.Windows.Forms.Label labelScrollSlow;
		private System.Windows.Forms.Label labelScrollSpeed;
		private System.Windows.Forms.Label labelAplFile;
		private System.Windows.Forms.CheckBox checkBoxAplUse;
		private System.Windows.Forms.Button buttonMoveDefault;
		private System.Windows.Forms.Label labelArgumentMemo;
		private System.Windows.Forms.TextBox textBoxArgument;
		private System.Windows.Forms.Label labelArgument;
		private System.Windows.Forms.TextBox textBoxAplFile;
		private System.Windows.Forms.CheckBox checkBoxHide;
		private System.Windows.Forms.PictureBox pictureBoxWarningCheckMin;
		private System.Windows.Forms.Label labelIntervalMin;
		private System.Windows.Forms.NumericUpDown numericUpDownCheckMin;
		private System.Windows.Forms.Label labelCheckInterval;
		private System.Windows.Forms.Label labelDisplaySec;
		private System.Windows.Forms.NumericUpDown numericUpDownViewSec;
		private System.Windows.Forms.Label labelDisplayTime;
		private System.Windows.Forms.Label labelWarningCheckMin;
		private System.Windows.Forms.CheckBox checkBoxTitle;
		private System.Windows.Forms.CheckBox checkBoxErrorShow;
		private System.Windows.Forms.CheckBox checkBoxTodayOnly;
		private System.Windows.Forms.Label labelWarningViewSec;
		private System.Windows.Forms.PictureBox pictureBoxWarningViewSec;
		private System.Windows.Forms.TextBox textBoxRegularExpression;
		private System.Windows.Forms.Label labelRegularExpression;
		private System.Windows.Forms.CheckBox checkBoxRegularExpression;
		private System.Windows.Forms.TextBox textBoxTitle;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.NumericUpDown numericUpDownRepeatDisplayCnt;
		private System.Windows.Forms.Label labelRepeatDisplay1;
		private System.Windows.Forms.CheckBox checkBoxRepeatDisplay;
		private System.Windows.Forms.Button buttonSoundFile;
		private System.Windows.Forms.TextBox textBoxSoundFile;
		private System.Windows.Forms.Label labelSoundFile;
		private System.Windows.Forms.Label labelRepeatDisplay2;
		private System.Windows.Forms.GroupBox groupBoxSimpleBrowser;
		private System.Windows.Forms.RadioButton radioButtonPain2;
		private System.Windows.Forms.Label labelPaneView;
		private System.Windows.Forms.GroupBox groupBoxWebBrowser;
		private System.Windows.Forms.RadioButton radioButtonWebBrowser7;
		private System.Windows.Forms.RadioButton radioButtonWebBrowser1;
		private System.Windows.Forms.Label labelWebBrowserComment;
		private System.Windows.Forms.CheckBox checkBoxGmt;
		private System.Windows.Forms.RadioButton radioButtonPain3;
		private System.Windows.Forms.TextBox textBoxWebBrowserExe;
		private System.Windows.Forms.Label labelWebBrowserExe;
		private System.Windows.Forms.RadioButton radioButtonWebBrowser5;
		private System.Windows.Forms.RadioButton radioButtonWebBrowser3;
		private System.Windows.Forms.RadioButton radioButtonWebBrowser8;
		private System.Windows.Forms.Button buttonWebBrowserFileOpen;
		private System.Windows.Forms.Label labelStartupSleep;
		private System.Windows.Forms.NumericUpDown numericUpDownStartupSleep;
		private System.Windows.Forms.CheckBox checkBoxStartupSleep;
		private System.Windows.Forms.CheckBox checkBoxAddStartup;
		private System.Windows.Forms.Label labelStartup;
		private System.Windows.Forms.NumericUpDown numericUpDownStartup;
		private System.Windows.Forms.CheckBox checkBoxStartup;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Label labelDisplayCoordinatesTitle;
		private System.Windows.Forms.Label labelDisplayCoordinatesValue;
		private System.Windows.Forms.CheckBox checkBoxSpeech;
		private System.Windows.Forms.PictureBox pictureBoxWarningSpeech;
		private System.Windows.Forms.Label labelWarningSpeech;
		private System.Windows.Forms.Label labelSpeechApi;
		private System.Windows.Forms.ComboBox comboBoxSpeechApi;
		private System.Windows.Forms.Button buttonSpeechTest;
		private System.Windows.Forms.Label labelSpeechVoice;
		private System.Windows.Forms.ComboBox comboBoxSpeechVoice;
		private System.Windows.Forms.CheckBox checkBoxSound;
		private System.Windows.Forms.Label labelLanguage;
		private System.Windows.Forms.ComboBox comboBoxLanguage;
		private System.Windows.Forms.CheckBox checkBoxViewToolTip;
		
		//RSS追加メソッド
		private void RssOrHtmItemAdd(string uri, string sitename, string username, string password)
		{
			// Entry point for adds and edits: it refuses when the list already holds
			// FormMain.rssItemsMax rows, otherwise treats uri as a web page, looks for feeds
			// linked from it, and passes the chosen feed URLs, or uri itself when none are found,
			// to RssItemAdd.
			if ( listViewRss.Items.Count >= FormMain.rssItemsMax ) {
				if (LocalizationHelper.IsJapanese) {
					MessageBox.Show("これ以上RSSを追加することはできません。", "RSSの追加", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				} else {
					MessageBox.Show("You cannot add any more RSS feeds.", "Adding RSS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				return;
			}

			// The wait cursor stays until the end of this method; RssItemAdd also resets it on its
			// own early returns.
			Cursor = Cursors.WaitCursor;

			try
			{
				//htmlの読み込み
				using System.Windows.Forms.WebBrowser wb = new System.Windows.Forms.WebBrowser();
				wb.ScriptErrorsSuppressed = true;				//スクリプトエラーを表示しないようにする
				// The control loads the page on this thread, so the loop below has to pump
				// messages with Application.DoEvents for navigation to make progress.
				wb.Navigate(uri);
				int loopCnt = 0;
				Application.DoEvents();
				try
				{
					// Waits until the page is loaded and has a body, sleeping one second per pass;
					// the break once loopCnt passes 30 caps the wait at about 31 seconds. A null
					// Document or Body throws here, and the empty catch simply ends the wait.
					while(wb.IsBusy || wb.ReadyState != WebBrowserReadyState.Complete || wb.Document.Body.InnerHtml == null)
					{
						Application.DoEvents();
						System.Threading.Thread.Sleep(1000);
						loopCnt++;
				 		if(loopCnt > 30)
						{
							break;
						}
						Application.DoEvents();
					}
				}
				catch (Exception)
				{
				}
				Application.DoEvents();

				//<link>要素からフィードのURLを検索する
				HtmlElementCollection links = wb.Document.GetElementsByTagName("link");
				// Collects feed URLs from link elements: any with type application/rss+xml, and
				// application/atom+xml only when its title attribute reads atom in any letter
				// case.
				ArrayList feedUrls = new ArrayList();
				for(int j=0;j<links.Count;j++)
				{
					HtmlElement he = links[j];
					string type = he.GetAttribute("type");
					if(type.Equals("application/rss+xml")
						|| (type.Equals("application/atom+xml") && he.GetAttribute("title").ToLower().Equals("atom")) )
					{
						string href = he.GetAttribute("href");
						if(href.IndexOf("http://") == -1 && href.IndexOf("https://") == -1)
						{
							Uri u = new Uri(uri);
							href = u.GetLeftPart(UriPartial.Authority) + href;
						}
						feedUrls.Add(href);
					}
				}

				//ダイアログボックスでURLを選択する
				switch(feedUrls.Count)
				{
					// No linked feed means the address is tried as a feed itself; one feed is
					// added without asking; with several, FormSelectRss lists them and each ticked
					// one is added in turn, while cancelling that dialog adds nothing.
					case 0:
						RssItemAdd(uri, sitename, username, password);
						break;
					case 1:
						RssItemAdd(feedUrls[0].ToString(), sitename, username, password);
						break;
					default:
						FormSelectRss fsr = new FormSelectRss();
						for(int i=0;i<feedUrls.Count;i++)
						{
							fsr.checkedListBoxRss.Items.Add(feedUrls[i]);
						}
						if(fsr.ShowDialog()==DialogResult.OK)
						{
							for(int i=0;i<fsr.checkedListBoxRss.CheckedItems.Count;i++)
							{
								RssItemAdd(fsr.checkedListBoxRss.CheckedItems[i].ToString(), sitename, username, password);
							}
						}
						break;
				}
			}
			catch (Exception)
			{
				//RSSの追加
				RssItemAdd(uri, sitename, username, password);
			}
			// Any exception while loading the page or reading its links falls back to adding uri
			// directly as a feed; the cursor is restored on both paths.
			Cursor = Cursors.Default;
		}

		//RSS追加メソッド
		private void RssItemAdd(string uri, string sitename, string username, string password)
		{
			// Stores one feed URL in rssItemsWork after checking that it parses and is an RSS or
			// Atom document. idx starts as the next free row; the loop below switches it to the
			// existing row when the same URL is already listed, so re-adding or editing an
			// unchanged URL rewrites that row instead of duplicating it.
			int idx = listViewRss.Items.Count;
			// The limit check in RssOrHtmItemAdd runs once for all the links ticked in
			// FormSelectRss, so the table may be full here. A new entry then gets idx 100, and
			// storing it fails into the catch below with a message.
			for(int i = 0; i < FormMain.rssItemsMax; i++)
			{
				if(rssItemsWork[i, 1] == null)
				{
					break;
				}
				else if(rssItemsWork[i, 1] == uri)
				{
					idx = i;
					break;
				}
			}

			try
			{
				// new Uri throws on a malformed address, and a host of unknown kind is rejected by
				// throwing too; both end in the outer catch's message.
				Uri u = new Uri(uri);
				if (Uri.CheckHostName(u.Host) == UriHostNameType.Unknown)
				{
					throw new Exception();
				}
				bool isRss = true;
				XmlDocument rssXmlDoc = new XmlDocument();
				XmlElement elem;
				XmlNodeList titleList = null;
				try
				{
					// Pauses half a second and pumps messages before the download;
					// Common.XmlOrGZipLoad is given the row's user name and password.
					System.Threading.Thread.Sleep(500);
					Application.DoEvents();
					rssXmlDoc = Common.XmlOrGZipLoad(rssXmlDoc, uri, username, password);

					elem = rssXmlDoc.DocumentElement;
					// The root element decides the format: rdf:RDF and rss are RSS, feed is Atom,
					// and anything else is reported as unreadable and returns without touching the
					// list.
					switch(elem.Name)
					{
						case "rdf:RDF":
						case "rss":
							isRss = true;
							break;
						case "feed":
							isRss = false;
							break;
						default:
							if (LocalizationHelper.IsJapanese)
							{
								MessageBox.Show("指定されたフィードの読み込みに失敗しました。\n" + uri, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
							else
							{
								MessageBox.Show("The specified feed could not be loaded.\n" + uri, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
							Cursor = Cursors.Default;
							return;
					}

					if (isRss)
					{
						// For RSS the titles are searched only under the first channel element,
						// for Atom in the whole document; Item(0) below then picks the first title
						// in document order.
						titleList = ((XmlElement)elem.GetElementsByTagName("channel").Item(0)).GetElementsByTagName("title");
					}
					else
					{
						titleList = elem.GetElementsByTagName("title");
					}
				}
				catch (Exception ee)
				{
					// Download and parse errors are shown with the exception text and stop here,
					// leaving the work table unchanged.
					string message = LocalizationHelper.IsJapanese
						? "指定されたフィードの読み込みに失敗しました。\n" + uri + "\n\nエラー情報:\n" + ee.Message
						: "The specified feed could not be loaded.\n" + uri + "\n\nError Information:\n" + ee.Message;
					MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					Cursor = Cursors.Default;
					return;
				}

				//RSS登録画面の名称が未入力の場合、RSSの名称を抜き出し、設定する。
				if (sitename.Trim() == "")
				{
					// A blank site name is replaced by the text of the first title element, or by
					// the URL when that title has no child node. A feed with no title element at
					// all makes Item(0) null, which throws into the outer catch.
					if (titleList.Item(0).ChildNodes.Count > 0)
					{
						sitename = titleList.Item(0).FirstChild.Value;
					}
					else
					{
						sitename = uri;
					}
				}

				// The row is written at idx and starts checked, also when an existing row is
				// rewritten; refListView rebuilds the list first so that item idx exists to be
				// selected.
				rssItemsWork[idx, 0] = sitename.Trim();
				rssItemsWork[idx, 1] = uri;
				rssItemsWork[idx, 2] = username;
				rssItemsWork[idx, 3] = password;
				rssItemsCheckWork[idx] = true;
				refListView();
				listViewRss.Items[idx].Selected = true;
				listViewRss.Focus();
			}
			catch (Exception er)
			{
				if (LocalizationHelper.IsJapanese)
				{
					MessageBox.Show("指定されたRSSの読み込み処理に失敗しました。\n" + uri + "\n\n"+ er.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					MessageBox.Show("The process of loading the specified RSS failed.\n" + uri + "\n\n" + er.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		//リストビュー整理処理
		private void refListView()
		{
			// Rebuilds listViewRss from rssItemsWork, one item per row up to the first null name,
			// with the URL as the second column and the saved check state. Afterwards item index
			// equals row index, which the edit, delete, move and check handlers rely on.
			listViewRss.Items.Clear();
			for(int i=0;i<FormMain.rssItemsMax;i++)
			{
				if(rssItemsWork[i, 0] == null)
				{
					break;
				}
				ListViewItem lvi = listViewRss.Items.Add(rssItemsWork[i, 0]);
				lvi.SubItems.Add(rssItemsWork[i, 1]);
				lvi.Checked = rssItemsCheckWork[i];
			}
			// Items.Clear raises no SelectedIndexChanged under Mono, so ↑/↓ are set here too.
			listViewRss_SelectedIndexChanged(listViewRss, EventArgs.Empty);
		}

		//書式用パネルマスク処理
		private void syoshikiMask(bool enabled)
		{
			// Enables or disables the subtitle formatting controls as a group; choosing the
			// balloon display turns them all off.
			labelFontName.Enabled = enabled;
			labelFont.Enabled = enabled;
			buttonChange.Enabled = enabled;
			buttonFontColor.Enabled = enabled;
			checkBoxFuchi.Enabled = enabled;
			buttonFuchiColor.Enabled = enabled;
			numericUpDownFuchiSize.Enabled = enabled;
			checkBoxAntiAlias.Enabled = enabled;
			groupBoxWhenScreenWidth.Enabled = enabled;
			radioButtonMultiLine.Enabled = enabled;
			radioButtonEllipsisCharacter.Enabled = enabled;
			checkBoxScroll.Enabled = enabled;
			if(enabled == true)
			{
				// When re-enabled, the scroll speed controls follow the scroll check box instead
				// of being switched on unconditionally.
				labelScrollSpeed.Enabled = checkBoxScroll.Checked;
				labelScrollSlow.Enabled = checkBoxScroll.Checked;
				labelScrollFast.Enabled = checkBoxScroll.Checked;
				trackBarScroll.Enabled = checkBoxScroll.Checked;
			}
			else
			{
				labelScrollSpeed.Enabled = enabled;
				labelScrollSlow.Enabled = enabled;
				labelScrollFast.Enabled = enabled;
				trackBarScroll.Enabled = enabled;
			}
			checkBoxViewToolTip.Enabled = enabled;
			labelDisplayCoordinatesTitle.Enabled = enabled;
			labelDisplayCoordinatesValue.Enabled = enabled;
			buttonMoveDefault.Enabled = enabled;
		}

		//WEBブラウザ系マスク処理
		private void etcWebBrowserMask(bool enabled)
		{
			// Only the custom browser choice uses the executable path box and its browse button.
			labelWebBrowserExe.Enabled = enabled;
			textBoxWebBrowserExe.Enabled = enabled;
			buttonWebBrowserFileOpen.Enabled = enabled;
		}

		//追加
		private void addItem()
		{
			// The dialog's URL is added with an empty site name, so RssItemAdd takes the name from
			// the feed's title.
			FormAddRss fa = new FormAddRss();
			if(fa.ShowDialog()==DialogResult.OK)
			{
				RssOrHtmItemAdd(fa.textBoxUrl.Text, "", fa.textBoxUser.Text, fa.textBoxPassword.Text);
			}
		}

		//修正
		private void updateItem()
		{
			// Opens FormAddRss prefilled from the first selected row; the site name box is enabled
			// here so the name can be changed.
			if(listViewRss.SelectedItems.Count == 0)
			{
				return;
			}

			FormAddRss fa = new FormAddRss();
			int idx = listViewRss.SelectedItems[0].Index;
			fa.textBoxUrl.Text = rssItemsWork[idx, 1];
			fa.labelSite.Enabled = true;
			fa.textBoxSite.Enabled = true;
			fa.textBoxSite.Text = rssItemsWork[idx, 0];
			// Authentication is shown as on only when a non-empty user name is stored.
			if(rssItemsWork[idx, 2] != "" && rssItemsWork[idx, 2] != null)
			{
				fa.checkBoxNinsyo.Checked = true;
				fa.textBoxUser.Text = rssItemsWork[idx, 2];
				fa.textBoxPassword.Text = rssItemsWork[idx, 3];
			}
			// The edited values go through the same path as an add; RssItemAdd finds the row by
			// URL, so an unchanged URL updates the row in place and a changed one is stored in the
			// next free row.
			if(fa.ShowDialog()==DialogResult.OK)
			{
				RssOrHtmItemAdd(fa.textBoxUrl.Text, fa.textBoxSite.Text, fa.textBoxUser.Text, fa.textBoxPassword.Text);
			}
		}

		//削除
		private void delItem()
		{
			// Deletes the selected rows after a confirmation that lists their URLs.
			if(listViewRss.SelectedItems.Count == 0)
			{
				if(LocalizationHelper.IsJapanese)
				{
					MessageBox.Show("削除するRSS項目が１件も選択されていません。", "RSS項目削除", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					MessageBox.Show("No RSS items have been selected to delete.", "Delete RSS Item", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				return;
			}
			string message = "以下のRSSを削除します。よろしいですか？\n\n";
			if(!LocalizationHelper.IsJapanese)
			{
				message = "The following RSS will be deleted. Is this OK?\n\n";
			}
			// The selected rows are listed from last to first.
			for(int i = listViewRss.SelectedItems.Count - 1;i >= 0; i--)
			{
				message = message + rssItemsWork[listViewRss.SelectedItems[i].Index, 1] + "\n";
			}
			DialogResult answer;
			if(LocalizationHelper.IsJapanese)
			{
				answer = MessageBox.Show(message, "RSS項目削除", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}
			else
			{
				answer = MessageBox.Show(message, "Delete RSS Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}
			if(answer == DialogResult.Yes)
			{
				for(int i = listViewRss.SelectedItems.Count - 1;i >= 0; i--)
				{
					// Rows are first marked by writing deleted into their name column, then
					// removed in one compaction pass.
					rssItemsWork[listViewRss.SelectedItems[i].Index, 0] = "deleted";
				}
				// Compaction: each row i is copied down to slot n, and n advances only past rows
				// not marked, so later rows overwrite the marked ones. Example: rows A, B, C with
				// B marked gives n 1 after A, n stays 1 for B, C is copied to slot 1, and the null
				// row at i 3 clears slot 2.
				int n = 0;
				for(int i = 0;i < FormMain.rssItemsMax; i++)
				{
					if(rssItemsWork[i, 0] == null)
					{
						rssItemsWork[n, 0] = null;
						rssItemsWork[n, 1] = null;
						rssItemsWork[n, 2] = null;
						rssItemsWork[n, 3] = null;
						break;
					}
					rssItemsWork[n, 0] = rssItemsWork[i, 0];
					rssItemsWork[n, 1] = rssItemsWork[i, 1];
					rssItemsWork[n, 2] = rssItemsWork[i, 2];
					rssItemsWork[n, 3] = rssItemsWork[i, 3];
					rssItemsCheckWork[n] = rssItemsCheckWork[i];
					if(rssItemsWork[i, 0].Equals("deleted") == false)
					{
						n++;
					}
				}
				// A full table has no null row, and the rows after slot n still hold copies.
				for(; n < FormMain.rssItemsMax; n++)
				{
					rssItemsWork[n, 0] = null;
					rssItemsWork[n, 1] = null;
					rssItemsWork[n, 2] = null;
					rssItemsWork[n, 3] = null;
				}
				refListView();
			}
		}

		//右クリック制御
		private void contextMenuStripRss_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Edit and delete are enabled only while a row is selected.
			if(listViewRss.SelectedItems.Count > 0)
			{
				修正UToolStripMenuItem.Enabled = true;
				削除DToolStripMenuItem.Enabled = true;
			}
			else
			{
				修正UToolStripMenuItem.Enabled = false;
				削除DToolStripMenuItem.Enabled = false;
			}
		}

		//フォームロード
		private void FormSetting_Load(object sender, EventArgs e)
		{
			//RSS一覧ワーク作成
			rssItemsWork = new string[FormMain.rssItemsMax, 4];
			// New work arrays are made on each load and filled with FormMain's rows up to the
			// first null name, so the list operations never touch FormMain.rssItems before the
			// update button.
			rssItemsCheckWork = new bool[FormMain.rssItemsMax];
			int i;
			for(i = 0;i<FormMain.rssItemsMax;i++)
			{
				if(FormMain.rssItems[i, 0] == null)
				{
					break;
				}
				rssItemsWork[i, 0] = FormMain.rssItems[i, 0];
				rssItemsWork[i, 1] = FormMain.rssItems[i, 1];
				rssItemsWork[i, 2] = FormMain.rssItems[i, 2];
				rssItemsWork[i, 3] = FormMain.rssItems[i, 3];
				rssItemsCheckWork[i] = FormMain.rssItemsCheck[i];
			}

			//リストビュー作成
			refListView();

			//表示言語のプルダウンを設定する
			PopulateLanguageComboBox();

			//フォント
			fontName = FormMain.fontName;
			fontSize = FormMain.fontSize;
			fontBold = FormMain.fontBold;
			fontItalic = FormMain.fontItalic;
			// The font label shows name and size, adding Bold and Italic when set; a bold 12-point
			// font reads as its name followed by , 12 , Bold.
			labelFont.Text = fontName + " , " + fontSize.ToString();
			if(fontBold)
			{
				labelFont.Text = labelFont.Text + " , Bold";
			}
			if(fontItalic)
			{
				labelFont.Text = labelFont.Text + " , Italic";
			}

			//フォントカラー
			fontColor = FormMain.fontColor;
			buttonFontColor.BackColor = fontColor;
			// The button's text colour is the inverse of its background, each channel being 255
			// minus its value, so a background of (255, 200, 0) gets text of (0, 55, 255).
			buttonFontColor.ForeColor = Color.FromArgb(255 - fontColor.R, 255 - fontColor.G, 255 - fontColor.B);

			//縁取りカラー
			fuchiColor = FormMain.fuchiColor;
			buttonFuchiColor.BackColor = fuchiColor;
			buttonFuchiColor.ForeColor = Color.FromArgb(255 - fuchiColor.R, 255 - fuchiColor.G, 255 - fuchiColor.B);

			//縁取りチェック状態
			fuchiFlg = FormMain.fuchiFlg;
			checkBoxFuchi.Checked = fuchiFlg;
			// The border colour and width controls follow the border check box.
			buttonFuchiColor.Enabled = fuchiFlg;

			//ふちサイズ状態
			numericUpDownFuchiSize.Value = FormMain.fuchiSize;
			numericUpDownFuchiSize.Enabled = fuchiFlg;

			//アンチエイリアスチェック状態
			checkBoxAntiAlias.Checked = FormMain.antiAliaFlg;

			//表示方式ラジオ
			switch(FormMain.viewMsgType)
			{
				// Display type 2 is the balloon and disables the formatting panel; 1 and any other
				// value select the subtitle display.
				case 2:
					radioButtonBalloon.Checked = true;
					syoshikiMask(false);
					break;
				default:
				case 1:
					radioButtonSuper.Checked = true;
					syoshikiMask(true);
					break;
			}

			//画面幅超えした場合ラジオ
			switch(FormMain.ellipsisCharacterType)
			{
				// Type 2 selects one line with an ellipsis; 1 and any other value select multiple
				// lines.
				case 2:
					radioButtonEllipsisCharacter.Checked = true;
					break;
				default:
				case 1:
					radioButtonMultiLine.Checked = true;
					break;
			}

			//流れる文字
			checkBoxScroll.Checked = FormMain.scrollFlg;
			trackBarScroll.Value = FormMain.scrollSpeed;

			//位置の表示
			checkBoxViewToolTip.Checked = FormMain.viewToolTip;
			// Shows the main window's current position.
			refreshLabelDisplayCoordinates();

			//最新ニュース起動アプリ
			aplFlg = FormMain.aplFlg;
			checkBoxAplUse.Checked = aplFlg;
			textBoxAplFile.Text = FormMain.aplFile;
			textBoxArgument.Text = FormMain.aplArg;

			//表示終了後のアプリ起動
			aplHideFlg = FormMain.aplHideFlg;
			checkBoxHide.Checked = aplHideFlg;

			//Rss取得間隔・表示時間
			numericUpDownCheckMin.Value = FormMain.checkMin;
			numericUpDownViewSec.Value = FormMain.viewSec;

			//当日分のみ
			checkBoxTodayOnly.Checked = FormMain.todayOnlyFlg;

			//効果音
			checkBoxSound.Checked = FormMain.soundFlg;
			labelSoundFile.Enabled = FormMain.soundFlg;
			textBoxSoundFile.Enabled = FormMain.soundFlg;
			textBoxSoundFile.Text = FormMain.soundFile;
			buttonSoundFile.Enabled = FormMain.soundFlg;

			//条件
			if(FormMain.rssTitle == "")
			{
				checkBoxTitle.Checked = false;
			}
			else
			{
				checkBoxTitle.Checked = true;
			}
			textBoxTitle.Text = FormMain.rssTitle;
			textBoxTitle.Enabled = checkBoxTitle.Checked;
			labelTitle.Enabled = checkBoxTitle.Checked;

			//正規表現
			if(FormMain.regularExpression == "")
			{
				checkBoxRegularExpression.Checked = false;
			}
			else
			{
				checkBoxRegularExpression.Checked = true;
			}
			textBoxRegularExpression.Text = FormMain.regularExpression;
			textBoxRegularExpression.Enabled = checkBoxRegularExpression.Checked;
			labelRegularExpression.Enabled = checkBoxRegularExpression.Checked;

			//エラー発生時のメッセージ表示
			checkBoxErrorShow.Checked = FormMain.ErrorShowFlg;

			//読みあげ機能
			checkBoxSpeech.Checked = FormMain.speechFlg;
			// PopulateSpeechApiList must come before PopulateSpeechVoiceList, which reads the API
			// combo's selected index to list voices. When ClassTextToSpeech reports an error the
			// speech check box is disabled, which through UpdateSpeechApiEnabled also greys out
			// the speech settings.
			PopulateSpeechApiList();
			if (ClassTextToSpeech.speechErrorMessage == null) {
				checkBoxSpeech.Enabled = true;
				pictureBoxWarningSpeech.Visible = false;
				labelWarningSpeech.Visible = false;
			} else {
				checkBoxSpeech.Enabled = false;
				pictureBoxWarningSpeech.Visible = true;
				labelWarningSpeech.Visible = true;
				// The resource text holds literal backslash-r-backslash-n sequences, replaced here
				// by real line breaks.
				labelWarningSpeech.Text = Properties.Resources.speechErrorMessage.Replace("\\r\\n", Environment.NewLine);
			}
			PopulateSpeechVoiceList();
			UpdateSpeechApiEnabled();

			//繰り返し表示
			checkBoxRepeatDisplay.Checked = FormMain.repeatDisplayFlg;
			numericUpDownRepeatDisplayCnt.Value = FormMain.repeatDisplayCnt;
			labelRepeatDisplay1.Enabled = checkBoxRepeatDisplay.Checked;
			labelRepeatDisplay2.Enabled = checkBoxRepeatDisplay.Checked;
			numericUpDownRepeatDisplayCnt.Enabled = checkBoxRepeatDisplay.Checked;

			//タブ４
			switch(FormMain.numOfPane)
			{
				// Pane count 2 selects two panes; 3 and any other value select three.
				case 2:
					radioButtonPain2.Checked = true;
					break;
				default:
				case 3:
					radioButtonPain3.Checked = true;
					break;
			}

			//世界協定時刻
			checkBoxGmt.Checked = FormMain.convGmtFlg;

			//WEBブラウザ
			switch(FormMain.webBrowserExe.Trim())
			{
				// An empty string means the default browser, the three keywords select those
				// browsers, and any other value is treated as a custom executable path and shown
				// in the text box.
				case "":
					radioButtonWebBrowser1.Checked = true;
					break;
				case "chrome":
					radioButtonWebBrowser7.Checked = true;
					break;
				case "edge":
					radioButtonWebBrowser8.Checked = true;
					break;
				case "firefox":
					radioButtonWebBrowser3.Checked = true;
					break;
				default:
					radioButtonWebBrowser5.Checked = true;
					textBoxWebBrowserExe.Text = FormMain.webBrowserExe;
					break;
			}
			
			//起動時処理
			checkBoxStartup.Checked = FormMain.startupRssCheckFlg;
			checkBoxStartupSleep.Checked = FormMain.startupSleepFlg;
			numericUpDownStartup.Value = FormMain.startupCnt;
			numericUpDownStartupSleep.Value = FormMain.startupSleepTime;
			appName = "RssNewsFlash";
			// The startup check box reflects the actual registration state rather than a saved
			// setting.
			checkBoxAddStartup.Checked = StartupHelper.IsRegistered();

			frmLoadFlg = true;
		}

		//OKボタン
		private void buttonOk_Click(object sender, EventArgs e)
		{
			// OK applies and saves the settings through the update handler before closing.
			buttonUpdate_Click(sender, e);
			Close();
		}

		//キャンセルボタン
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// 反映せずに閉じる。選択中に切り替えた表示言語は元に戻す。
			LocalizationHelper.SetLanguage(Program.language);
			changeLanguage();
			Close();
		}

		//更新ボタン
		private void buttonUpdate_Click(object sender, EventArgs e)
		{
			//RSS一覧（並べ替えたRSSも前回チェック時の記事をURLで引き継ぐ）
			string[,,] newSaveItems = new string[FormMain.rssItemsMax, FormMain.itemMax, 3];
			// Rebuilds FormMain.saveItems in the new row order: for each work row the old row with
			// the same URL is found, and its FormMain.itemMax saved articles of three fields each
			// are copied across. A moved feed keeps its history, a new URL gets empty entries, and
			// deleted feeds' history is dropped. This must run before FormMain.rssItems is
			// overwritten below, since the old URLs are read from it.
			for(int i = 0; i < FormMain.rssItemsMax; i++)
			{
				if(rssItemsWork[i, 1] == null)
				{
					break;
				}
				for(int old = 0; old < FormMain.rssItemsMax; old++)
				{
					if(FormMain.rssItems[old, 1] == null)
					{
						break;
					}
					if(FormMain.rssItems[old, 1] == rssItemsWork[i, 1])
					{
						for(int j = 0; j < FormMain.itemMax; j++)
						{
							newSaveItems[i, j, 0] = FormMain.saveItems[old, j, 0];
							newSaveItems[i, j, 1] = FormMain.saveItems[old, j, 1];
							newSaveItems[i, j, 2] = FormMain.saveItems[old, j, 2];
						}
						break;
					}
				}
			}
			// 最後の行より後ろはワークがnullなのでそのままnullになる
			for(int i = 0; i < FormMain.rssItemsMax; i++)
			{
				FormMain.rssItems[i, 0] = rssItemsWork[i, 0];
				FormMain.rssItems[i, 1] = rssItemsWork[i, 1];
				FormMain.rssItems[i, 2] = rssItemsWork[i, 2];
				FormMain.rssItems[i, 3] = rssItemsWork[i, 3];
				FormMain.rssItemsCheck[i] = rssItemsCheckWork[i];
			}
			FormMain.saveItems = newSaveItems;

			//表示
			FormMain.viewMsgType = radioButtonBalloon.Checked ? 2 : 1;
			// The display type is read from the radio button; the font and scroll settings go
			// through setViewSettings, which the display test shares.
			setViewSettings();
			FormMain.viewToolTip = checkBoxViewToolTip.Checked;

			//最新ニュース起動アプリ
			FormMain.aplFlg = aplFlg;
			FormMain.aplHideFlg = aplHideFlg;
			FormMain.aplFile = textBoxAplFile.Text;
			FormMain.aplArg = textBoxArgument.Text;

			//Rss取得間隔・表示時間
			FormMain.checkMin = (int)numericUpDownCheckMin.Value;
			FormMain.viewSec = (int)numericUpDownViewSec.Value;

			//当日分のみ
			FormMain.todayOnlyFlg = checkBoxTodayOnly.Checked;

			//効果音
			FormMain.soundFlg = checkBoxSound.Checked;
			FormMain.soundFile = textBoxSoundFile.Text;

			//条件・正規表現（チェックなしは空文字）
			FormMain.rssTitle = checkBoxTitle.Checked ? textBoxTitle.Text : "";
			FormMain.regularExpression = checkBoxRegularExpression.Checked ? textBoxRegularExpression.Text : "";

			//エラー発生時のメッセージ表示
			FormMain.ErrorShowFlg = checkBoxErrorShow.Checked;

			//読みあげ機能
			FormMain.speechFlg = checkBoxSpeech.Checked;
			// The combo index is the API mode as listed by PopulateSpeechApiList, and the voice is
			// stored only for the chosen mode, so the other mode's voice is kept. Convert.ToString
			// turns no selection into an empty string.
			FormMain.speechApiMode = comboBoxSpeechApi.SelectedIndex;
			if(FormMain.speechApiMode == 1)
			{
				FormMain.speechVoiceNameNew = Convert.ToString(comboBoxSpeechVoice.SelectedItem);
			}
			else
			{
				FormMain.speechVoiceNameOld = Convert.ToString(comboBoxSpeechVoice.SelectedItem);
			}

			//繰り返し表示
			FormMain.repeatDisplayFlg = checkBoxRepeatDisplay.Checked;
			FormMain.repeatDisplayCnt = (int)numericUpDownRepeatDisplayCnt.Value;

			//タブ４
			FormMain.numOfPane = radioButtonPain2.Checked ? 2 : 3;
			FormMain.convGmtFlg = checkBoxGmt.Checked;

			//WEBブラウザ
			if(radioButtonWebBrowser7.Checked)
			{
				// The radio buttons map back to the keywords FormSetting_Load reads; the custom
				// choice stores the text box as typed.
				FormMain.webBrowserExe = "chrome";
			}
			else if(radioButtonWebBrowser8.Checked)
			{
				FormMain.webBrowserExe = "edge";
			}
			else if(radioButtonWebBrowser3.Checked)
			{
				FormMain.webBrowserExe = "firefox";
			}
			else if(radioButtonWebBrowser5.Checked)
			{
				FormMain.webBrowserExe = textBoxWebBrowserExe.Text;
			}
			else
			{
				FormMain.webBrowserExe = "";
			}

			//起動時処理
			FormMain.startupRssCheckFlg = checkBoxStartup.Checked;
			FormMain.startupCnt = (int)numericUpDownStartup.Value;
			FormMain.startupSleepFlg = checkBoxStartupSleep.Checked;
			FormMain.startupSleepTime = (int)numericUpDownStartupSleep.Value;

			//表示言語
			Program.language = languageCodes[comboBoxLanguage.SelectedIndex];
			// Program.language is changed only here, so a later Cancel returns to this language
			// rather than the one the dialog opened with.
			LocalizationHelper.SetLanguage(Program.language);

			// SaveSettings runs after all FormMain fields have been assigned, so the saved state
			// matches the dialog.
			FormMain.SaveSettings();
		}

		//字幕の書式をFormMainに設定する（更新と表示テストで使う）
		private void setViewSettings()
		{
			// Copies the dialog's font, colour, border, line and scroll settings into FormMain's
			// static fields; buttonViewTest_Click keeps its own backup and restores it afterwards.
			FormMain.fontName = fontName;
			FormMain.fontSize = fontSize;
			FormMain.fontBold = fontBold;
			FormMain.fontItalic = fontItalic;
			FormMain.fontColor = fontColor;
			FormMain.fuchiColor = fuchiColor;
			FormMain.fuchiFlg = fuchiFlg;
			FormMain.fuchiSize = (int)numericUpDownFuchiSize.Value;
			FormMain.antiAliaFlg = checkBoxAntiAlias.Checked;
			// The one-line radio maps to 2 and multiple lines to 1, matching the switch in
			// FormSetting_Load.
			FormMain.ellipsisCharacterType = radioButtonEllipsisCharacter.Checked ? 2 : 1;
			FormMain.scrollFlg = checkBoxScroll.Checked;
			FormMain.scrollSpeed = trackBarScroll.Value;
		}

		//追加ボタン
		private void buttonAdd_Click(object sender, EventArgs e)
		{
			addItem();
		}

		private void 追加AToolStripMenuItem_Click(object sender, EventArgs e)
		{
			addItem();
		}

		private void 修正UToolStripMenuItem_Click(object sender, EventArgs e)
		{
			updateItem();
		}

		private void 削除DToolStripMenuItem_Click(object sender, EventArgs e)
		{
			delItem();
		}

		private void 全てチェックToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// チェック状態のワークはItemCheckedで更新される
			foreach(ListViewItem lvi in listViewRss.Items)
			{
				lvi.Checked = true;
			}
		}

		private void 全てチェック解除ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			foreach(ListViewItem lvi in listViewRss.Items)
			{
				lvi.Checked = false;
			}
		}

		private void listViewRss_DoubleClick(object sender, EventArgs e)
		{
			updateItem();
		}

		private void listViewRss_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Delete)
			{
				delItem();
			}
		}

		private void listViewRss_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			// Relies on list index equalling work row index, which refListView sets up.
			rssItemsCheckWork[e.Item.Index] = e.Item.Checked;
		}

		private void listViewRss_SelectedIndexChanged(object sender, EventArgs e)
		{
			// 上下移動は１件選択時のみ
			bool one = listViewRss.SelectedItems.Count == 1;
			// Up needs one selected row that is not first, down one that is not last; with none or
			// several selected both stay off.
			buttonUp.Enabled = one && listViewRss.SelectedItems[0].Index > 0;
			buttonDown.Enabled = one && listViewRss.SelectedItems[0].Index < listViewRss.Items.Count - 1;
		}

		//URLのドラッグ＆ドロップ
		private void listViewRss_DragEnter(object sender, DragEventArgs e)
		{
			// Only drags that carry a UniformResourceLocator format are accepted; the drop then
			// reads the URL from the text format.
			if(e.Data.GetDataPresent("UniformResourceLocator"))
			{
				e.Effect = DragDropEffects.Link;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		private void listViewRss_DragDrop(object sender, DragEventArgs e)
		{
			try
			{
				// Any failure reading the dropped data is ignored and nothing is added.
				string url = e.Data.GetData(DataFormats.Text).ToString();
				RssOrHtmItemAdd(url, "", "", "");
			}
			catch (Exception)
			{
			}
		}

		//上へ
		private void buttonUp_Click(object sender, EventArgs e)
		{
			// Relies on listViewRss_SelectedIndexChanged enabling this button only with one
			// selected row below the top; swapItem rebuilds the list, so the moved row is
			// reselected at its new index.
			int idx = listViewRss.SelectedItems[0].Index;
			swapItem(idx, idx - 1);
			listViewRss.Items[idx - 1].Selected = true;
			listViewRss.Focus();
		}

		//下へ
		private void buttonDown_Click(object sender, EventArgs e)
		{
			int idx = listViewRss.SelectedItems[0].Index;
			swapItem(idx, idx + 1);
			listViewRss.Items[idx + 1].Selected = true;
			listViewRss.Focus();
		}

		//RSS一覧ワークの２行を入れ替える
		private void swapItem(int a, int b)
		{
			// Swaps all four columns and the check state, then rebuilds the list from the table.
			for(int i = 0; i < 4; i++)
			{
				string s = rssItemsWork[a, i];
				rssItemsWork[a, i] = rssItemsWork[b, i];
				rssItemsWork[b, i] = s;
			}
			bool chk = rssItemsCheckWork[a];
			rssItemsCheckWork[a] = rssItemsCheckWork[b];
			rssItemsCheckWork[b] = chk;
			refListView();
		}

		//表示方式
		private void radioButtonSuper_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged fires for both the newly checked and the unchecked radio, so only the
			// checked one acts; both re-run the view time warning, which depends on the display
			// type.
			if(radioButtonSuper.Checked)
			{
				viewMsgType = 1;
				syoshikiMask(true);
			}
			numericUpDownViewSec_ValueChanged(sender, e);
		}

		private void radioButtonBalloon_CheckedChanged(object sender, EventArgs e)
		{
			if(radioButtonBalloon.Checked)
			{
				viewMsgType = 2;
				syoshikiMask(false);
			}
			numericUpDownViewSec_ValueChanged(sender, e);
		}

		//画面幅超えした場合
		private void radioButtonMultiLine_CheckedChanged(object sender, EventArgs e)
		{
			if(radioButtonMultiLine.Checked)
			{
				ellipsisCharacterType = 1;
			}
		}

		private void radioButtonEllipsisCharacter_CheckedChanged(object sender, EventArgs e)
		{
			if(radioButtonEllipsisCharacter.Checked)
			{
				ellipsisCharacterType = 2;
			}
		}

		//流れる文字
		private void checkBoxScroll_CheckedChanged(object sender, EventArgs e)
		{
			// 書式パネルが無効の間は速度も無効のまま
			bool flg = checkBoxScroll.Enabled && checkBoxScroll.Checked;
			labelScrollSpeed.Enabled = flg;
			labelScrollSlow.Enabled = flg;
			labelScrollFast.Enabled = flg;
			trackBarScroll.Enabled = flg;
		}

		//フォント変更
		private void buttonChange_Click(object sender, EventArgs e)
		{
			// The dialog opens on the current font, with Bold and Italic combined into one
			// FontStyle; only OK copies the chosen name, size and style back and refreshes the
			// label in the same format as FormSetting_Load.
			FontStyle style = FontStyle.Regular;
			if(fontBold)
			{
				style |= FontStyle.Bold;
			}
			if(fontItalic)
			{
				style |= FontStyle.Italic;
			}
			fontDialog1.Font = new Font(fontName, fontSize, style);
			if(fontDialog1.ShowDialog() == DialogResult.OK)
			{
				fontName = fontDialog1.Font.Name;
				fontSize = fontDialog1.Font.Size;
				fontBold = fontDialog1.Font.Bold;
				fontItalic = fontDialog1.Font.Italic;
				labelFont.Text = fontName + " , " + fontSize.ToString();
				if(fontBold)
				{
					labelFont.Text = labelFont.Text + " , Bold";
				}
				if(fontItalic)
				{
					labelFont.Text = labelFont.Text + " , Italic";
				}
			}
		}

		//フォントカラー
		private void buttonFontColor_Click(object sender, EventArgs e)
		{
			// Only OK takes the colour; the button's text is then set to the inverse colour as on
			// load.
			colorDialog1.Color = fontColor;
			if(colorDialog1.ShowDialog() == DialogResult.OK)
			{
				fontColor = colorDialog1.Color;
				buttonFontColor.BackColor = fontColor;
				buttonFontColor.ForeColor = Color.FromArgb(255 - fontColor.R, 255 - fontColor.G, 255 - fontColor.B);
			}
		}

		//縁取りカラー
		private void buttonFuchiColor_Click(object sender, EventArgs e)
		{
			colorDialog1.Color = fuchiColor;
			if(colorDialog1.ShowDialog() == DialogResult.OK)
			{
				fuchiColor = colorDialog1.Color;
				buttonFuchiColor.BackColor = fuchiColor;
				buttonFuchiColor.ForeColor = Color.FromArgb(255 - fuchiColor.R, 255 - fuchiColor.G, 255 - fuchiColor.B);
			}
		}

		//縁取り
		private void checkBoxFuchi_CheckedChanged(object sender, EventArgs e)
		{
			fuchiFlg = checkBoxFuchi.Checked;
			buttonFuchiColor.Enabled = fuchiFlg;
			numericUpDownFuchiSize.Enabled = fuchiFlg;
		}

		//表示位置座標
		private void refreshLabelDisplayCoordinates()
		{
			labelDisplayCoordinatesValue.Text = FormMain.MainForm.Left + " , " + FormMain.MainForm.Top;
		}

		//表示位置を元に戻す
		private void buttonMoveDefault_Click(object sender, EventArgs e)
		{
			// This moves the main window at once rather than on update, and Cancel does not move
			// it back.
			FormMain.MainForm.Left = 0;
			FormMain.MainForm.Top = 0;
			refreshLabelDisplayCoordinates();
		}

		//表示テスト
		private void buttonViewTest_Click(object sender, EventArgs e)
		{
			// The balloon display only shows a tray balloon for the chosen seconds; 10 seconds
			// gives a 10000 ms timeout.
			string sample = LocalizationHelper.IsJapanese ? "これは速報表示のテストです。" : "This is a test of the news flash display.";
			if(radioButtonBalloon.Checked)
			{
				FormMain.MainForm.notifyIcon1.ShowBalloonTip((int)numericUpDownViewSec.Value * 1000, Application.ProductName, sample, ToolTipIcon.Info);
				return;
			}

			// 保存済みの書式を退避して、画面の書式で表示する
			string bkFontName = FormMain.fontName;
			float bkFontSize = FormMain.fontSize;
			bool bkFontBold = FormMain.fontBold;
			bool bkFontItalic = FormMain.fontItalic;
			Color bkFontColor = FormMain.fontColor;
			Color bkFuchiColor = FormMain.fuchiColor;
			bool bkFuchiFlg = FormMain.fuchiFlg;
			int bkFuchiSize = FormMain.fuchiSize;
			bool bkAntiAliaFlg = FormMain.antiAliaFlg;
			int bkEllipsisCharacterType = FormMain.ellipsisCharacterType;
			bool bkScrollFlg = FormMain.scrollFlg;
			int bkScrollSpeed = FormMain.scrollSpeed;

			// The dialog is disabled while the message loop is pumped below, so its buttons cannot
			// start a second test or change settings mid-test; the dialog's settings are applied,
			// the sample painted, and the backed-up values put back afterwards so nothing unsaved
			// stays in FormMain.
			Enabled = false;
			setViewSettings();
			FormMain.paintMessage = sample;
			FormMain.MainForm.FrmRefresh();
			// スクロールは表示し終わっているので、それ以外を３秒表示する
			if(!FormMain.scrollFlg)
			{
				// 30 passes of 100 ms make the three seconds, pumping messages so the windows keep
				// painting.
				for(int i = 0; i < 30; i++)
				{
					System.Threading.Thread.Sleep(100);
					Application.DoEvents();
				}
			}
			// Clearing paintMessage and refreshing removes the sample before the saved format is
			// restored.
			FormMain.paintMessage = null;
			FormMain.MainForm.FrmRefresh();

			FormMain.fontName = bkFontName;
			FormMain.fontSize = bkFontSize;
			FormMain.fontBold = bkFontBold;
			FormMain.fontItalic = bkFontItalic;
			FormMain.fontColor = bkFontColor;
			FormMain.fuchiColor = bkFuchiColor;
			FormMain.fuchiFlg = bkFuchiFlg;
			FormMain.fuchiSize = bkFuchiSize;
			FormMain.antiAliaFlg = bkAntiAliaFlg;
			FormMain.ellipsisCharacterType = bkEllipsisCharacterType;
			FormMain.scrollFlg = bkScrollFlg;
			FormMain.scrollSpeed = bkScrollSpeed;
			Enabled = true;
		}

		//外部アプリケーション
		private void checkBoxAplUse_CheckedChanged(object sender, EventArgs e)
		{
			aplFlg = checkBoxAplUse.Checked;
			labelAplFile.Enabled = aplFlg;
			textBoxAplFile.Enabled = aplFlg;
			labelArgument.Enabled = aplFlg;
			textBoxArgument.Enabled = aplFlg;
			labelArgumentMemo.Enabled = aplFlg;
			checkBoxHide.Enabled = aplFlg;
		}

		private void checkBoxHide_CheckedChanged(object sender, EventArgs e)
		{
			aplHideFlg = checkBoxHide.Checked;
		}

		//更新間隔の警告（10分未満）
		private void numericUpDownCheckMin_ValueChanged(object sender, EventArgs e)
		{
			// Intervals under 10 minutes show a warning but are still accepted.
			bool warning = numericUpDownCheckMin.Value < 10;
			pictureBoxWarningCheckMin.Visible = warning;
			labelWarningCheckMin.Visible = warning;
		}

		//表示時間の警告（バルーンで30秒超）
		private void numericUpDownViewSec_ValueChanged(object sender, EventArgs e)
		{
			// The warning appears only for the balloon display above 30 seconds; the display type
			// radio handlers call this too, so it follows the display type.
			bool warning = numericUpDownViewSec.Value > 30 && radioButtonBalloon.Checked;
			pictureBoxWarningViewSec.Visible = warning;
			labelWarningViewSec.Visible = warning;
		}

		//効果音
		private void checkBoxSound_CheckedChanged(object sender, EventArgs e)
		{
			labelSoundFile.Enabled = checkBoxSound.Checked;
			textBoxSoundFile.Enabled = checkBoxSound.Checked;
			buttonSoundFile.Enabled = checkBoxSound.Checked;
		}

		private void buttonSoundFile_Click(object sender, EventArgs e)
		{
			// The dialog starts on the current path, and the first filter entry lists WAV files.
			openFileDialog1.FileName = textBoxSoundFile.Text;
			openFileDialog1.Filter = "WAV (*.wav)|*.wav|(*.*)|*.*";
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				textBoxSoundFile.Text = openFileDialog1.FileName;
			}
		}

		//条件
		private void checkBoxTitle_CheckedChanged(object sender, EventArgs e)
		{
			textBoxTitle.Enabled = checkBoxTitle.Checked;
			labelTitle.Enabled = checkBoxTitle.Checked;
		}

		//正規表現
		private void checkBoxRegularExpression_CheckedChanged(object sender, EventArgs e)
		{
			textBoxRegularExpression.Enabled = checkBoxRegularExpression.Checked;
			labelRegularExpression.Enabled = checkBoxRegularExpression.Checked;
		}

		//繰り返し表示
		private void checkBoxRepeatDisplay_CheckedChanged(object sender, EventArgs e)
		{
			labelRepeatDisplay1.Enabled = checkBoxRepeatDisplay.Checked;
			labelRepeatDisplay2.Enabled = checkBoxRepeatDisplay.Checked;
			numericUpDownRepeatDisplayCnt.Enabled = checkBoxRepeatDisplay.Checked;
		}

		//読みあげ機能
		private void checkBoxSpeech_CheckedChanged(object sender, EventArgs e)
		{
			UpdateSpeechApiEnabled();
		}

		//音声タイプ一覧（0:.NET Framework, 1:OneCore）
		private void PopulateSpeechApiList()
		{
			// The suppress flag keeps the SelectedIndex assignment from rebuilding voices in
			// comboBoxSpeechApi_SelectedIndexChanged; FormSetting_Load rebuilds them itself right
			// after.
			suppressSpeechApiComboEvent = true;
			comboBoxSpeechApi.Items.Clear();
			comboBoxSpeechApi.Items.Add(Properties.Resources.SettingOperationSpeechApiOld);
			comboBoxSpeechApi.Items.Add(Properties.Resources.SettingOperationSpeechApiNew);
			comboBoxSpeechApi.SelectedIndex = FormMain.speechApiMode;
			suppressSpeechApiComboEvent = false;
		}

		//音声一覧（保存されている音声を選択。無い場合は未選択＝既定の音声）
		private void PopulateSpeechVoiceList()
		{
			suppressSpeechVoiceComboEvent = true;
			comboBoxSpeechVoice.Items.Clear();
			int mode = comboBoxSpeechApi.SelectedIndex;
			foreach(string name in ClassTextToSpeech.GetVoiceNames(mode))
			{
				comboBoxSpeechVoice.Items.Add(name);
			}
			string voice = mode == 1 ? FormMain.speechVoiceNameNew : FormMain.speechVoiceNameOld;
			// Each API mode keeps its own saved voice name, so switching mode reselects that
			// mode's voice.
			comboBoxSpeechVoice.SelectedIndex = comboBoxSpeechVoice.Items.IndexOf(voice);
			suppressSpeechVoiceComboEvent = false;
		}

		//読みあげ設定の有効・無効
		private void UpdateSpeechApiEnabled()
		{
			// The speech settings are usable only when speech is available, which leaves its check
			// box enabled, and turned on.
			bool flg = checkBoxSpeech.Enabled && checkBoxSpeech.Checked;
			labelSpeechApi.Enabled = flg;
			comboBoxSpeechApi.Enabled = flg;
			labelSpeechVoice.Enabled = flg;
			comboBoxSpeechVoice.Enabled = flg;
			buttonSpeechTest.Enabled = flg;
		}

		private void comboBoxSpeechApi_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(suppressSpeechApiComboEvent)
			{
				return;
			}
			// Changing the API lists that API's voices.
			PopulateSpeechVoiceList();
		}

		private void comboBoxSpeechVoice_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(suppressSpeechVoiceComboEvent)
			{
				return;
			}
			// 前の音声のテスト読み上げを止める
			ClassTextToSpeech.Stop();
		}

		//読みあげテスト
		private void buttonSpeechTest_Click(object sender, EventArgs e)
		{
			// Any earlier test is stopped before the sample is spoken with the selected API and
			// voice; no selection passes an empty voice name.
			ClassTextToSpeech.Stop();
			ClassTextToSpeech.Speak(Properties.Resources.SettingOperationSpeechTestSample, comboBoxSpeechApi.SelectedIndex, Convert.ToString(comboBoxSpeechVoice.SelectedItem));
		}

		//WEBブラウザ
		private void radioButtonWebBrowser1_CheckedChanged(object sender, EventArgs e)
		{
			// All five browser radio handlers do the same, since any change can toggle the custom
			// browser choice.
			etcWebBrowserMask(radioButtonWebBrowser5.Checked);
		}

		private void radioButtonWebBrowser7_CheckedChanged(object sender, EventArgs e)
		{
			etcWebBrowserMask(radioButtonWebBrowser5.Checked);
		}

		private void radioButtonWebBrowser8_CheckedChanged(object sender, EventArgs e)
		{
			etcWebBrowserMask(radioButtonWebBrowser5.Checked);
		}

		private void radioButtonWebBrowser3_CheckedChanged(object sender, EventArgs e)
		{
			etcWebBrowserMask(radioButtonWebBrowser5.Checked);
		}

		private void radioButtonWebBrowser5_CheckedChanged(object sender, EventArgs e)
		{
			etcWebBrowserMask(radioButtonWebBrowser5.Checked);
		}

		private void buttonWebBrowserFileOpen_Click(object sender, EventArgs e)
		{
			openFileDialog1.FileName = textBoxWebBrowserExe.Text;
			openFileDialog1.Filter = "(*.exe)|*.exe|(*.*)|*.*";
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				textBoxWebBrowserExe.Text = openFileDialog1.FileName;
			}
		}

		//起動時処理
		private void checkBoxStartup_CheckedChanged(object sender, EventArgs e)
		{
			// Each startup option's value box follows its check box.
			labelStartup.Enabled = checkBoxStartup.Checked;
			numericUpDownStartup.Enabled = checkBoxStartup.Checked;
		}

		private void checkBoxStartupSleep_CheckedChanged(object sender, EventArgs e)
		{
			labelStartupSleep.Enabled = checkBoxStartupSleep.Checked;
			numericUpDownStartupSleep.Enabled = checkBoxStartupSleep.Checked;
		}

		//スタートアップ登録
		private void checkBoxAddStartup_CheckedChanged(object sender, EventArgs e)
		{
			// Registration changes immediately rather than on update; the load flag stops
			// FormSetting_Load's own assignment from registering again.
			if(!frmLoadFlg)
			{
				return;
			}
			if(checkBoxAddStartup.Checked)
			{
				StartupHelper.Register(appName);
			}
			else
			{
				StartupHelper.Unregister(appName);
			}
		}

		//表示言語（コードと表示名）
		static readonly string[] languageCodes = { "ja", "en" };
		/// <summary>
		/// Parallel arrays: the combo lists languageNames, and its selected index picks the code at
		/// the same position in languageCodes.
		/// </summary>
		static readonly string[] languageNames = { "日本語", "English" };

		//表示言語のプルダウン（未設定はシステムの言語を選択）
		private void PopulateLanguageComboBox()
		{
			comboBoxLanguage.Items.Clear();
			comboBoxLanguage.Items.AddRange(languageNames);
			string code = Program.language;
			// With no saved language, the system language is preselected.
			if(string.IsNullOrEmpty(code))
			{
				code = LocalizationHelper.DetectSystemLanguage();
			}
			comboBoxLanguage.SelectedIndex = Array.IndexOf(languageCodes, code);
		}

		private void comboBoxLanguage_DrawItem(object sender, DrawItemEventArgs e)
		{
			// An index below zero means there is no item to draw, so nothing is painted.
			if(e.Index < 0)
			{
				return;
			}
			e.DrawBackground();
			using(Brush brush = new SolidBrush(e.ForeColor))
			{
				// The item text is drawn in the state's foreground colour within its bounds, with
				// background and focus rectangle drawn by the event arguments.
				e.Graphics.DrawString(comboBoxLanguage.Items[e.Index].ToString(), e.Font, brush, e.Bounds);
			}
			e.DrawFocusRectangle();
		}

		//選んだ言語をすぐに画面へ反映する（保存は更新時）
		private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(!frmLoadFlg)
			{
				return;
			}
			// The language switches at once so the dialog can be previewed; Program.language stays
			// unchanged until the update button, and Cancel reverts to it.
			LocalizationHelper.SetLanguage(languageCodes[comboBoxLanguage.SelectedIndex]);
			changeLanguage();
		}

		//言語切替
		private void changeLanguage()
		{
			// Sets the captions from the resources for the current language; it runs from the
			// constructor, on each language combo change and on Cancel.
			Text = Properties.Resources.SettingTitle;
			buttonOk.Text = Properties.Resources.SettingOk;
			buttonUpdate.Text = Properties.Resources.SettingApply;
			buttonCancel.Text = Properties.Resources.SettingClose;

			//タブ
			tabPage1.Text = Properties.Resources.SettingTabRss;
			tabPage2.Text = Properties.Resources.SettingTabView;
			tabPage3.Text = Properties.Resources.SettingTabOperation;
			tabPage4.Text = Properties.Resources.SettingTabBrowser;
			tabPage5.Text = Properties.Resources.SettingTabBoot;

			//RSS
			buttonAdd.Text = Properties.Resources.SettingRssAdd;
			buttonUp.Text = Properties.Resources.SettingRssUp;
			buttonDown.Text = Properties.Resources.SettingRssDown;
			columnHeader1.Text = Properties.Resources.SettingRssListcClumnHeader1;
			columnHeader2.Text = Properties.Resources.SettingRssListcClumnHeader2;
			追加AToolStripMenuItem.Text = Properties.Resources.SettingRssMenuAdd;
			修正UToolStripMenuItem.Text = Properties.Resources.SettingRssMenuEdit;
			削除DToolStripMenuItem.Text = Properties.Resources.SettingRssMenuDelete;
			全てチェックToolStripMenuItem.Text = Properties.Resources.SettingRssMenuCheck;
			全てチェック解除ToolStripMenuItem.Text = Properties.Resources.SettingRssMenuUncheck;

			//表示
			labelViewType.Text = Properties.Resources.SettingViewType;
			radioButtonBalloon.Text = Properties.Resources.SettingViewTypeApp;
			radioButtonSuper.Text = Properties.Resources.SettingViewTypeSubtitles;
			buttonViewTest.Text = Properties.Resources.SettingViewTest;
			labelFontName.Text = Properties.Resources.SettingViewFont;
			buttonChange.Text = Properties.Resources.SettingViewFontChange;
			buttonFontColor.Text = Properties.Resources.SettingViewFontColor;
			buttonFuchiColor.Text = Properties.Resources.SettingViewFontBorderColor;
			checkBoxFuchi.Text = Properties.Resources.SettingViewDisplayingBorder;
			labelFuchiWidth.Text = Properties.Resources.SettingViewBorderWidth;
			checkBoxAntiAlias.Text = Properties.Resources.SettingViewSmoothText;
			groupBoxWhenScreenWidth.Text = Properties.Resources.SettingViewWhenScreenWidth;
			radioButtonMultiLine.Text = Properties.Resources.SettingViewMultipleLines;
			radioButtonEllipsisCharacter.Text = Properties.Resources.SettingViewOneLine;
			checkBoxScroll.Text = Properties.Resources.SettingViewScrollingDisplay;
			labelScrollSpeed.Text = Properties.Resources.SettingViewScrollSpeed;
			labelScrollSlow.Text = Properties.Resources.SettingViewScrollSlow;
			labelScrollFast.Text = Properties.Resources.SettingViewScrollFast;
			labelDisplayCoordinatesTitle.Text = Properties.Resources.SettingViewDisplayPosition;
			buttonMoveDefault.Text = Properties.Resources.SettingViewRestorePosition;
			checkBoxViewToolTip.Text = Properties.Resources.SettingViewViewToolTip;
			checkBoxAplUse.Text = Properties.Resources.SettingViewCallingApplications;
			labelAplFile.Text = Properties.Resources.SettingViewApplicationFilename;
			labelArgument.Text = Properties.Resources.SettingViewArgument;
			labelArgumentMemo.Text = Properties.Resources.SettingViewArgumentMemo;
			checkBoxHide.Text = Properties.Resources.SettingViewApplicationHide;

			//動作
			labelCheckInterval.Text = Properties.Resources.SettingOperationCheckInterval;
			labelIntervalMin.Text = Properties.Resources.SettingOperationCheckMinutes;
			labelWarningCheckMin.Text = Properties.Resources.SettingOperationWarningCheckMin;
			labelDisplayTime.Text = Properties.Resources.SettingOperationDisplayTime;
			labelDisplaySec.Text = Properties.Resources.SettingOperationDisplaySeconds;
			labelWarningViewSec.Text = Properties.Resources.SettingOperationWarningViewSec;
			checkBoxTodayOnly.Text = Properties.Resources.SettingOperationTodayOnly;
			checkBoxErrorShow.Text = Properties.Resources.SettingOperationErrorShow;
			checkBoxTitle.Text = Properties.Resources.SettingOperationShowTitle;
			labelTitle.Text = Properties.Resources.SettingOperationTitleFormat;
			checkBoxSound.Text = Properties.Resources.SettingOperationPlaySound;
			labelSoundFile.Text = Properties.Resources.SettingOperationSoundFile;
			checkBoxSpeech.Text = Properties.Resources.SettingOperationSpeech;
			labelSpeechApi.Text = Properties.Resources.SettingOperationSpeechApi;
			buttonSpeechTest.Text = Properties.Resources.SettingOperationSpeechTest;
			checkBoxRegularExpression.Text = Properties.Resources.SettingOperationSpecificString;
			labelRegularExpression.Text = Properties.Resources.SettingOperationRegularExpression;
			checkBoxRepeatDisplay.Text = Properties.Resources.SettingOperationRepeatDisplay;
			labelRepeatDisplay1.Text = Properties.Resources.SettingOperationLatest;
			labelRepeatDisplay2.Text = Properties.Resources.SettingOperationInHistory;
			// 音声タイプは選択を変えずに表示名だけ入れ替える
			if(comboBoxSpeechApi.Items.Count == 2)
			{
				// The Count check skips this before PopulateSpeechApiList has filled the combo, as
				// in the constructor; the flag makes comboBoxSpeechApi_SelectedIndexChanged return
				// at once if replacing items raises it.
				suppressSpeechApiComboEvent = true;
				comboBoxSpeechApi.Items[0] = Properties.Resources.SettingOperationSpeechApiOld;
				comboBoxSpeechApi.Items[1] = Properties.Resources.SettingOperationSpeechApiNew;
				suppressSpeechApiComboEvent = false;
			}

			//ブラウザ
			groupBoxSimpleBrowser.Text = Properties.Resources.SettingBrowserSimpleBrowser;
			labelPaneView.Text = Properties.Resources.SettingBrowserPaneView;
			radioButtonPain2.Text = Properties.Resources.SettingBrowser2Pain;
			radioButtonPain3.Text = Properties.Resources.SettingBrowser3Pain;
			checkBoxGmt.Text = Properties.Resources.SettingBrowserGmt2Jp;
			groupBoxWebBrowser.Text = Properties.Resources.SettingBrowserWebBrowser;
			labelWebBrowserComment.Text = Properties.Resources.SettingBrowserWebBrowserComment;
			radioButtonWebBrowser1.Text = Properties.Resources.SettingBrowserDefaultWebBrowser;
			radioButtonWebBrowser7.Text = Properties.Resources.SettingBrowserGoogleChrome;
			radioButtonWebBrowser8.Text = Properties.Resources.SettingBrowserMicrofoftEdge;
			radioButtonWebBrowser3.Text = Properties.Resources.SettingBrowserMozillaFirefox;
			radioButtonWebBrowser5.Text = Properties.Resources.SettingBrowserOtherWebBrowsers;
			labelWebBrowserExe.Text = Properties.Resources.SettingBrowserExecutableFiles;

			//起動
			checkBoxStartupSleep.Text = Properties.Resources.SettingBootStartupSleep;
			labelStartupSleep.Text = Properties.Resources.SettingBootStartupSleepSeconds;
			checkBoxStartup.Text = Properties.Resources.SettingBootStartup;
			labelStartup.Text = Properties.Resources.SettingBootStartupItems;
			checkBoxAddStartup.Text = Properties.Resources.SettingBootAddStartup;
		}
	}
}
