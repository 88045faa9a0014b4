// Stand-in for the Microsoft.Web.WebView2.Core part of the Microsoft.Web.WebView2 package
// (1.0.2903.40), which needs Microsoft's WebView2 runtime on Windows. Built only on non-Windows
// builds. It holds only the members FormList uses; no page is ever loaded.
using System;
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    /// <summary>
    /// WebView2 実行環境の代わり（中身は無い）
    /// </summary>
    public class CoreWebView2Environment
    {
        private CoreWebView2Environment()
        {
        }

        /// <summary>
        /// 実行環境を作る。引数は使わない
        /// </summary>
        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null)
        {
            return Task.FromResult(new CoreWebView2Environment());
        }
    }

    /// <summary>
    /// 初期化後の WebView2.CoreWebView2 の代わり
    /// </summary>
    public class CoreWebView2
    {
        private readonly WinForms.WebView2 owner;

        internal CoreWebView2(WinForms.WebView2 owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// ページのタイトル（ページを読まないので表示中のアドレス）
        /// </summary>
        public string DocumentTitle { get; internal set; } = "";

        /// <summary>
        /// 指定のアドレスへ移動する。絶対URIでなければ ArgumentException
        /// </summary>
        public void Navigate(string uri)
        {
            if (!Uri.TryCreate(uri, UriKind.Absolute, out Uri address))
            {
                throw new ArgumentException();
            }
            owner.NavigateTo(address, true);
        }
    }

    /// <summary>
    /// NavigationStarting イベントの引数
    /// </summary>
    public class CoreWebView2NavigationStartingEventArgs : EventArgs
    {
    }

    /// <summary>
    /// NavigationCompleted イベントの引数
    /// </summary>
    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
    }
}
