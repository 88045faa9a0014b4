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
		}

		int viewMsgType = 0;

		string fontName;
		float fontSize = 0;
		bool fontBold = false;
		bool fontItalic = false;
		Color fontColor;
		Color fuchiColor;
		bool fuchiFlg = false;
		int ellipsisCharacterType = 0;
		bool aplFlg = false;
		bool aplHideFlg = false;
		string appName;
		bool frmLoadFlg = false;
		string[,] rssItemsWork = null;
		bool[] rssItemsCheckWork = null;
		bool suppressSpeechApiComboEvent = false;
		bool suppressSpeechVoiceComboEvent = false;

		private System.ComponentModel.IContainer components;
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
			// The work table holds 100 rows, so the list is capped at 100 feeds.
			if ( listViewRss.Items.Count >= 100 ) {
				if (LocalizationHelper.IsJapanese) {
					MessageBox.Show("これ以上RSSを追加することはできません。", "RSSの追加", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				} else {
					MessageBox.Show("You cannot add any more RSS feeds.", "Adding RSS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				return;
			}

			Cursor = Cursors.WaitCursor;

			try
			{
				//htmlの読み込み
				System.Windows.Forms.WebBrowser wb = new System.Windows.Forms.WebBrowser();
				wb.ScriptErrorsSuppressed = true;				//スクリプトエラーを表示しないようにする
				wb.Navigate(uri);
				int loopCnt = 0;
				Application.DoEvents();
				try
				{
					// Polls until the page has fully loaded, pumping messages so the WebBrowser
					// control can progress on this thread. It gives up after about 30 one-second
					// sleeps and then goes on with whatever document exists. A null Document or
					// Body throws, and the empty catch treats that the same as a timeout.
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
				ArrayList aubuf = new ArrayList();
				for(int j=0;j<links.Count;j++)
				{
					HtmlElement he = links[j];
					string type = he.GetAttribute("type");
					// Every RSS link is accepted, but an Atom link is accepted only when its title
					// is "atom" in any letter case.
					if(type.Equals("application/rss+xml")
						|| (type.Equals("application/atom+xml") && he.GetAttribute("title").ToLower().Equals("atom")) )
					{
						string href = he.GetAttribute("href");
						if(href.IndexOf("http://") == -1 && href.IndexOf("https://") == -1)
						{
							Uri u = new Uri(uri);
							href = u.GetLeftPart(UriPartial.Authority) + href;
						}
						aubuf.Add(href);
					}
				}

				//ダイアログボックスでURLを選択する
				switch(aubuf.Count)
				{
					case 0:
						RssItemAdd(uri, sitename, username, password);
						break;
					case 1:
						RssItemAdd(aubuf[0].ToString(), sitename, username, password);
						break;
					default:
						FormSelectRss fsr = new FormSelectRss();
						for(int i=0;i<aubuf.Count;i++)
						{
							fsr.checkedListBoxRss.Items.Add(aubuf[i]);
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
			Cursor = Cursors.Default;
		}

		//RSS追加メソッド
		private void RssItemAdd(string uri, string sitename, string username, string password)
		{
			// Reuses the slot of an entry whose URL already matches, so re-adding or editing a
			// feed overwrites it in place. Otherwise the new entry goes at the first empty slot,
			// which equals the current list count because the work table is kept packed with no
			// gaps.
			int idx = listViewRss.Items.Count;
			// The bound is inclusive of 100 while the table has 100 rows. The limit check in
			// RssOrHtmItemAdd keeps the count below 100, so an empty row is reached before index
			// 100 is read.
			for(int i = 0; i <= 100; i++)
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
				Uri u = new Uri(uri);
				// A host that is not a valid DNS name or IP address is rejected here. The outer
				// catch then reports it as a load failure.
				if (Uri.CheckHostName(u.Host) == UriHostNameType.Unknown)
				{
					throw new Exception();
				}
				bool isRss1 = true;
				XmlDocument rssXmlDoc = new XmlDocument();
				XmlElement elem;
				XmlNodeList titleList = null;
				try
				{
					// This short pause, with messages pumped, happens before each feed download.
					// When several links are added in one go, it spaces out the requests.
					System.Threading.Thread.Sleep(500);
					Application.DoEvents();
					rssXmlDoc = Common.XmlOrGZipLoad(rssXmlDoc, uri, username, password);

					elem = rssXmlDoc.DocumentElement;
					// The root element decides the format. "rdf:RDF" and "rss" take titles from
					// the first channel element. "feed" takes them from anywhere under the root.
					// Any other root is refused without changing the list.
					switch(elem.Name)
					{
						case "rdf:RDF":
						case "rss":
							isRss1 = true;
							break;
						case "feed":
							isRss1 = false;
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

					// For RSS, the first title is the channel's own title. For Atom, the first
					// title in document order is the feed title when it comes before the entries.
					if (isRss1)
					{
						titleList = ((XmlElement)elem.GetElementsByTagName("channel").Item(0)).GetElementsByTagName("title");
					}
					else
					{
						titleList = elem.GetElementsByTagName("title");
					}
				}
				catch (Exception ee)
				{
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
					if (titleList.Item(0).ChildNodes.Count > 0)
					{
						sitename = titleList.Item(0).FirstChild.Value;
					}
					else
					{
						sitename = uri;
					}
				}

				// Every successful add or edit leaves the entry checked, even if it was unchecked
				// before.
				rssItemsWork[idx, 0] = sitename.Trim();
				rssItemsWork[idx, 1] = uri;
				rssItemsWork[idx, 2] = username;
				rssItemsWork[idx, 3] = password;
				rssItemsCheckWork[idx] = true;
				refListView();
				// idx matches the list row because refListView rebuilds rows in table order from
				// index 0.
				listViewRss.Items[idx].Selected = true;
				listViewRss.Focus();
			}
			catch (Exception er)
			{
				if (LocalizationHelper.IsJapanese)
				{
					MessageBox.Show("指定されたRSSの読み込み処理に失敗しました。\n" + uri + "\n\n"+ er.Message.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					MessageBox.Show("The process of loading the specified RSS failed.\n" + uri + "\n\n" + er.Message.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		//リストビュー整理処理
		private void refListView()
		{
			listViewRss.Items.Clear();
			for(int i=0;i<100;i++)
			{
				// The first row with a null name ends the list. Every routine that changes the
				// table keeps entries packed from index 0 so that no entry comes after a gap.
				if(rssItemsWork[i, 0] == null)
				{
					break;
				}
				bool bl = rssItemsCheckWork[i];
				ListViewItem lvi = listViewRss.Items.Add(rssItemsWork[i, 0]);
				lvi.SubItems.Add(rssItemsWork[i, 1]);
				lvi.Checked = bl;
			}
		}

		//書式用パネルマスク処理
		private void syoshikiMask(bool type)
		{
			labelFontName.Enabled = type;
			labelFont.Enabled = type;
			buttonChange.Enabled = type;
			buttonFontColor.Enabled = type;
			checkBoxFuchi.Enabled = type;
			buttonFuchiColor.Enabled = type;
			numericUpDownFuchiSize.Enabled = type;
			checkBoxAntiAlias.Enabled = type;
			groupBoxWhenScreenWidth.Enabled = type;
			radioButtonMultiLine.Enabled = type;
			radioButtonEllipsisCharacter.Enabled = type;
			checkBoxScroll.Enabled = type;
			// The scroll speed controls follow the scroll checkbox only while the whole formatting
			// panel is enabled. When the panel is disabled they are always off.
			if(type == true)
			{
				labelScrollSpeed.Enabled = checkBoxScroll.Checked;
				labelScrollSlow.Enabled = checkBoxScroll.Checked;
				labelScrollFast.Enabled = checkBoxScroll.Checked;
				trackBarScroll.Enabled = checkBoxScroll.Checked;
			}
			else
			{
				labelScrollSpeed.Enabled = type;
				labelScrollSlow.Enabled = type;
				labelScrollFast.Enabled = type;
				trackBarScroll.Enabled = type;
			}
			checkBoxViewToolTip.Enabled = type;
			labelDisplayCoordinatesTitle.Enabled = type;
			labelDisplayCoordinatesValue.Enabled = type;
			buttonMoveDefault.Enabled = type;
		}

		//WEBブラウザ系マスク処理
		private void etcWebBrowserMask(bool maskFlg)
		{
			labelWebBrowserExe.Enabled = maskFlg;
			textBoxWebBrowserExe.Enabled = maskFlg;
			buttonWebBrowserFileOpen.Enabled = maskFlg;
		}

		//追加
		private void addItem()
		{
			FormAddRss fa = new FormAddRss();
			if(fa.ShowDialog()==DialogResult.OK)
			{
				RssOrHtmItemAdd(fa.textBoxUrl.Text, "", fa.textBoxUser.Text, fa.textBoxPassword.Text);
			}
		}

		//修正
		private void updateItem()
		{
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
			// Credentials are loaded into the edit dialog only when a user name is stored. A
			// stored password with no user name is therefore not shown.
			if(rssItemsWork[idx, 2] != "" && rssItemsWork[idx, 2] != null)
			{
				fa.checkBoxNinsyo.Checked = true;
				fa.textBoxUser.Text = rssItemsWork[idx, 2];
				fa.textBoxPassword.Text = rssItemsWork[idx, 3];
			}
			if(fa.ShowDialog()==DialogResult.OK)
			{
				// An edit goes through the same add path. If the URL is unchanged, the row is
				// overwritten in place. If the URL is changed, a new entry is added and the old
				// one stays.
				RssOrHtmItemAdd(fa.textBoxUrl.Text, fa.textBoxSite.Text, fa.textBoxUser.Text, fa.textBoxPassword.Text);
			}
		}

		//削除
		private void delItem()
		{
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
			string text = "以下のRSSを削除します。よろしいですか？\n\n";
			if(!LocalizationHelper.IsJapanese)
			{
				text = "The following RSS will be deleted. Is this OK?\n\n";
			}
			for(int i = listViewRss.SelectedItems.Count - 1;i >= 0; i--)
			{
				text = text + rssItemsWork[listViewRss.SelectedItems[i].Index, 1] + "\n";
			}
			DialogResult rest;
			if(LocalizationHelper.IsJapanese)
			{
				rest = MessageBox.Show(text, "RSS項目削除", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}
			else
			{
				rest = MessageBox.Show(text, "Delete RSS Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}
			if(rest == DialogResult.Yes)
			{
				for(int i = listViewRss.SelectedItems.Count - 1;i >= 0; i--)
				{
					// Marks the rows first and compacts afterwards, because compacting shifts
					// indices that SelectedItems still refers to. A feed whose real name is
					// "deleted" would be removed with them.
					rssItemsWork[listViewRss.SelectedItems[i].Index, 0] = "deleted";
				}
				int n = 0;
				// This is an in-place compaction. n is the next slot to keep, and a marked row is
				// copied but then overwritten by the next kept row. At the first null row, slot n
				// is cleared so that the list ends there. With rows A, B(marked), C, the result is
				// A, C, then null.
				for(int i = 0;i < 100; i++)
				{
					if(rssItemsWork[i, 0] == null)
					{
						// The checked flag of the cleared row is left unchanged. refListView stops
						// at this null row, so the flag is never read.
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
				refListView();
			}
		}

		//右クリック制御
		private void contextMenuStripRss_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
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
			rssItemsWork = new string[100, 4];
			rssItemsCheckWork = new bool[100];
			int i;
			for(i = 0;i<100;i++)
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
			// Inverts each RGB channel so the button caption stays readable against the chosen
			// colour. For example, a background of (255,255,0) gives text of (0,0,255).
			buttonFontColor.ForeColor = Color.FromArgb(255 - fontColor.R, 255 - fontColor.G, 255 - fontColor.B);

			//縁取りカラー
			fuchiColor = FormMain.fuchiColor;
			buttonFuchiColor.BackColor = fuchiColor;
			buttonFuchiColor.ForeColor = Color.FromArgb(255 - fuchiColor.R, 255 - fuchiColor.G, 255 - fuchiColor.B);

			//縁取りチェック状態
			fuchiFlg = FormMain.fuchiFlg;
			checkBoxFuchi.Checked = fuchiFlg;
			buttonFuchiColor.Enabled = fuchiFlg;

			//ふちサイズ状態
			numericUpDownFuchiSize.Value = (decimal)FormMain.fuchiSize;
			numericUpDownFuchiSize.Enabled = fuchiFlg;

			//アンチエイリアスチェック状態
			checkBoxAntiAlias.Checked = FormMain.antiAliaFlg;

			//表示方式ラジオ
			switch(FormMain.viewMsgType)
			{
				// Type 2 is the balloon display, which disables the formatting panel. Any other
				// value, including unknown ones, falls back to type 1 with formatting enabled.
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
			numericUpDownCheckMin.Value = (decimal)FormMain.checkMin;
			numericUpDownViewSec.Value = (decimal)FormMain.viewSec;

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
			PopulateSpeechApiList();
			// A non-null error message means speech could not be initialised, so the option is
			// disabled and the warning is shown. The resource text stores line breaks as the
			// literal characters "\r\n", which are expanded here.
			if (ClassTextToSpeech.speechErrorMessage == null) {
				checkBoxSpeech.Enabled = true;
				pictureBoxWarningSpeech.Visible = false;
				labelWarningSpeech.Visible = false;
			} else {
				checkBoxSpeech.Enabled = false;
				pictureBoxWarningSpeech.Visible = true;
				labelWarningSpeech.Visible = true;
				labelWarningSpeech.Text = Resources.speechErrorMessage.Replace("\\r\\n", Environment.NewLine);
			}
			PopulateSpeechVoiceList();
			UpdateSpeechApiEnabled();

			//繰り返し表示
			checkBoxRepeatDisplay.Checked = FormMain.repeatDisplayFlg;
			numericUpDownRepeatDisplayCnt.Value = (decimal)FormMain.repeatDisplayCnt;
			labelRepeatDisplay1.Enabled = checkBoxRepeatDisplay.Checked;
			labelRepeatDisplay2.Enabled = checkBoxRepeatDisplay.Checked;
			numericUpDownRepeatDisplayCnt.Enabled = checkBoxRepeatDisplay.Checked;

			//タブ４
			switch(FormMain.numOfPane)
			{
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
			numericUpDownStartup.Value = (decimal)FormMain.startupCnt;
			numericUpDownStartupSleep.Value = (decimal)FormMain.startupSleepTime;
			appName = "RssNewsFlash";
			checkBoxAddStartup.Checked = StartupHelper.IsRegistered();

			// Set last, so change handlers can tell the initial population apart from user edits.
			frmLoadFlg = true;
		}

		//OKボタン
		private void buttonOk_Click(object sender, EventArgs e)
		{
			// OK applies the changes through the Update handler and then closes the form.
			buttonUpdate_Click(sender, e);
			Close();
		}
	}
}
