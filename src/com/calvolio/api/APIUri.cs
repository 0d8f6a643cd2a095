/*
 * Builds request URIs for the service from a base URI, an API version and either a caller-supplied
 * URL or a type/key/action triple, and hands back an ASCII-encoded string. Callers fill an
 * APIUri.Builder (directly or through the static fromString overloads, which route through the
 * shared UriFactory) and call build, which runs the private constructor. That constructor asks the
 * builder's API object for the base URI of the builder's config and picks one of several ways of
 * joining the parts. The result is stored raw in mUriString, and uriString/toString convert it
 * lazily to ASCII through java.net.URI, caching the result. A config-less fromString call shares
 * one lazily created Config held in a static field.
 */
namespace com.calvolio.api
{

[global::IKVM.Attributes.SourceFileAttribute("APIUri.kt")]
public sealed partial class APIUri : global::java.lang.Object
{
/// <summary>
/// The assembled URI exactly as built. It may contain non-ASCII characters and is returned
/// unchanged by originalUriString.
/// </summary>
private string mUriString;
/// <summary>
/// Cache of the ASCII form, filled on the first successful getAsciiUriString call. It stays null
/// while no uri exists or parsing fails, so a failing parse is attempted again on every later call.
/// </summary>
private string mUriStringAscii;

/// <summary>
/// Matches an optional http or https scheme, then "//", a host whose name ends in one of the two
/// domain suffixes in the pattern, and an optional path. It is only ever applied to the lowercased
/// uri.
/// </summary>
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
private static global::kotlin.text.Regex CALVOLIO_URI_MATCH_REGEXP;

/// <summary>
/// Matches a root path that starts with "/api/" followed by at least one lowercase letter or digit,
/// such as "/api/v2/items". Such a path already carries the version segment and only needs the base
/// URI put in front.
/// </summary>
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
private static global::kotlin.text.Regex CALVOLIO_ABS_REL_URI_MATCH_REGEXP;

/// <summary>Must be either `null`, or contain a valid `Config`.
///
/// Used when calls to [APIUri.fromString] are made without passing in a `Config`.</summary>
private static global::com.calvolio.api.Config sEmptyConfig;

/// <summary>
/// Single UriFactory instance, created in the static constructor and exposed as Companion. The
/// static fromString overloads forward to it.
/// </summary>
internal static APIUri.UriFactory Factory;

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::System.Runtime.CompilerServices.SpecialName]
public static void InitializeStatics()
{
}

/// <summary>
/// Returns the ASCII form of the URI. When getAsciiUriString yields null (no uri, or a
/// URISyntaxException was logged), the null check below throws instead of returning null.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable(109)]
public string uriString()
{
string ascii = this.getAsciiUriString();
// Turns a null from getAsciiUriString into an exception, so callers of uriString and toString
// never receive null.
global::kotlin.jvm.@internal.Intrinsics.checkNotNull(ascii);
return ascii;
}

[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static global::com.calvolio.api.Config GetEmptyConfig()
{
return APIUri.sEmptyConfig;
}

[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void SetEmptyConfig(global::com.calvolio.api.Config value)
{
APIUri.sEmptyConfig = value;
}

/// <summary>Returns the uri converted to its ASCII form, or `null` when there is no uri or it cannot be parsed.</summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
[global::IKVM.Attributes.LineNumberTable(new byte[] {
72, 107, 104, 130, 97, 113, 127, 1, 
97, 148, 20, 197})]
private string getAsciiUriString()
{
// Conversion runs only while the cache is empty; once a value is cached, later edits are
// impossible because mUriString is set only in the constructor.
if (this.mUriStringAscii == null)
{
// With nothing to convert, null is returned and nothing is cached.
if (this.mUriString == null)
{
return null;
}
try
{
// java.net.URI parses the string and toASCIIString percent-encodes any non-ASCII characters, so
// the cached value is plain ASCII.
global::java.net.URI uri = new global::java.net.URI(this.mUriString);
this.mUriStringAscii = uri.toASCIIString();
}
catch (global::java.net.URISyntaxException e)
{
// On a parse failure the error is logged and the cache stays null, so this method returns null and
// uriString throws.
global::com.calvolio.api.Logging.logMessage(global::com.calvolio.api.Logging.NET, "APIUri", "getAsciiUriString()", global::com.calvolio.api.Logging.ERROR, "Failed to create URI from provided UriString... error:{0}", new string[1]{ e.getMessage() });
}
}
// Either the freshly cached ASCII string or null after a failed parse.
return this.mUriStringAscii;
}

/// <summary>
/// Chooses between two modes. With a uri set, the type/key/action fields must all be null or an
/// IllegalArgumentException is thrown. Without a uri, the path is built as base + "/api/" + version
/// + type + key + "!" + action. The builder may be changed here: an absolute uri starting with "/"
/// is rewritten to carry the base URI.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable(new byte[] {
159, 158, 232, 95, 97, 114, 103, 107, 
255, 5, 160, 183, 226, 159, 73, 69, 
185, 251, 160, 181, 109, 99, 120, 131, 
105, 108, 254, 159, 68, 241, 160, 190, 
100, 100, 133, 136, 100, 130, 102, 165, 
255, 12, 42, 229, 159, 75, 111, 184, 
95, 22, 130, 95, 24, 98, 177, 95, 
16, 98, 191, 4, 127, 2, 123, 137, 
109, 197, 127, 2, 107, 123, 169, 173, 
104, 127, 23, 137, 237, 69, 104, 123, 
137, 141, 168, 140})]
private APIUri(APIUri.Builder builder)
{
// The base URI depends on both the API object and the config. It seeds stringBuilder and also
// serves as the prefix test for absolute URLs below.
string baseUriForConfig = builder.getApi().getBaseUriForConfig(builder.getConfig());
global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder(baseUriForConfig);
// The uri branch. Every path through it either sets mUriString directly or leaves the result in
// stringBuilder for the final fallback.
if (builder.getUri() != null)
{
// The non-short-circuit & evaluates all three getters. Any single non-null field combined with a
// uri is rejected.
if (!(builder.getMType() == null & builder.getMKey() == null & builder.getMAction() == null))
{
throw new global::java.lang.IllegalArgumentException("APIUri can either specify a Url, or type[/key][/action], but not both.");
}
if (builder.getTreatAsAbsolute())
{
string absoluteUri = builder.getUri();
global::kotlin.jvm.@internal.Intrinsics.checkNotNull(absoluteUri);
string trimmed = global::java.lang.String.instancehelper_trim(absoluteUri);
// The leading-slash test runs on the trimmed string, but the untrimmed uri is what gets appended.
if (trimmed.StartsWith("/", global::System.StringComparison.Ordinal))
{
builder.setAbsoluteUrl(stringBuilder.append(builder.getUri()).toString());
}
}
// Read again after the possible setAbsoluteUrl call, so this may already be the base-prefixed
// value.
string uri = builder.getUri();
global::kotlin.jvm.@internal.Intrinsics.checkNotNull(uri);
string lowerUri = global::java.lang.String.instancehelper_toLowerCase(uri);
global::kotlin.jvm.@internal.Intrinsics.checkNotNullExpressionValue(lowerUri, "(this as java.lang.String).toLowerCase()");
// The uri is kept exactly as given when it is flagged absolute, matches the domain pattern, or
// already starts with the base URI. All comparisons are case-insensitive because both sides are
// lowercased, but the stored value keeps its original case.
if (builder.getTreatAsAbsolute() || APIUri.CALVOLIO_URI_MATCH_REGEXP.matches(global::java.lang.CharSequence.Cast(lowerUri)) || lowerUri.StartsWith(global::java.lang.String.instancehelper_toLowerCase(baseUriForConfig), global::System.StringComparison.Ordinal))
{
this.mUriString = builder.getUri();
}
else if (APIUri.CALVOLIO_ABS_REL_URI_MATCH_REGEXP.matches(global::java.lang.CharSequence.Cast(lowerUri)))
{
// A root "/api/..." path is joined straight onto the base URI. For example, "/api/v2/items"
// becomes base + "/api/v2/items", with no extra slash and no version added.
this.mUriString = new global::java.lang.StringBuilder().append(baseUriForConfig).append(builder.getUri()).toString();
}
else
{
// Any other uri is treated as relative to the versioned API root. For example, "items/5" becomes
// base + "/api/" + version + "/items/5".
stringBuilder.append("/api/").append(builder.getApi().getVersion().toString());
string relativeUri = builder.getUri();
global::kotlin.jvm.@internal.Intrinsics.checkNotNull(relativeUri);
// A slash is added only when the uri lacks one, so "items" and "/items" give the same result.
if (!relativeUri.StartsWith("/", global::System.StringComparison.Ordinal))
{
stringBuilder.append('/');
}
stringBuilder.append(builder.getUri());
}
}
else
{
// The type/key/action branch always starts from the versioned API root, even when all three parts
// are null.
stringBuilder.append("/api/").append(builder.getApi().getVersion().toString());
if (builder.getMType() != null)
{
string type = builder.getMType();
global::kotlin.jvm.@internal.Intrinsics.checkNotNull(type);
// A slash is added before the type unless the type already starts with one.
if (!type.StartsWith("/", global::System.StringComparison.Ordinal))
{
stringBuilder.append('/');
}
stringBuilder.append(builder.getMType());
if (builder.getMKey() != null)
{
string typeBeforeKey = builder.getMType();
global::kotlin.jvm.@internal.Intrinsics.checkNotNull(typeBeforeKey);
// No separator is added between type and key when the type already ends with "/". Otherwise one is
// added only if the key does not start with "/". For example, type "users" and key "42" give
// "/users/42".
if (!typeBeforeKey.EndsWith("/", global::System.StringComparison.Ordinal))
{
string key = builder.getMKey();
global::kotlin.jvm.@internal.Intrinsics.checkNotNull(key);
if (!key.StartsWith("/", global::System.StringComparison.Ordinal))
{
stringBuilder.append('/');
}
}
// The key is appended only inside the type branch, right after the type.
stringBuilder.append(builder.getMKey());
}
}
if (builder.getMAction() != null)
{
string maction = builder.getMAction();
global::kotlin.jvm.@internal.Intrinsics.checkNotNull(maction);
// The action is always separated by "!", which is added unless the action already starts with it.
// For example, action "disable" after "/users/42" gives "/users/42!disable".
if (!maction.StartsWith("!", global::System.StringComparison.Ordinal))
{
stringBuilder.append('!');
}
stringBuilder.append(builder.getMAction());
}
}
// Still null here means neither direct assignment in the uri branch ran, so the text accumulated
// in stringBuilder becomes the result.
if (this.mUriString == null)
{
this.mUriString = stringBuilder.toString();
}
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable(113)]
public override string toString()
{
// Gives the ASCII form, so it throws in the same cases uriString does.
return this.uriString();
}

