// Stand-in for java.net.URL: an absolute http or https URL, whose connection is an HttpURLConnection.
namespace java.net
{
    public sealed class URL : java.lang.Object
    {
        private readonly string spec;

        public URL(string spec)
        {
            if (spec == null || !global::System.Uri.TryCreate(spec, global::System.UriKind.Absolute, out _))
                throw new MalformedURLException("no protocol: " + spec);
            this.spec = spec;
        }

        public URLConnection openConnection()
        {
            string scheme = new global::System.Uri(spec).Scheme;
            // Java refuses unknown protocols already in the constructor, and opens file, ftp and
            // jar URLs too.
            if (scheme != "http" && scheme != "https") throw new MalformedURLException("unknown protocol: " + scheme);
            return new HttpURLConnection(this);
        }

        public override string toString() => spec;
    }

    public class MalformedURLException : java.io.IOException
    {
        public MalformedURLException(string message) : base(message) { }
    }
}
