/*
 * Loads an XML document from an http or https URL, or from a local path or file URI, and
 * decompresses it first when its bytes begin with the GZip signature. Requests without credentials
 * share one static HttpClient. Requests with both a user name and a password get a short-lived
 * client that carries those credentials. The class also holds static fields and limits for license
 * and trial state.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Xml;

namespace RssNewsFlash;

internal class Common
{
    public const int TrialDate = 30; // トライアル日数30日

    public static bool isStoreAplFlg = false;
    public static string? licenseKey = null; // ライセンスキー
    public static string? computerName = null;
    public static string? userName = null;
    public static string? startDate = null; // 開始日
    public static bool isTrialExpired = false;

    // RSS チェック回数(ライセンスがない場合の制限用)
    public const int MaxRssCheckWithoutLicense = 3;
    /// <summary>
    /// Created once with no credentials and reused by every anonymous request. Its handler also
    /// decodes gzip or deflate Content-Encoding.
    /// </summary>
    static readonly HttpClient httpClient = CreateHttpClient(null);

    private static HttpClient CreateHttpClient(NetworkCredential? credential)
    {
        HttpClientHandler handler = new()
        {
            AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
        };

        if (credential != null)
        {
            handler.Credentials = credential;
        }

        return new HttpClient(handler);
    }

    public static XmlDocument XmlOrGZipLoad([NotNull] XmlDocument xmldoc, string uri)
    {
        return XmlOrGZipLoad(xmldoc, uri, null, null);
    }

    public static XmlDocument XmlOrGZipLoad([NotNull] XmlDocument xmldoc, string uri, string? username, string? password)
    {
        // A string that does not parse as an absolute URI, or that uses any other scheme, falls
        // through to the file branch below.
        var isHttpScheme = Uri.TryCreate(uri, UriKind.Absolute, out Uri? parsedUri) &&
            (parsedUri!.Scheme == Uri.UriSchemeHttp || parsedUri.Scheme == Uri.UriSchemeHttps);

        byte[] fileContents;

        if (isHttpScheme)
        {
            // Credentials are used only when both values are non-empty, so a user name alone goes
            // through the shared client. The credential client is disposed after this one
            // download.
            if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
            {
                using var credentialClient = CreateHttpClient(new NetworkCredential(username, password));
                fileContents = credentialClient.GetByteArrayAsync(uri).GetAwaiter().GetResult();
            }
            else
            {
                fileContents = httpClient.GetByteArrayAsync(uri).GetAwaiter().GetResult();
            }
        }
        else
        {
            var filePath = parsedUri != null && parsedUri.IsFile ? parsedUri.LocalPath : uri;
            fileContents = File.ReadAllBytes(filePath);
        }

        // 0x1f 0x8b are the GZip magic bytes. Checking the content itself also covers .gz files
        // and gzip bodies sent without Content-Encoding. Content shorter than two bytes skips the
        // check.
        if (fileContents.Length >= 2 && fileContents[0] == 0x1f && fileContents[1] == 0x8b)
        {
            using var compressedStream = new GZipStream(new MemoryStream(fileContents), CompressionMode.Decompress);
            using var decompressedStream = new MemoryStream();
            compressedStream.CopyTo(decompressedStream);
            fileContents = decompressedStream.ToArray();
        }

        // DTDs are parsed with no resolver, so external entities are not fetched. Entity expansion
        // is capped at 1,048,576 characters, and going past the cap makes Load throw.
        var xrSettings = new XmlReaderSettings
        {
            DtdProcessing = DtdProcessing.Parse,
            XmlResolver = null,
            MaxCharactersFromEntities = 1024 * 1024,
        };

        using (var xrmemstream = new MemoryStream(fileContents))
        using (var xr = XmlReader.Create(xrmemstream, xrSettings))
        {
            // The caller's document is filled and returned. Download, file and parse errors
            // propagate to the caller.
            xmldoc.Load(xr);
        }
        return xmldoc;
    }
}
