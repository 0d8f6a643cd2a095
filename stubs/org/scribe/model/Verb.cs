// Stand-in for Scribe's enums org.scribe.model.Verb (the HTTP methods) and SignatureType (where the
// OAuth signature goes).
namespace org.scribe.model
{
    public sealed class Verb : java.lang.Enum
    {
        public static readonly Verb GET = new Verb("GET", 0);
        public static readonly Verb POST = new Verb("POST", 1);
        public static readonly Verb PUT = new Verb("PUT", 2);
        public static readonly Verb DELETE = new Verb("DELETE", 3);
        public static readonly Verb OPTIONS = new Verb("OPTIONS", 4);
        public static readonly Verb PATCH = new Verb("PATCH", 5);

        private Verb(string name, int ordinal) : base(name, ordinal) { }
    }

    public sealed class SignatureType : java.lang.Enum
    {
        public static readonly SignatureType Header = new SignatureType("Header", 0);
        public static readonly SignatureType QueryString = new SignatureType("QueryString", 1);

        private SignatureType(string name, int ordinal) : base(name, ordinal) { }
    }
}
