// Stand-in for the Microsoft.Web.WebView2.WinForms part of the Microsoft.Web.WebView2 package
// (1.0.2903.40), which needs Microsoft's WebView2 runtime on Windows. Built only on non-Windows
// builds. The control keeps a navigation history and raises the navigation events, but loads
// and renders no page: it only paints the address it shows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    /// <summary>
    /// WebView2 作成時の設定の代わり（中身は無い）
    /// </summary>
    public class CoreWebView2CreationProperties
    {
    }

    /// <summary>
    /// WebView2 コントロールの代わり
    /// </summary>
    public class WebView2 : Control, ISupportInitialize
    {
        private readonly Stack<Uri> backStack = new Stack<Uri>();
        private readonly Stack<Uri> forwardStack = new Stack<Uri>();

        public bool AllowExternalDrop { get; set; } = true;

        public CoreWebView2CreationProperties CreationProperties { get; set; }

        public Color DefaultBackgroundColor { get; set; } = Color.White;

        public double ZoomFactor { get; set; } = 1D;

        /// <summary>
        /// EnsureCoreWebView2Async が終わるまでは null
        /// </summary>
        public CoreWebView2 CoreWebView2 { get; private set; }

        /// <summary>
        /// 表示中のアドレス（まだ移動していなければ null）
        /// </summary>
        public Uri Source { get; private set; }

        public bool CanGoBack => CoreWebView2 != null && backStack.Count > 0;

        public bool CanGoForward => CoreWebView2 != null && forwardStack.Count > 0;

        public event EventHandler<CoreWebView2NavigationStartingEventArgs> NavigationStarting;

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        /// <summary>
        /// CoreWebView2 を用意する。引数は使わない
        /// </summary>
        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 == null)
            {
                CoreWebView2 = new CoreWebView2(this);
            }
            return Task.CompletedTask;
        }

        public void GoBack()
        {
            if (CanGoBack)
            {
                forwardStack.Push(Source);
                NavigateTo(backStack.Pop(), false);
            }
        }

        public void GoForward()
        {
            if (CanGoForward)
            {
                backStack.Push(Source);
                NavigateTo(forwardStack.Pop(), false);
            }
        }

        /// <summary>
        /// 表示中のアドレスへもう一度移動する（履歴は増えない）
        /// </summary>
        public void Reload()
        {
            if (Source != null)
            {
                NavigateTo(Source, false);
            }
        }

        /// <summary>
        /// 読み込み中のページは無いので何もしない
        /// </summary>
        public void Stop()
        {
        }

        /// <summary>
        /// NavigationStarting を出してアドレスを切り替え、後から NavigationCompleted を出す
        /// </summary>
        /// <param name="address">移動先</param>
        /// <param name="newEntry">履歴に新しく積むか（戻る・進むでは false）</param>
        internal void NavigateTo(Uri address, bool newEntry)
        {
            NavigationStarting?.Invoke(this, new CoreWebView2NavigationStartingEventArgs());
            if (newEntry)
            {
                if (Source != null)
                {
                    backStack.Push(Source);
                }
                forwardStack.Clear();
            }
            Source = address;
            CoreWebView2.DocumentTitle = address.ToString();
            Invalidate();
            // Completes after the caller returns, as a real navigation does.
            if (IsHandleCreated)
            {
                BeginInvoke(new Action(RaiseNavigationCompleted));
            }
            else
            {
                RaiseNavigationCompleted();
            }
        }

        private void RaiseNavigationCompleted()
        {
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs());
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(DefaultBackgroundColor);
            if (Source != null)
            {
                TextRenderer.DrawText(e.Graphics, Source.ToString(), Font, ClientRectangle, Color.Black, TextFormatFlags.WordBreak);
            }
            base.OnPaint(e);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
