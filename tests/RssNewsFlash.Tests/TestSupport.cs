using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The program keeps its state in statics and one caption window: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RssNewsFlash.Tests;

/// <summary>
/// A test's own settings file in a fresh folder, with the program's statics back at their start values.
/// Disposing closes the windows the test opened and stops the feed checker.
/// </summary>
internal sealed class Sandbox : IDisposable
{
    public readonly string Dir = Path.Combine(Path.GetTempPath(), "rnf-" + Guid.NewGuid().ToString("N"));

    public Sandbox(string language = "ja")
    {
        Directory.CreateDirectory(Dir);
        typeof(FormMain).TypeInitializer.Invoke(null, null);
        typeof(Common).TypeInitializer.Invoke(null, null);
        Program.localAppFolder = Dir;
        Program.settingFile = Path.Combine(Dir, "setting.xml");
        Program.language = language;
        LocalizationHelper.SetLanguage(language);
    }

    public string SettingFile => Program.settingFile;

    /// <summary>Writes a file in the sandbox and returns its path.</summary>
    public string Write(string name, string text)
    {
        string path = Path.Combine(Dir, name);
        File.WriteAllText(path, text);
        return path;
    }

    /// <summary>Starts the program's main window as Program.Main does, and waits for its start-up.</summary>
    public FormMain StartMain()
    {
        var main = new FormMain();
        main.Show();
        Ui.PumpUntil(() => FormMain.chThread != null || main.IsDisposed, 10000);
        return main;
    }

    public void Dispose()
    {
        FormMain.chThread?.Abort();
        FormMain.chThread = null;
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
        {
            f.Close();
            f.Dispose();
        }
        Application.DoEvents();
        try { Directory.Delete(Dir, true); } catch (IOException) { }
    }
}

/// <summary>Feeds written as the three formats the program reads.</summary>
internal static class Feeds
{
    public static string Rss2(string title, params (string title, string link, string date)[] items) =>
        "<?xml version=\"1.0\" encoding=\"utf-8\"?><rss version=\"2.0\"><channel><title>" + title + "</title>" +
        string.Concat(items.Select(i => "<item><title>" + i.title + "</title><link>" + i.link + "</link>" +
            (i.date == null ? "" : "<pubDate>" + i.date + "</pubDate>") + "</item>")) +
        "</channel></rss>";

    public static string Rss1(string title, params (string title, string link, string date)[] items) =>
        "<?xml version=\"1.0\" encoding=\"utf-8\"?><rdf:RDF xmlns:rdf=\"http://www.w3.org/1999/02/22-rdf-syntax-ns#\" " +
        "xmlns=\"http://purl.org/rss/1.0/\" xmlns:dc=\"http://purl.org/dc/elements/1.1/\"><channel><title>" + title + "</title></channel>" +
        string.Concat(items.Select(i => "<item rdf:about=\"" + i.link + "\"><title>" + i.title + "</title>" +
            (i.date == null ? "" : "<dc:date>" + i.date + "</dc:date>") + "</item>")) +
        "</rdf:RDF>";

    public static string Atom(string title, params (string title, string link, string date)[] items) =>
        "<?xml version=\"1.0\" encoding=\"utf-8\"?><feed xmlns=\"http://www.w3.org/2005/Atom\"><title>" + title + "</title>" +
        string.Concat(items.Select(i => "<entry><title>" + i.title + "</title><link href=\"" + i.link + "\"/>" +
            (i.date == null ? "" : "<updated>" + i.date + "</updated>") + "</entry>")) +
        "</feed>";
}

/// <summary>Message pumping and access to the forms' private members, as a user's clicks reach them.</summary>
internal static class Ui
{
    private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    /// <summary>Pumps window messages until done() holds; false on time-out.</summary>
    public static bool PumpUntil(Func<bool> done, int timeoutMs = 20000)
    {
        var watch = Stopwatch.StartNew();
        while (!done())
        {
            if (watch.ElapsedMilliseconds > timeoutMs) return false;
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return true;
    }

    public static T Field<T>(object owner, string name) =>
        (T)(owner as Type ?? owner.GetType()).GetField(name, All).GetValue(owner is Type ? null : owner);

    public static object Call(object owner, string name, params object[] args) =>
        (owner as Type ?? owner.GetType()).GetMethod(name, All).Invoke(owner is Type ? null : owner, args);

    /// <summary>Runs an event handler of a form the way its control raises it.</summary>
    public static void Raise(object form, string handler, EventArgs e = null) =>
        Call(form, handler, form, e ?? EventArgs.Empty);
}

/// <summary>
/// Answers the modal windows the code under test opens: message boxes get MessageBoxAnswer and their texts are kept
/// in Messages; a form with a handler is handed to it once.
/// </summary>
internal sealed class Dialogs : IDisposable
{
    public readonly List<string> Messages = new();
    public DialogResult MessageBoxAnswer = DialogResult.OK;
    private readonly List<(Type type, Action<Form> handle)> handlers = new();
    private readonly HashSet<Form> handled = new();
    private readonly System.Windows.Forms.Timer timer = new() { Interval = 100 };

    public Dialogs()
    {
        timer.Tick += (s, e) => Answer();
        timer.Start();
    }

    public Dialogs On<T>(Action<T> handle) where T : Form
    {
        handlers.Add((typeof(T), f => handle((T)f)));
        return this;
    }

    private void Answer()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            if (handled.Contains(form)) continue;
            if (form.GetType().Name == "MessageBoxForm")
            {
                handled.Add(form);
                Messages.Add(Ui.Field<string>(form, "msgbox_text"));
                form.DialogResult = MessageBoxAnswer;
                continue;
            }
            var handler = handlers.FirstOrDefault(h => h.type == form.GetType());
            if (handler.handle != null && form.Visible)
            {
                handled.Add(form);
                handler.handle(form);
            }
        }
    }

    public void Dispose() => timer.Dispose();
}

/// <summary>
/// Serves a folder's files on http://127.0.0.1:(free port)/ as a feed site would; it may ask for Basic credentials
/// and may hold its answers until Release is set.
/// </summary>
internal sealed class FeedServer : IDisposable
{
    private readonly HttpListener listener = new();
    public readonly string Url;
    public readonly ManualResetEventSlim Release = new(true);
    public int Requests;

    public FeedServer(string dir, string userAndPassword = null)
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        listener.Prefixes.Add(Url);
        listener.Start();
        string expected = userAndPassword == null ? null : "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(userAndPassword));
        new Thread(() =>
        {
            while (true)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); } catch { return; }
                Interlocked.Increment(ref Requests);
                Release.Wait();
                if (expected != null && c.Request.Headers["Authorization"] != expected)
                {
                    c.Response.StatusCode = 401;
                    c.Response.AddHeader("WWW-Authenticate", "Basic realm=\"feed\"");
                }
                else
                {
                    byte[] body = File.ReadAllBytes(Path.Combine(dir, c.Request.Url.AbsolutePath.TrimStart('/')));
                    c.Response.OutputStream.Write(body, 0, body.Length);
                }
                c.Response.Close();
            }
        }) { IsBackground = true }.Start();
    }

    public void Dispose()
    {
        Release.Set();
        listener.Close();
    }
}
