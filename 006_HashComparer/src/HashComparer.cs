/*
 * Computes file digests with MD4, MD5, and the SHA-1, SHA-2, SHA-3 and SHAKE families, and
 * compares them with a hex hash the user supplies. The constructor reduces the target to uppercase
 * hex digits. Its length in bits lets GetHashCandidateByInteger propose algorithms of matching
 * size, and CheckHash then runs one Calculate method and compares the normalized output. Each
 * Calculate method picks a .NET CNG, a .NET managed or a Bouncy Castle implementation from the
 * Option flags, and reads the file either whole into memory or byte by byte through a
 * DigestStream, as ShouldDoByStreamMode decides. Only the Bouncy Castle stream loops watch the
 * shared cancellation token; when cancelled, they replace it with an uncancelled one and return an
 * empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Macs;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.IO;

namespace HashComparer
{
    /// <summary>
    /// ハッシュ生成アルゴリズム詳細オプション
    /// </summary>
    [Flags]
    public enum HashingOption
    {
        /// <summary>最適なオプションを自動選択</summary>
        AutoSelect = 0,
        /// <summary>Windowsプラットフォーム上で実行される暗号化アルゴリズムの実装を使用します。</summary>
        CNG = 1,
        /// <summary>C#で実装されたマネージドコードによる暗号化アルゴリズムの実装を使用します。</summary>
        Managed = 2,
        /// <summary>C#で実装されたマネージドオプションを使用し、ストリーム処理を行います。メモリ効率は上がりますが、処理速度は低下します。1GB以上のファイルを対象とする場合は、自動的に選択されます。</summary>
        Streaming = 4
    }

    /// <summary>
    /// Names one digest per member for CheckHash and GetHash. Members other than MD4 are distinct
    /// powers of two, but MD4 is 0, so it cannot appear as a bit in a combined value; every method
    /// here takes a single member and dispatches on it with switch. NoHit has no calculation:
    /// CheckHash returns false and GetHash returns an empty string for it.
    /// </summary>
    [Flags]
    public enum HashAlgorythm
    {
        MD4 = 0,
        MD5 = 1,
        SHA1 = 2,
        SHA224 = 4,
        SHA256 = 8,
        SHA384 = 16,
        SHA3_384 = 32,
        SHA512 = 64,
        SHA512t_224 = 128,
        SHA3_224 = 256,
        SHA512t_256 = 512,
        SHA3_256 = 1024,
        SHA3_512 = 2048,
        SHAKE128 = 4096,
        SHAKE256 = 8192,
        NoHit = 16384
    }

    /// <summary>
    /// Holds one normalized target hash, one file path, the implementation choice and a
    /// cancellation token. No Calculate method caches its result, so each repeated call hashes the
    /// file again.
    /// </summary>
    class HashComparer
    {
        /// <summary>
        /// 文字チェック用正規表現
        /// </summary>
        public static readonly Regex NotHexChar = new Regex("[^0-9a-fA-F]+", RegexOptions.None);
        // 文字チェック用正規表現
        public static readonly Regex HexChar = new Regex("[0-9a-fA-F]+", RegexOptions.None);
        internal bool Exitted { get; set; } = true;
        /// <summary>
        /// Each Calculate method opens this path afresh, so one instance can be checked against
        /// several algorithms in turn.
        /// </summary>
        public readonly string FilePath;
        /// <summary>
        /// Read by the Bouncy Castle streaming loops after every byte. A loop that sees
        /// cancellation swaps in a fresh uncancelled token before returning, so later calls on the
        /// same instance are no longer tied to the caller's token.
        /// </summary>
        internal CancellationToken CT { get; set; }
        /// <summary>
        /// Four bits per hex digit, e.g. a 64-digit SHA-256 text gives 256; an odd digit count
        /// gives a multiple of 4 that is not a whole number of bytes.
        /// </summary>
        public int HashBitLenghByBits => this.HashHEXText.Length * 4;
        /// <summary>
        /// Integer division drops a trailing half byte: 65 digits give 32.
        /// </summary>
        public int HashBitLenghByBytes => this.HashHEXText.Length / 2;
        /// <summary>
        /// Uppercase hex digits only, set once by the constructor; empty when the instance is built
        /// by the static GetHash.
        /// </summary>
        public readonly string HashHEXText;
        /// <summary>
        /// 処理パフォーマンスのオプション。AutoSelect または CNG または Managed
        /// </summary>
        private readonly HashingOption Option = HashingOption.AutoSelect;
        /// <summary>
        /// The target is normalized once here and kept. FilePath is stored unchecked, so a missing
        /// file surfaces only when a Calculate method opens it. Only a positive Option replaces the
        /// AutoSelect default, so 0 and negative values both leave AutoSelect. AutoSelect has
        /// neither the CNG bit nor the Managed bit, so it sends every algorithm to Bouncy Castle.
        /// </summary>
        public HashComparer(string TargetHashHEXText, string TargetFilePath, HashingOption Option = HashingOption.AutoSelect, CancellationToken cancellationToken = new CancellationToken())
        {
            this.HashHEXText = Normalization(TargetHashHEXText);
            this.FilePath = TargetFilePath;
            if (Option > 0)
            {
                this.Option = Option;
            }
            this.CT = cancellationToken;
        }
        /// <summary>
        /// Uppercases the text, then deletes every character outside 0-9 and A-F, e.g. "ab:cd ef\n"
        /// becomes "ABCDEF"; letters G to Z are deleted too. One Replace already removes every
        /// match, so the loop normally ends after one pass. A null Text throws from ToUpper, and an
        /// empty or all-separator Text gives an empty string.
        /// </summary>
        public static string Normalization(string Text)
        {
            string normalized = Text.ToUpper();
            while (NotHexChar.IsMatch(normalized))
            {
                normalized = NotHexChar.Replace(normalized, "").ToUpper();
            }
            return normalized;
        }
        /// <summary>
        /// True when Text holds only hex digits in either case, so "abcd" passes although
        /// Normalization would still change it to "ABCD"; an empty string also passes.
        /// </summary>
        public static bool IsNormalized(string Text)
        {
            return !NotHexChar.IsMatch(Text.ToUpper());
        }
        /// <summary>
        /// Calculate output has a space after each byte, so it is normalized before the ordinal
        /// comparison with the stored target. A cancelled stream calculation yields an empty
        /// string, which compares unequal to any non-empty target. NoHit and unknown members return
        /// false without reading the file.
        /// </summary>
        public bool CheckHash(HashAlgorythm Algorythm)
        {
            switch (Algorythm)
            {
                case HashAlgorythm.MD4:
                    return Normalization(this.CalculateMD4()) == this.HashHEXText;
                case HashAlgorythm.MD5:
                    return Normalization(this.CalculateMD5()) == this.HashHEXText;
                case HashAlgorythm.SHA1:
                    return Normalization(this.CalculateSha1()) == this.HashHEXText;
                case HashAlgorythm.SHA224:
                    return Normalization(this.CalculateSha224()) == this.HashHEXText;
                case HashAlgorythm.SHA256:
                    return Normalization(this.CalculateSha256()) == this.HashHEXText;
                case HashAlgorythm.SHA384:
                    return Normalization(this.CalculateSha384()) == this.HashHEXText;
                case HashAlgorythm.SHA3_384:
                    return Normalization(this.CalculateSha3(384)) == this.HashHEXText;
                case HashAlgorythm.SHA512:
                    return Normalization(this.CalculateSha512()) == this.HashHEXText;
                case HashAlgorythm.SHA512t_224:
                    return Normalization(this.CalculateSha512t(224)) == this.HashHEXText;
                case HashAlgorythm.SHA3_224:
                    return Normalization(this.CalculateSha3(224)) == this.HashHEXText;
                case HashAlgorythm.SHA512t_256:
                    return Normalization(this.CalculateSha512t(256)) == this.HashHEXText;
                case HashAlgorythm.SHA3_256:
                    return Normalization(this.CalculateSha3(256)) == this.HashHEXText;
                case HashAlgorythm.SHA3_512:
                    return Normalization(this.CalculateSha3(512)) == this.HashHEXText;
                // SHAKE has no fixed size, so the output length comes from the target: 64 hex
                // digits give 256 bits, which is 32 output bytes. With an odd digit count the byte
                // count is rounded down, e.g. 5 digits give 20 bits, 2 bytes and 4 digits, so the
                // comparison with the 5-digit target returns false.
                case HashAlgorythm.SHAKE128:
                    return Normalization(this.CalculateShake(128, this.HashBitLenghByBits)) == this.HashHEXText;
                case HashAlgorythm.SHAKE256:
                    return Normalization(this.CalculateShake(256, this.HashBitLenghByBits)) == this.HashHEXText;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Creates the task unstarted, then starts it on the current task scheduler, normally the
        /// thread pool, so the file is hashed off the calling thread. Exceptions from CheckHash,
        /// such as a missing file, are rethrown by the await. The task is disposed only after it
        /// has completed.
        /// </summary>
        public async Task<bool> CheckHashAsync(HashAlgorythm Algorythm)
        {
            using (var CalculateHash = new Task<bool>(() => this.CheckHash(Algorythm)))
            {
                CalculateHash.Start();
                return await CalculateHash;
            }
        }
        /// <summary>
        /// Returns the raw Calculate output, uppercase bytes each followed by a space, without
        /// normalizing it, and ignores the stored target. SubInteger is the SHAKE output length in
        /// bits, e.g. 256 gives 32 bytes; other algorithms ignore it. NoHit and unknown members
        /// return an empty string.
        /// </summary>
        public string GetHash(HashAlgorythm Algorythm, int SubInteger = 0)
        {
            if (Algorythm == HashAlgorythm.SHAKE128 || Algorythm == HashAlgorythm.SHAKE256)
            {
                // The length must be a multiple of 8 and at least 8, and it is checked before the
                // switch, so an invalid length throws ArgumentOutOfRangeException before the file
                // is opened.
                if (SubInteger % 8 != 0 || SubInteger < 8) { throw new ArgumentOutOfRangeException(); }
            }
            switch (Algorythm)
            {
                case HashAlgorythm.MD4:
                    return this.CalculateMD4();
                case HashAlgorythm.MD5:
                    return this.CalculateMD5();
                case HashAlgorythm.SHA1:
                    return this.CalculateSha1();
                case HashAlgorythm.SHA224:
                    return this.CalculateSha224();
                case HashAlgorythm.SHA256:
                    return this.CalculateSha256();
                case HashAlgorythm.SHA384:
                    return this.CalculateSha384();
                case HashAlgorythm.SHA3_384:
                    return this.CalculateSha3(384);
                case HashAlgorythm.SHA512:
                    return this.CalculateSha512();
                case HashAlgorythm.SHA512t_224:
                    return this.CalculateSha512t(224);
                case HashAlgorythm.SHA3_224:
                    return this.CalculateSha3(224);
                case HashAlgorythm.SHA512t_256:
                    return this.CalculateSha512t(256);
                case HashAlgorythm.SHA3_256:
                    return this.CalculateSha3(256);
                case HashAlgorythm.SHA3_512:
                    return this.CalculateSha3(512);
                case HashAlgorythm.SHAKE128:
                    return this.CalculateShake(128, SubInteger);
                case HashAlgorythm.SHAKE256:
                    return this.CalculateShake(256, SubInteger);
                default:
                    return "";
            }
        }
        /// <summary>
        /// Checks the SHAKE length before any object exists, then builds a throwaway instance, so
        /// only Options and the file path matter. That instance gets a default token, so its stream
        /// loops can never be cancelled.
        /// </summary>
        public static string GetHash(HashAlgorythm Algorythm, string File, HashingOption Options = HashingOption.AutoSelect, int SubInteger = 0)
        {
            if (Algorythm == HashAlgorythm.SHAKE128 || Algorythm == HashAlgorythm.SHAKE256)
            {
                if (SubInteger % 8 != 0 || SubInteger < 8) { throw new ArgumentOutOfRangeException(); }
            }
            // The empty target normalizes to an empty string and plays no part in GetHash.
            var HashCompare = new HashComparer("", File, Options);
            return HashCompare.GetHash(Algorythm, SubInteger);
        }
        /// <summary>
        /// Resolves to the instance GetHash with SubInteger 0, which fails the SHAKE length check,
        /// so SHAKE128 and SHAKE256 end in ArgumentOutOfRangeException rethrown by the await. Other
        /// members run on the task scheduler as in CheckHashAsync.
        /// </summary>
        public async Task<string> GetHashAsync(HashAlgorythm Algorythm)
        {
            using (var CalculateHash = new Task<string>(() => GetHash(Algorythm)))
            {
                CalculateHash.Start();
                return await CalculateHash;
            }
        }
        /// <summary>
        /// Uses the bit length of the stored target, e.g. 40 hex digits give 160 bits and so SHA1.
        /// </summary>
        public IEnumerable<HashAlgorythm> GetHashCandidateByInteger()
        {
            return GetHashCandidateByInteger(this.HashBitLenghByBits);
        }
        /// <summary>
        /// Lists the fixed-size algorithms whose digest has exactly HashBits bits, in the order
        /// they are added, e.g. 256 gives SHA256, SHA512t_256 and SHA3_256. SHAKE is never proposed
        /// because its output length is free. Any other value, including 0 from an empty target or
        /// 20 from 5 digits, yields an empty list. Each call returns a new list.
        /// </summary>
        public IEnumerable<HashAlgorythm> GetHashCandidateByInteger(int HashBits)
        {
            var hashalgorythms = new List<HashAlgorythm>();
            switch (HashBits)
            {
                case 128:
                    hashalgorythms.Add(HashAlgorythm.MD4);
                    hashalgorythms.Add(HashAlgorythm.MD5);
                    break;
                case 160:
                    hashalgorythms.Add(HashAlgorythm.SHA1);
                    break;
                case 224:
                    hashalgorythms.Add(HashAlgorythm.SHA224);
                    hashalgorythms.Add(HashAlgorythm.SHA512t_224);
                    hashalgorythms.Add(HashAlgorythm.SHA3_224);
                    break;
                case 256:
                    hashalgorythms.Add(HashAlgorythm.SHA256);
                    hashalgorythms.Add(HashAlgorythm.SHA512t_256);
                    hashalgorythms.Add(HashAlgorythm.SHA3_256);
                    break;
                case 384:
                    hashalgorythms.Add(HashAlgorythm.SHA384);
                    hashalgorythms.Add(HashAlgorythm.SHA3_384);
                    break;
                case 512:
                    hashalgorythms.Add(HashAlgorythm.SHA512);
                    hashalgorythms.Add(HashAlgorythm.SHA3_512);
                    break;
                default:
                    hashalgorythms = new List<HashAlgorythm>();
                    break;
            }
            return hashalgorythms;
        }
        /// <summary>
        /// Writes each byte as two uppercase hex digits plus a space, e.g. {0x0A, 0xFF} becomes "0A
        /// FF " with a trailing space; an empty array gives an empty string. Normalization removes
        /// the spaces before comparisons.
        /// </summary>
        internal static string ByteArrayToHexCode(byte[] TargetArray)
        {
            var sb = new StringBuilder();
            foreach (var val in TargetArray)
            {
                sb.Append(val.ToString("X2") + " ");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Paths starting with two backslashes, which are network share paths, are always streamed,
        /// so a large file there is never read whole. Otherwise the Streaming flag forces streaming,
        /// and files larger than 1024^3 = 1,073,741,824 bytes stream automatically.
        /// </summary>
        private bool ShouldDoByStreamMode(string FilePath)
        {
            // Share paths return before the file size is read. A file of exactly 1,073,741,824
            // bytes is still read whole, since the size test is strictly greater. FileInfo.Length
            // throws FileNotFoundException when a local file is absent.
            if (FilePath.StartsWith("\\\\")) {
                return true;
            }
            else if (this.Option.HasFlag(HashingOption.Streaming)) { return true; }
            else if (new FileInfo(FilePath).Length > Math.Pow(1024, 3)) { return true; }
            else { return false; }
        }
        /// <summary>
        /// MD4 has only the Bouncy Castle implementation here, so the CNG and Managed flags have no
        /// effect on it.
        /// </summary>
        internal string CalculateMD4()
        {
            if (this.ShouldDoByStreamMode(this.FilePath))
            {
                // Bytes read through the DigestStream update its read digest, the first MD4Digest.
                // The second is the write digest, and nothing is ever written through the stream.
                using (var ds = new DigestStream(new FileInfo(this.FilePath).OpenRead(), new MD4Digest(), new MD4Digest()))
                {
                    // Sized from the digest itself: 16 bytes for MD4.
                    var hash = new byte[ds.ReadDigest().GetDigestSize()];
                    // Reads one byte per step until Length bytes are consumed and checks the token
                    // after each byte, so cancellation takes effect within one byte. On
                    // cancellation the token is replaced with an uncancelled one and an empty
                    // string is returned; the partial digest is discarded.
                    for (long i = 0; i < ds.Length; i++)
                    {
                        ds.ReadByte();
                        if (this.CT.IsCancellationRequested) { this.CT = new CancellationToken(false); return ""; }
                    }
                    // DoFinal writes the digest into hash and resets the read digest.
                    ds.ReadDigest().DoFinal(hash, 0);
                    // Formats the bytes in the same way as ByteArrayToHexCode.
                    var sb = new StringBuilder();
                    foreach (var val in hash)
                    {
                        sb.Append(val.ToString("X2") + " ");
                    }
                    return sb.ToString();
                }
            }
            else
            {
                // Whole-file path: the entire file is held in memory at once. ShouldDoByStreamMode
                // allows this only for local files of at most 1 GiB when Streaming is not set.
                var sha = new NonMemoableDigest(new MD4Digest());
                var bytes = System.IO.File.ReadAllBytes(this.FilePath);
                sha.BlockUpdate(bytes, 0, bytes.Length);
                var hash = new byte[sha.GetDigestSize()];
                sha.DoFinal(hash, 0);
                return ByteArrayToHexCode(hash);
            }
        }
        /// <summary>
        /// CNG is used only when its bit is set. There is no managed MD5 branch, so Managed and
        /// AutoSelect both fall to Bouncy Castle.
        /// </summary>
        internal string CalculateMD5()
        {
            if (this.Option.HasFlag(HashingOption.CNG))
            {
                // The using block disposes the CNG object on both return paths.
                using (var md5 = new MD5Cng())
                {
                    byte[] bytearraytohash;
                    if (this.ShouldDoByStreamMode(this.FilePath))
                    {
                        // ComputeHash reads the stream to its end in chunks, and the stream is
                        // closed after it. This path does not check the cancellation token.
                        using (var fs = new FileInfo(this.FilePath).OpenRead()) bytearraytohash = md5.ComputeHash(fs);
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                    else
                    {
                        // Reads the whole file into memory, then hashes it in one call.
                        bytearraytohash = md5.ComputeHash(System.IO.File.ReadAllBytes(this.FilePath));
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                }
            }
            else
            {
                if (this.ShouldDoByStreamMode(this.FilePath))
                {
                    using (var ds = new DigestStream(new FileInfo(this.FilePath).OpenRead(), new MD5Digest(), new MD5Digest()))
                    {
                        var hash = new byte[ds.ReadDigest().GetDigestSize()];
                        // Works as in CalculateMD4: one byte per step, with a cancellation check
                        // after each.
                        for (long i = 0; i < ds.Length; i++)
                        {
                            ds.ReadByte();
                            if (this.CT.IsCancellationRequested) { this.CT = new CancellationToken(false); return ""; }
                        }
                        ds.ReadDigest().DoFinal(hash, 0);
                        return ByteArrayToHexCode(hash);
                    }
                }
                else
                {
                    // NonMemoableDigest wraps the Bouncy Castle digest; BlockUpdate over the whole
                    // array followed by DoFinal gives the 16-byte digest.
                    var md5 = new NonMemoableDigest(new MD5Digest());
                    var bytes = System.IO.File.ReadAllBytes(this.FilePath);
                    md5.BlockUpdate(bytes, 0, bytes.Length);
                    var hash = new byte[md5.GetDigestSize()];
                    md5.DoFinal(hash, 0);
                    return ByteArrayToHexCode(hash);
                }
            }
        }
        /// <summary>
        /// Chooses by flag in a fixed order: CNG first, then Managed, then Bouncy Castle, so a
        /// value with both the CNG and Managed bits uses CNG. Streaming only changes how the file
        /// is read within the chosen branch.
        /// </summary>
        internal string CalculateSha1()
        {
            if (this.Option.HasFlag(HashingOption.CNG))
            {
                using (var sha1 = new SHA1Cng())
                {
                    byte[] bytearraytohash;
                    if (this.ShouldDoByStreamMode(this.FilePath))
                    {
                        using (var fs = new FileInfo(this.FilePath).OpenRead()) bytearraytohash = sha1.ComputeHash(fs);
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                    else
                    {
                        bytearraytohash = sha1.ComputeHash(System.IO.File.ReadAllBytes(this.FilePath));
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                }
            }
            else if (this.Option.HasFlag(HashingOption.Managed))
            {
                // SHA1Managed is reached only when the CNG bit is clear and the Managed bit is
                // set.
                using (var sha1 = new SHA1Managed())
                {
                    byte[] bytearraytohash;
                    if (this.ShouldDoByStreamMode(this.FilePath))
                    {
                        using (var fs = new FileInfo(this.FilePath).OpenRead()) bytearraytohash = sha1.ComputeHash(fs);
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                    else
                    {
                        bytearraytohash = sha1.ComputeHash(System.IO.File.ReadAllBytes(this.FilePath));
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                }
            }
            else
            {
                // Bouncy Castle path for AutoSelect and Streaming-only options; among the SHA-1
                // branches, only this streaming loop consults CT.
                if (this.ShouldDoByStreamMode(this.FilePath))
                {
                    using (var ds = new DigestStream(new FileInfo(this.FilePath).OpenRead(), new Sha1Digest(), new Sha1Digest()))
                    {
                        // 20 bytes for SHA-1.
                        var hash = new byte[ds.ReadDigest().GetDigestSize()];
                        for (long i = 0; i < ds.Length; i++)
                        {
                            ds.ReadByte();
                            if (this.CT.IsCancellationRequested) { this.CT = new CancellationToken(false); return ""; }
                        }
                        ds.ReadDigest().DoFinal(hash, 0);
                        return ByteArrayToHexCode(hash);
                    }
                }
                else
                {
                    var sha = new NonMemoableDigest(new Sha1Digest());
                    var bytes = System.IO.File.ReadAllBytes(this.FilePath);
                    sha.BlockUpdate(bytes, 0, bytes.Length);
                    var hash = new byte[sha.GetDigestSize()];
                    sha.DoFinal(hash, 0);
                    return ByteArrayToHexCode(hash);
                }
            }
        }
        /// <summary>
        /// Bouncy Castle only, like CalculateMD4, so the CNG and Managed bits are ignored; the
        /// digest is 28 bytes.
        /// </summary>
        internal string CalculateSha224()
        {
            if (this.ShouldDoByStreamMode(this.FilePath))
            {
                using (var ds = new DigestStream(new FileInfo(this.FilePath).OpenRead(), new Sha224Digest(), new Sha224Digest()))
                {
                    var hash = new byte[ds.ReadDigest().GetDigestSize()];
                    for (long i = 0; i < ds.Length; i++)
                    {
                        ds.ReadByte();
                        if (this.CT.IsCancellationRequested) { this.CT = new CancellationToken(false); return ""; }
                    }
                    ds.ReadDigest().DoFinal(hash, 0);
                    return ByteArrayToHexCode(hash);
                }
            }
            else
            {
                var sha = new NonMemoableDigest(new Sha224Digest());
                var bytes = System.IO.File.ReadAllBytes(this.FilePath);
                sha.BlockUpdate(bytes, 0, bytes.Length);
                var hash = new byte[sha.GetDigestSize()];
                sha.DoFinal(hash, 0);
                return ByteArrayToHexCode(hash);
            }
        }
        /// <summary>
        /// Same flag order as CalculateSha1: CNG, then Managed, then Bouncy Castle; the digest is
        /// 32 bytes.
        /// </summary>
        internal string CalculateSha256()
        {
            if (this.Option.HasFlag(HashingOption.CNG))
            {
                using (var sha256 = new SHA256Cng())
                {
                    byte[] bytearraytohash;
                    if (this.ShouldDoByStreamMode(this.FilePath))
                    {
                        using (var fs = new FileInfo(this.FilePath).OpenRead()) bytearraytohash = sha256.ComputeHash(fs);
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                    else
                    {
                        bytearraytohash = sha256.ComputeHash(System.IO.File.ReadAllBytes(this.FilePath));
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                }
            }
            else if (this.Option.HasFlag(HashingOption.Managed))
            {
                using (var sha256 = new SHA256Managed())
                {
                    byte[] bytearraytohash;
                    if (this.ShouldDoByStreamMode(this.FilePath))
                    {
                        using (var fs = new FileInfo(this.FilePath).OpenRead()) bytearraytohash = sha256.ComputeHash(fs);
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                    else
                    {
                        bytearraytohash = sha256.ComputeHash(System.IO.File.ReadAllBytes(this.FilePath));
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                }
            }
            else
            {
                if (this.ShouldDoByStreamMode(this.FilePath))
                {
                    using (var ds = new DigestStream(new FileInfo(this.FilePath).OpenRead(), new Sha256Digest(), new Sha256Digest()))
                    {
                        var hash = new byte[ds.ReadDigest().GetDigestSize()];
                        for (long i = 0; i < ds.Length; i++)
                        {
                            ds.ReadByte();
                            if (this.CT.IsCancellationRequested) { this.CT = new CancellationToken(false); return ""; }
                        }
                        ds.ReadDigest().DoFinal(hash, 0);
                        return ByteArrayToHexCode(hash);
                    }
                }
                else
                {
                    var sha = new NonMemoableDigest(new Sha256Digest());
                    var bytes = System.IO.File.ReadAllBytes(this.FilePath);
                    sha.BlockUpdate(bytes, 0, bytes.Length);
                    var hash = new byte[sha.GetDigestSize()];
                    sha.DoFinal(hash, 0);
                    return ByteArrayToHexCode(hash);
                }
            }
        }
        /// <summary>
        /// Same three-way choice as CalculateSha256, with the Bouncy Castle stream test folded into
        /// the else-if; the digest is 48 bytes.
        /// </summary>
        internal string CalculateSha384()
        {
            if (this.Option.HasFlag(HashingOption.CNG))
            {
                using (var sha384 = new SHA384Cng())
                {
                    byte[] bytearraytohash;
                    if (this.ShouldDoByStreamMode(this.FilePath))
                    {
                        using (var fs = new FileInfo(this.FilePath).OpenRead()) bytearraytohash = sha384.ComputeHash(fs);
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                    else
                    {
                        bytearraytohash = sha384.ComputeHash(System.IO.File.ReadAllBytes(this.FilePath));
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                }
            }
            else if (this.Option.HasFlag(HashingOption.Managed))
            {
                using (var sha = new SHA384Managed())
                {
                    byte[] bytearraytohash;
                    if (this.ShouldDoByStreamMode(this.FilePath))
                    {
                        using (var fs = new FileInfo(this.FilePath).OpenRead()) bytearraytohash = sha.ComputeHash(fs);
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                    else
                    {
                        bytearraytohash = sha.ComputeHash(System.IO.File.ReadAllBytes(this.FilePath));
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                }
            }
            else if (this.ShouldDoByStreamMode(this.FilePath))
            {
                // Reached only when neither CNG nor Managed is set and streaming applies.
                using (var ds = new DigestStream(new FileInfo(this.FilePath).OpenRead(), new Sha384Digest(), new Sha384Digest()))
                {
                    var hash = new byte[ds.ReadDigest().GetDigestSize()];
                    for (long i = 0; i < ds.Length; i++)
                    {
                        ds.ReadByte();
                        if (this.CT.IsCancellationRequested) { this.CT = new CancellationToken(false); return ""; }
                    }
                    ds.ReadDigest().DoFinal(hash, 0);
                    return ByteArrayToHexCode(hash);
                }
            }
            else
            {
                var sha = new NonMemoableDigest(new Sha384Digest());
                var bytes = System.IO.File.ReadAllBytes(this.FilePath);
                sha.BlockUpdate(bytes, 0, bytes.Length);
                var hash = new byte[sha.GetDigestSize()];
                sha.DoFinal(hash, 0);
                return ByteArrayToHexCode(hash);
            }
        }
        /// <summary>
        /// Same structure as CalculateSha384, with a 64-byte digest.
        /// </summary>
        internal string CalculateSha512()
        {
            if (this.Option.HasFlag(HashingOption.CNG))
            {
                using (var sha512 = new SHA512Cng())
                {
                    byte[] bytearraytohash;
                    if (this.ShouldDoByStreamMode(this.FilePath))
                    {
                        using (var fs = new FileInfo(this.FilePath).OpenRead()) bytearraytohash = sha512.ComputeHash(fs);
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                    else
                    {
                        bytearraytohash = sha512.ComputeHash(System.IO.File.ReadAllBytes(this.FilePath));
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                }
            }
            else if (this.Option.HasFlag(HashingOption.Managed))
            {
                using (var sha512 = new SHA512Managed())
                {
                    byte[] bytearraytohash;
                    if (this.ShouldDoByStreamMode(this.FilePath))
                    {
                        using (var fs = new FileInfo(this.FilePath).OpenRead()) bytearraytohash = sha512.ComputeHash(fs);
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                    else
                    {
                        bytearraytohash = sha512.ComputeHash(System.IO.File.ReadAllBytes(this.FilePath));
                        return ByteArrayToHexCode(bytearraytohash);
                    }
                }
            }
            else if (this.ShouldDoByStreamMode(this.FilePath))
            {
                using (var ds = new DigestStream(new FileInfo(this.FilePath).OpenRead(), new Sha512Digest(), new Sha512Digest()))
                {
                    var hash = new byte[ds.ReadDigest().GetDigestSize()];
                    for (long i = 0; i < ds.Length; i++)
                    {
                        ds.ReadByte();
                        if (this.CT.IsCancellationRequested) { this.CT = new CancellationToken(false); return ""; }
                    }
                    ds.ReadDigest().DoFinal(hash, 0);
                    return ByteArrayToHexCode(hash);
                }
            }
            else
            {
                // Whole-file Bouncy Castle path, which loads at most 1 GiB of a local file.
                var sha = new NonMemoableDigest(new Sha512Digest());
                var bytes = System.IO.File.ReadAllBytes(this.FilePath);
                sha.BlockUpdate(bytes, 0, bytes.Length);
                var hash = new byte[sha.GetDigestSize()];
                sha.DoFinal(hash, 0);
                return ByteArrayToHexCode(hash);
            }
        }
        /// <summary>
        /// SHA-512/t truncated to BitLength bits. Only 224 and 256 are accepted; anything else
        /// throws ArgumentOutOfRangeException before the file is touched. Bouncy Castle is used
        /// whatever the flags, and the whole-file branch comes first here, unlike the other
        /// methods.
        /// </summary>
        internal string CalculateSha512t(int BitLength)
        {
            if (BitLength != 224 && BitLength != 256) { throw new ArgumentOutOfRangeException(); }
            if (!this.ShouldDoByStreamMode(this.FilePath))
            {
                var sha = new NonMemoableDigest(new Sha512tDigest(BitLength));
                var bytes = System.IO.File.ReadAllBytes(this.FilePath);
                sha.BlockUpdate(bytes, 0, bytes.Length);
                // 28 or 32 bytes, taken from the digest's own size.
                var hash = new byte[sha.GetDigestSize()];
                sha.DoFinal(hash, 0);
                var sb = new StringBuilder();
                foreach (var val in hash)
                {
                    sb.Append(val.ToString("X2") + " ");
                }
                return sb.ToString();
            }
            else
            {
                using (var ds = new DigestStream(new FileInfo(this.FilePath).OpenRead(), new Sha512tDigest(BitLength), new Sha512tDigest(BitLength)))
                {
                    var hash = new byte[ds.ReadDigest().GetDigestSize()];
                    for (long i = 0; i < ds.Length; i++)
                    {
                        ds.ReadByte();
                        if (this.CT.IsCancellationRequested) { this.CT = new CancellationToken(false); return ""; }
                    }
                    ds.ReadDigest().DoFinal(hash, 0);
                    var sb = new StringBuilder();
                    foreach (var val in hash)
                    {
                        sb.Append(val.ToString("X2") + " ");
                    }
                    return sb.ToString();
                }
            }
        }
        /// <summary>
        /// BitLength is passed straight to Sha3Digest. Callers here use 224, 256, 384 and 512,
        /// giving 28, 32, 48 and 64 bytes. Bouncy Castle is used whatever the flags.
        /// </summary>
        internal string CalculateSha3(int BitLength)
        {
            if (this.ShouldDoByStreamMode(this.FilePath))
            {
                using (var ds = new DigestStream(new FileInfo(this.FilePath).OpenRead(), new Sha3Digest(BitLength), new Sha3Digest(BitLength)))
                {
                    var hash = new byte[ds.ReadDigest().GetDigestSize()];
                    for (long i = 0; i < ds.Length; i++)
                    {
                        ds.ReadByte();
                        if (this.CT.IsCancellationRequested) { this.CT = new CancellationToken(false); return ""; }
                    }
                    ds.ReadDigest().DoFinal(hash, 0);
                    var sb = new StringBuilder();
                    foreach (var val in hash)
                    {
                        sb.Append(val.ToString("X2") + " ");
                    }
                    return sb.ToString();
                }
            }
            else
            {
                var sha3 = new NonMemoableDigest(new Sha3Digest(BitLength));
                var bytes = System.IO.File.ReadAllBytes(this.FilePath);
                sha3.BlockUpdate(bytes, 0, bytes.Length);
                var hash = new byte[sha3.GetDigestSize()];
                sha3.DoFinal(hash, 0);
                var sb = new StringBuilder();
                foreach (var val in hash)
                {
                    sb.Append(val.ToString("X2") + " ");
                }
                return sb.ToString();
            }
        }
        /// <summary>
        /// BitLength picks the SHAKE security level, 128 or 256, and OutputLength the number of
        /// bits produced, on the stream path and the whole-file path alike.
        /// </summary>
        internal string CalculateShake(int BitLength, int OutputLength)
        {
            // OutputLength is divided by 8 with any remainder dropped. GetHash guarantees a
            // multiple of 8, while CheckHash passes the target's bit length as it is.
            if (this.ShouldDoByStreamMode(this.FilePath))
            {
                using (var ds = new DigestStream(new FileInfo(this.FilePath).OpenRead(), new ShakeDigest(BitLength), new ShakeDigest(BitLength)))
                {
                    // e.g. OutputLength 256 gives a 32-byte buffer and 64 hex digits.
                    var hash = new byte[OutputLength / 8];
                    // After the loop, the read digest is cast to ShakeDigest, because only its
                    // three-argument DoFinal squeezes an output of chosen length; the IDigest
                    // returned by ReadDigest has no such overload.
                    for (long i = 0; i < ds.Length; i++)
                    {
                        ds.ReadByte();
                        if (this.CT.IsCancellationRequested) { this.CT = new CancellationToken(false); return ""; }
                    }
                    ((ShakeDigest)ds.ReadDigest()).DoFinal(hash, 0, hash.Length);
                    var sb = new StringBuilder();
                    foreach (var val in hash)
                    {
                        sb.Append(val.ToString("X2") + " ");
                    }
                    return sb.ToString();
                }
            }
            else
            {
                // Used unwrapped, unlike the other whole-file paths, so that the variable-length
                // DoFinal is available directly.
                var shake = new ShakeDigest(BitLength);
                var bytes = System.IO.File.ReadAllBytes(this.FilePath);
                shake.BlockUpdate(bytes, 0, bytes.Length);
                var hash = new byte[OutputLength / 8];
                // Squeezes exactly hash.Length bytes from the absorbed file.
                shake.DoFinal(hash, 0, hash.Length);
                var sb = new StringBuilder();
                foreach (var val in hash)
                {
                    sb.Append(val.ToString("X2") + " ");
                }
                return sb.ToString();
            }
        }
    }
}
