/*
 * Encrypts settings strings with AES under a key derived from a passphrase and a random salt, and
 * authenticates them with HMAC-SHA256 under a second derived key. The Base64 output is laid out as
 * salt (16 bytes), IV (16), ciphertext, then MAC (32). Decryption recomputes the MAC over
 * everything before it and throws on a mismatch before decrypting, so a wrong key ends in an
 * exception rather than garbage text.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace RssNewsFlash;

/// <summary>
/// 設定ファイルに保存する文字列（フィードのパスワード、ライセンスキー）の暗号化と復号
/// </summary>
internal static class ClassEncrypt
{
    private const int SaltSize = 16;
    private const int MacSize = 32;
    private const int Iterations = 10000;

    /// <summary>
    /// 文字列をキーで暗号化し、XML属性に書ける文字列（Base64）にする
    /// </summary>
    public static string EncryptString(string text, string key)
    {
        byte[] salt = new byte[SaltSize];
        using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
        using Aes aes = CreateAes(key, salt, out byte[] macKey);
        aes.GenerateIV();
        byte[] plain = Encoding.UTF8.GetBytes(text);
        byte[] cipher;
        using (ICryptoTransform enc = aes.CreateEncryptor()) cipher = enc.TransformFinalBlock(plain, 0, plain.Length);
        // With the default PKCS7 padding, three UTF-8 bytes fill one 16-byte block, so "abc"
        // yields 16+16+16+32 = 80 bytes, or 108 Base64 characters.
        byte[] body = salt.Concat(aes.IV).Concat(cipher).ToArray();
        using var hmac = new HMACSHA256(macKey);
        return Convert.ToBase64String(body.Concat(hmac.ComputeHash(body)).ToArray());
    }

    /// <summary>
    /// EncryptStringで同じキーにより暗号化された文字列を復号する（それ以外は例外）
    /// </summary>
    public static string DecryptString(string text, string key)
    {
        byte[] data = Convert.FromBase64String(text);
        if (data.Length < SaltSize + 16 + MacSize) throw new CryptographicException("Invalid data.");
        byte[] body = data.Take(data.Length - MacSize).ToArray();
        using Aes aes = CreateAes(key, body.Take(SaltSize).ToArray(), out byte[] macKey);
        using (var hmac = new HMACSHA256(macKey))
        {
            if (!hmac.ComputeHash(body).SequenceEqual(data.Skip(body.Length)))
                throw new CryptographicException("Invalid key or data.");
        }
        aes.IV = body.Skip(SaltSize).Take(16).ToArray();
        using ICryptoTransform dec = aes.CreateDecryptor();
        int start = SaltSize + 16;
        return Encoding.UTF8.GetString(dec.TransformFinalBlock(body, start, body.Length - start));
    }

    // キー文字列から鍵導出関数で暗号鍵と認証鍵を作る
    private static Aes CreateAes(string key, byte[] salt, out byte[] macKey)
    {
        using var kdf = new Rfc2898DeriveBytes(key, salt, Iterations);
        Aes aes = Aes.Create();
        // The key and the MAC key come from one derivation stream in this order, and swapping the
        // two calls would make every stored string fail its MAC check.
        aes.Key = kdf.GetBytes(32);
        macKey = kdf.GetBytes(32);
        return aes;
    }
}
