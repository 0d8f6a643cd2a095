// Stand-in for java.security.MessageDigest on .NET's incremental hashes.
using System.Security.Cryptography;

namespace java.security
{
    public class NoSuchAlgorithmException : java.lang.Exception
    {
        public NoSuchAlgorithmException(string message) : base(message) { }
    }

    public class MessageDigest : java.lang.Object
    {
        private readonly IncrementalHash hash;

        private MessageDigest(HashAlgorithmName name) { hash = IncrementalHash.CreateHash(name); }

        // The callers ask for MD5 only; other names are not available here.
        public static MessageDigest getInstance(string algorithm)
        {
            if (algorithm == null) throw new java.lang.NullPointerException("null algorithm name");
            if (algorithm.ToUpperInvariant() != "MD5") throw new NoSuchAlgorithmException(algorithm + " MessageDigest not available");
            return new MessageDigest(HashAlgorithmName.MD5);
        }

        public void update(byte[] input, int offset, int len) => hash.AppendData(input, offset, len);

        // The digest of everything given so far; the digest then starts over.
        public byte[] digest() => hash.GetHashAndReset();
    }
}