/// <summary>
/// Returns the stored string without ASCII conversion or parsing, so it does not throw for
/// unparsable URIs.
/// </summary>
public string originalUriString()
{
return this.mUriString;
}

[global::IKVM.Attributes.LineNumberTable(new byte[] {
159, 138, 171, 111})]
static APIUri()
{
APIUri.Factory = new APIUri.UriFactory((global::kotlin.jvm.@internal.DefaultConstructorMarker)null);
// The scheme is optional, so protocol-relative strings such as "//a.example.net/x" can also match
// when the host ends in one of the listed suffixes.
APIUri.CALVOLIO_URI_MATCH_REGEXP = new global::kotlin.text.Regex("^(https?:)?//[^/]+\\.calvolio\\.(com|net)(/.*)?$");
APIUri.CALVOLIO_ABS_REL_URI_MATCH_REGEXP = new global::kotlin.text.Regex("^/api/[a-z0-9]+.*");
}

/// <summary>
/// Public entry point used by Builder.build. The marker argument is ignored, and it simply runs the
/// private constructor.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic)]
[global::IKVM.Attributes.LineNumberTable((ushort)16)]
public APIUri(APIUri.Builder obj0, global::kotlin.jvm.@internal.DefaultConstructorMarker obj1)
: this(obj0)
{
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
[global::kotlin.jvm.JvmStatic]
public static global::com.calvolio.api.APIUri fromString(string uriString)
{
// Goes through the Companion factory, which supplies the shared default config.
return global::com.calvolio.api.APIUri.Companion.fromString(uriString);
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
[global::kotlin.jvm.JvmStatic]
public static global::com.calvolio.api.APIUri fromString(global::com.calvolio.api.Config config, string uriString)
{
// Forwards to the factory. The factory throws if config is null.
return global::com.calvolio.api.APIUri.Companion.fromString(config, uriString);
}

[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
public static APIUri.UriFactory Companion
{
[global::IKVM.Attributes.HideFromJava]
get
{
return APIUri.Factory;
}
}

/// <summary>
/// Holds the fromString logic and the lazy default config. Its single instance is APIUri.Factory.
/// </summary>
public sealed class UriFactory : global::java.lang.Object
{
/// <summary>Convenience method to create an [APIUri] object from a `uriString` string, using a default empty `Config`.</summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable((ushort)25)]
[global::kotlin.jvm.JvmStatic]
public global::com.calvolio.api.APIUri fromString(string uriString)
{
// Uses the shared lazily created config, so every config-less call shares one Config instance.
return this.fromString(this.getDefaultConfig(), uriString);
}

/// <summary>Convenience method to create an [APIUri] object from a `uriString` string and `Config`.</summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable((ushort)30)]
[global::kotlin.jvm.JvmStatic]
public global::com.calvolio.api.APIUri fromString(global::com.calvolio.api.Config config, string uriString)
{
global::kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
// The API object comes from the config itself. setUrl marks the string as non-absolute, so the
// constructor classifies it by domain pattern, base prefix or "/api/" prefix.
return new APIUri.Builder(config, config.getCalvoLioApiInstance()).setUrl(uriString).build();
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
[global::IKVM.Attributes.LineNumberTable(new byte[] {
159, 179, 103, 148})]
private global::com.calvolio.api.Config getDefaultConfig()
{
// The shared Config is created on first use and stored in sEmptyConfig, and later calls reuse the
// stored value.
if (global::com.calvolio.api.APIUri.GetEmptyConfig() == null)
global::com.calvolio.api.APIUri.SetEmptyConfig(new global::com.calvolio.api.Config("", ""));
global::com.calvolio.api.Config emptyConfig = global::com.calvolio.api.APIUri.GetEmptyConfig();
global::kotlin.jvm.@internal.Intrinsics.checkNotNull(emptyConfig);
return emptyConfig;
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable((ushort)18)]
private UriFactory()
{
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic)]
[global::IKVM.Attributes.LineNumberTable((ushort)18)]
public UriFactory(global::kotlin.jvm.@internal.DefaultConstructorMarker obj0)
: this()
{
}
}

public sealed partial class Builder : global::java.lang.Object
{
/// <summary>
/// Passed to the API object's getBaseUriForConfig during build, so it decides the base URI.
/// </summary>
private global::com.calvolio.api.Config config;
private global::org.scribe.builder.api.CalvoLioApi api;
private string uri;
/// <summary>
/// When true, the constructor keeps the uri as given, adding the base URI only when the trimmed uri
/// starts with "/".
/// </summary>
private bool treatAsAbsolute;
/// <summary>
/// mType, mKey and mAction are used only when uri is null. Setting any of them together with a uri
/// makes build throw.
/// </summary>
private string mType;
private string mKey;
private string mAction;

/// <summary>
/// Both arguments are checked for null and throw if missing. All URL fields start out null and
/// treatAsAbsolute starts out false.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable(new byte[] {
159, 108, 182, 232, 160, 87, 97, 102, 
102, 103, 103})]
public Builder(global::com.calvolio.api.Config config, global::org.scribe.builder.api.CalvoLioApi api)
{
global::kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
global::kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(api, "api");
this.config = config;
this.api = api;
}

/// <summary>Sets the `uri` to the provided [url] and treats it as relative. The `url` can be
///
///   * An absolute HTTP/HTTPS CalvoLio url, used as it is
///   * A path on your CalvoLio domain starting with `/api/`, added to the base uri
///   * A path relative to `/api/` and the API version, added after them</summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable(163)]
public global::com.calvolio.api.APIUri.Builder setUrl(string url)
{
// Delegates to setRelativeUrl, so treatAsAbsolute becomes false and the constructor classifies the
// string.
return this.setRelativeUrl(url);
}

/// <summary>Builds an instance of [APIUri] from the provided values.</summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable(223)]
public global::com.calvolio.api.APIUri build()
{
// Every call creates a new APIUri from the builder's current state. Building with an absolute path
// may change this builder's uri.
return new APIUri(this, (global::kotlin.jvm.@internal.DefaultConstructorMarker)null);
}

/// <summary>Sets the `uri` to the provided [url] and sets [treatAsAbsolute] to `false`.</summary>
public global::com.calvolio.api.APIUri.Builder setRelativeUrl(string url)
{
// Leaves mType, mKey and mAction untouched, so values set earlier still cause build to throw.
this.uri = url;
this.treatAsAbsolute = false;
return this;
}

public global::org.scribe.builder.api.CalvoLioApi getApi()
{
return this.api;
}

public global::com.calvolio.api.Config getConfig()
{
return this.config;
}

public string getUri()
{
return this.uri;
}

public string getMType()
{
return this.mType;
}

public string getMKey()
{
return this.mKey;
}

public string getMAction()
{
return this.mAction;
}

public bool getTreatAsAbsolute()
{
return this.treatAsAbsolute;
}

/// <summary>Sets the `uri` to the provided [url] and sets [treatAsAbsolute] to `true`.</summary>
public global::com.calvolio.api.APIUri.Builder setAbsoluteUrl(string url)
{
// Also leaves the type/key/action fields untouched. The constructor itself calls this method to
// store the base-prefixed form.
this.uri = url;
this.treatAsAbsolute = true;
return this;
}

/// <summary>Sets the `uri` to the [url] with the [action] added using the proper syntax, and sets [treatAsAbsolute] to `false`.</summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable(new byte[] {
160, 65, 110, 103})]
public global::com.calvolio.api.APIUri.Builder setBaseUrlAndAction(string url, string action)
{
// addActionToUrl throws before anything is assigned, so on a bad url or action the builder keeps
// its previous uri.
this.uri = this.addActionToUrl(action, url);
this.treatAsAbsolute = false;
return this;
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
[global::IKVM.Attributes.LineNumberTable(new byte[] {
160, 98, 242, 86, 226, 42, 69, 119, 
255, 33, 85, 226, 43, 69, 119, 127, 
23, 103, 95, 37, 159, 30, 255, 0, 
61})]
private string addActionToUrl(string action, string url)
{
if (url == null || action == null)
{
throw new global::java.lang.IllegalArgumentException("APIUri.Builder adding action to url- both must be non-null");
}
// Any "!" anywhere in the url, including inside the query, counts as an existing action.
if (url.IndexOf('!') >= 0)
{
throw new global::java.lang.IllegalArgumentException("APIUri.Builder adding action to url- url appears to already contains action");
}
// Only the first "?" marks the query start. Everything from it onward is copied unchanged after
// the action.
int queryStart = url.IndexOf('?');
if (queryStart >= 0)
return new global::java.lang.StringBuilder().append(url.Substring(0, queryStart)).append("!").append(action).append(url.Substring(queryStart)).toString();
else
return new global::java.lang.StringBuilder().append(url).append('!').append(action).toString();
}

/// <summary>
/// Overwrites all three fields at once, including with nulls. The narrower setters rely on this to
/// clear the fields they do not take.
/// </summary>
public global::com.calvolio.api.APIUri.Builder setTypeWithKeyAndAction(string type, string key, string action)
{
this.mType = type;
this.mKey = key;
this.mAction = action;
return this;
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable((ushort)140)]
public void setConfig(global::com.calvolio.api.Config value)
{
global::kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(value, "<set-?>");
this.config = value;
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable((ushort)141)]
public void setApi(global::org.scribe.builder.api.CalvoLioApi value)
{
global::kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(value, "<set-?>");
this.api = value;
}

public void setUri(string value)
{
this.uri = value;
}

public void setTreatAsAbsolute(bool value)
{
this.treatAsAbsolute = value;
}

public void setMType(string value)
{
this.mType = value;
}

public void setMKey(string value)
{
this.mKey = value;
}

public void setMAction(string value)
{
this.mAction = value;
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable(new byte[] {
159, 104, 107, 109})]
public global::com.calvolio.api.APIUri.Builder fromUri(global::com.calvolio.api.APIUri uri)
{
global::kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(uri, "uri");
// Reuses the ASCII form of another APIUri as a relative url. It throws if that URI cannot be
// parsed.
this.setUrl(uri.uriString());
return this;
}

[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable(new byte[] {
159, 103, 139, 110})]
public global::com.calvolio.api.APIUri.Builder fromUriWithAction(global::com.calvolio.api.APIUri uri, string action)
{
global::kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(uri, "uri");
// The source URI's ASCII string receives the action. It throws if that string already contains
// "!".
this.setBaseUrlAndAction(uri.uriString(), action);
return this;
}

/// <summary>Specifies a type for this `uri`, setting [mKey] and [mAction] to `null`</summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable((ushort)185)]
public global::com.calvolio.api.APIUri.Builder setType(string type)
{
// Clearing the key and action here means calls do not combine: setType followed by setKey leaves
// only the key.
return this.setTypeWithKeyAndAction(type, null, null);
}

/// <summary>Specifies a key for this `uri`, setting [mType] and [mAction] to `null`</summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable((ushort)189)]
public global::com.calvolio.api.APIUri.Builder setKey(string key)
{
return this.setTypeWithKeyAndAction(null, key, null);
}

/// <summary>Specifies an action for this `uri`, setting [mType] and [mKey] to `null`</summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable((ushort)193)]
public global::com.calvolio.api.APIUri.Builder setAction(string action)
{
return this.setTypeWithKeyAndAction(null, null, action);
}

/// <summary>Specifies a type and key for this `uri`, setting [mAction] to `null`</summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable((ushort)197)]
public global::com.calvolio.api.APIUri.Builder setTypeWithKey(string type, string key)
{
return this.setTypeWithKeyAndAction(type, key, null);
}

/// <summary>Specifies a type and an action for this `uri`, setting [mKey] to `null`</summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.LineNumberTable((ushort)201)]
public global::com.calvolio.api.APIUri.Builder setTypeWithAction(string type, string action)
{
return this.setTypeWithKeyAndAction(type, null, action);
}

/// <summary>
/// Delegates to another Builder constructor, passing the config and a null API argument along with
/// the extra values shown.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public Builder(global::com.calvolio.api.Config config)
: this(config, (global::org.scribe.builder.api.CalvoLioApi)null, 2, (global::kotlin.jvm.@internal.DefaultConstructorMarker)null)
{
}
}
}

}
