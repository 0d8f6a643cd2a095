/*
 * Converts between date strings and java.util.Date, builds percent-encoded URI paths and query
 * strings, and computes hex, MD5 and GZIP results, all through static methods. Date parsing sorts
 * the input by regular expression into one of several layouts, rewrites it into a form
 * SimpleDateFormat accepts, and adds a DEFAULT_TZ offset when the text has none. Encoding passes
 * text through java.net.URI's multi-argument constructors and then through literal replacement
 * maps built in the static constructor. Public overloads differ only in the boolean flags they
 * pass to the private workers.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.io;
using java.lang;
using java.net;
using java.security;
using java.text;
using java.util;
using java.util.regex;
using java.util.zip;
using kotlin;
using kotlin.collections;
using kotlin.jvm;
using kotlin.jvm.@internal;
using kotlin.text;
using org.scribe.utils;
namespace com.calvolio.api.util
{
	[SourceFile("APIUtils.kt")]
	public sealed class APIUtils : Object
	{
		/// <summary>
		/// Used for EXIF-style input only after a numeric offset has been appended, which is why
		/// the pattern ends in Z.
		/// </summary>
		private const string FORMAT_STRING_EXIF_PLUS_TZ = "yyyy:MM:dd HH:mm:ssZ";
		private const string FORMAT_STRING_ISO_8601 = "yyyy-MM-dd'T'HH:mm:ssZ";
		/// <summary>
		/// Used only for output, where the zone suffix is appended by hand instead of being
		/// formatted.
		/// </summary>
		private const string FORMAT_STRING_ISO_8601_NO_TZ = "yyyy-MM-dd'T'HH:mm:ss";
		private const string FORMAT_STRING_IETF_1123 = "EEE, dd MMM yyyy HH:mm:ss z";
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Regex IETF_1123_MATCH_STRING;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Regex EXIF_MATCH_STRING;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Regex ISO_8601_NO_TZ_MATCH_STRING;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Regex ISO_8601_TZ_MATCH_STRING;
		/// <summary>
		/// Rejoins every capture group of ISO_8601_TZ_MATCH_STRING except the colon between offset
		/// hours and minutes, so "+05:30" becomes "+0530", which the Z pattern letter parses.
		/// </summary>
		private const string ISO_8601_TZ_REPLACE_STRING = "$1$2$3$4$5";
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static TimeZone DEFAULT_TZ;
		/// <summary>
		/// These fixed offsets are correct only for DEFAULT_TZ: standard time is eight hours behind
		/// UTC and daylight time seven.
		/// </summary>
		private const string TZ_OFFSET_STANDARD = "-0800";
		private const string TZ_OFFSET_DAYLIGHT = "-0700";
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private static Map PERCENT_SIGN_ENCODING_RULE;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private static Map PERCENT_SIGN_DECODING_RULE;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private static Map RESERVED_CHAR_ENCODING_RULES;
		/// <summary>
		/// Built in the static constructor; the constructor is private, so the INSTANCE property
		/// returns the only instance.
		/// </summary>
		internal static APIUtils SharedInstance;

		[LineNumberTable(new byte[] { 38, 98, 99, 133, 101, 101, 101, 235, 59, 229, 71, 162, 98, 98, 167, 95, 15, 98, 98, 103, 95, 15, 98, 112, 95, 15, 130, 
			103, 112, 127, 40, 95, 15, 98, 127, 29, 163, 113, 156, 250, 61, 225, 71, 99, 154, 104, 97, 127, 0, 98, 148, 25, 165 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static java.util.Date dateFromString(string dateString) {
			// Null input is logged as a validation warning and yields null without an exception.
			if (dateString == null) {
				Logging.logMessage(Logging.VALIDATION, "APIUtils", "dateFromString()", Logging.WARN, "Null dateString.", new string[0]);
				return null;
			}
			// appendDefaultOffset marks layouts that carry no zone; isExif picks the
			// colon-separated date pattern later.
			bool appendDefaultOffset = false;
			bool isExif = false;
			SimpleDateFormat simpleDateFormat = null;
			// Example: "2020:01:02 03:04:05" fits here; its colons in the date part rule out the
			// ISO patterns.
			if (EXIF_MATCH_STRING.matches(CharSequence.Cast(dateString)))
			{
				appendDefaultOffset = true;
				isExif = true;
			}
			else if (IETF_1123_MATCH_STRING.matches(CharSequence.Cast(dateString)))
			{
				// Locale.US makes the English day and month names parse whatever the default
				// locale is; the z letter reads zone names such as GMT, so no offset is added.
				simpleDateFormat = new SimpleDateFormat(FORMAT_STRING_IETF_1123, Locale.US);
			}
			else if (ISO_8601_NO_TZ_MATCH_STRING.matches(CharSequence.Cast(dateString)))
			{
				appendDefaultOffset = true;
			}
			else if (dateString.EndsWith("Z", System.StringComparison.Ordinal))
			{
				// A trailing UTC designator is swapped for the numeric form:
				// "2020-01-02T03:04:05Z" becomes "2020-01-02T03:04:05+0000".
				dateString = new StringBuilder().append(dateString.Substring(0, dateString.Length - 1)).append("+0000").toString();
			}
			else if (ISO_8601_TZ_MATCH_STRING.matches(CharSequence.Cast(dateString)))
			{
				// Only offsets written with a colon reach this branch; a string like
				// "2020-01-02T03:04:05+0530" matches no pattern and is parsed below unchanged.
				dateString = ISO_8601_TZ_MATCH_STRING.replace(CharSequence.Cast(dateString), ISO_8601_TZ_REPLACE_STRING);
			}
			if (appendDefaultOffset)
			{
				// The standard offset is tried first; the try block swaps it for the daylight
				// offset once the parsed instant is known.
				dateString = new StringBuilder().append(dateString).append(TZ_OFFSET_STANDARD).toString();
			}
			if (simpleDateFormat == null)
			{
				// Every layout except IETF 1123 ends up with a numeric offset, so one of the two Z
				// patterns fits, using the default locale.
				simpleDateFormat = new SimpleDateFormat(isExif ? FORMAT_STRING_EXIF_PLUS_TZ : FORMAT_STRING_ISO_8601);
			}
			java.util.Date result = null;
			try
			{
				result = simpleDateFormat.parse(dateString);
				// A time with no zone is in DEFAULT_TZ, in daylight time when its own date falls in it.
				if (appendDefaultOffset && DEFAULT_TZ.inDaylightTime(result))
				{
					// The reparse strips the five-character standard offset and appends the
					// daylight one. Example: "2020-07-01T12:00:00-0800" falls in daylight time, so
					// it is reparsed as "2020-07-01T12:00:00-0700", giving 19:00 UTC instead of
					// 20:00.
					result = simpleDateFormat.parse(new StringBuilder().append(dateString.Substring(0, dateString.Length - TZ_OFFSET_STANDARD.Length)).append(TZ_OFFSET_DAYLIGHT).toString());
				}
			}
			catch (ParseException ex)
			{
				// The logged string is the rewritten form, possibly with an appended offset; the
				// method then returns null.
				Logging.logMessage(Logging.VALIDATION, "APIUtils", "dateFromString()", Logging.WARN, "Error parsing provided dateString ''{0}'': {1}.", new string[2]
				{
					dateString,
					ex.getLocalizedMessage()
				});
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[LineNumberTable(166)]
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static string validUriPath(string path) {
			// Returns the URI form that keeps characters outside ASCII as they are.
			return validUriPath(path, false);
		}

		[LineNumberTable(new byte[] { 99, 99, 162, 107, 112 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static string iso8601StringFromDate(java.util.Date date) {
			// Null passes through as null.
			if (date == null)
			{
				return null;
			}
			SimpleDateFormat simpleDateFormat = new SimpleDateFormat(FORMAT_STRING_ISO_8601_NO_TZ);
			// Formatting in GMT is what makes the literal "+00:00" suffix correct. Example output:
			// "2020-01-02T03:04:05+00:00", which dateFromString reads back through its
			// colon-offset branch.
			simpleDateFormat.setTimeZone(TimeZone.getTimeZone("GMT"));
			return new StringBuilder().append(simpleDateFormat.format(date)).append("+00:00").toString();
		}

		[LineNumberTable(new byte[] { 159, 97, 66, 99, 99, 129, 107, 99, 136, 230, 61, 238, 69, 97, 226, 55, 1 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string validUriPath(string path, bool asAscii) {
			if (path == null)
			{
				return null;
			}
			try
			{
				// The multi-argument URI constructor quotes characters that are illegal in a path,
				// including '%', which it always escapes as "%25". With asAscii, toASCIIString
				// also escapes characters outside ASCII as UTF-8 octets.
				URI uri = new URI(null, null, path, null, null);
				return asAscii ? uri.toASCIIString() : uri.toString();
			}
			catch (URISyntaxException)
			{
				// Any input the URI constructor rejects yields null instead of an exception.
				return null;
			}
		}

		[LineNumberTable(new byte[]
		{
			159, 87, 164, 99, 102, 129, 117, 99, 147, 241,
			61, 225, 70, 127, 57, 199, 127, 89, 97, 227,
			48, 2
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string validQueryParamArg(APIRequestParam inputParam, bool preservePercentEncoding, bool asAscii) {
			if (inputParam == null)
			{
				return null;
			}
			try
			{
				// With only the query argument set, the URI text is "?" followed by the quoted
				// query, so the leading '?' is cut off at the end.
				URI uri = new URI(null, null, null, inputParam.toQueryString(), null);
				string uriString = asAscii ? uri.toASCIIString() : uri.toString();
				// The URI constructor escapes every '%', so text already holding "%20" would come
				// out as "%2520"; turning "%25" back into "%" keeps escapes that were already in
				// the input. Example: "q=a%20b c" gives "q=a%20b%20c".
				if (preservePercentEncoding && uriString.Contains("%"))
				{
					uriString = unencodePercentSign(uriString);
				}
				// IndexOf finds the leading '?' at index 0, so this drops only that character; if
				// no '?' were present, IndexOf's -1 plus one would keep the whole string.
				return uriString.Substring(uriString.IndexOf('?') + 1);
			}
			catch (URISyntaxException)
			{
				return null;
			}
		}

		[LineNumberTable(new byte[]
		{
			159, 76, 164, 95, 6, 98, 102, 129, 108, 99,
			148, 242, 61, 226, 70, 127, 56, 201, 127, 89,
			97, 227, 48, 2
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string validQueryParamArgPart(string inputArgPart, bool preservePercentEncoding, bool asAscii) {
			// An empty string is returned as empty and null as null, without building a URI.
			if (inputArgPart == null || inputArgPart.Length == 0)
			{
				return inputArgPart;
			}
			try
			{
				URI uri = new URI(null, null, null, inputArgPart, null);
				string uriString = asAscii ? uri.toASCIIString() : uri.toString();
				if (preservePercentEncoding && uriString.Contains("%"))
				{
					uriString = unencodePercentSign(uriString);
				}
				return uriString.Substring(uriString.IndexOf('?') + 1);
			}
			catch (URISyntaxException)
			{
				return null;
			}
		}

		[Signature("(Ljava/util/List<Lcom/calvolio/api/APIRequestParam;>;Z)Ljava/lang/String;")]
		[LineNumberTable(new byte[] { 159, 66, 66, 107, 162, 102, 71, 116, 57, 194, 95, 34 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string validQueryParamsFromList(List inputParams, bool asAscii) {
			// Null and an empty list both give null, not an empty string.
			if (inputParams == null || inputParams.isEmpty())
			{
				return null;
			}
			StringBuilder stringBuilder = new StringBuilder();
			Iterator iterator = inputParams.iterator();
			while (iterator.hasNext())
			{
				APIRequestParam requestParam = (APIRequestParam)iterator.next();
				// Each argument is encoded with existing percent escapes kept; every one is
				// preceded by '&' so the separator logic stays uniform.
				stringBuilder.append("&").append(validQueryParamArg(requestParam, true, asAscii));
			}
			// Drops the '&' written before the first argument. Example: two params give "&a=1&b=2"
			// and return "a=1&b=2".
			return stringBuilder.toString().Substring(1);
		}

		[LineNumberTable(new byte[]
		{
			160, 244, 99, 162, 98, 84, 95, 4, 83, 103,
			95, 5, 63, 5, 165
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static string percentEncodeReservedChars(string text) {
			// Null passes through; '%' itself is left alone here, so existing escapes are not
			// doubled.
			if (text == null)
			{
				return null;
			}
			string result = text;
			// None of the replacement values contain a character from the map's keys, so the order
			// of the entries does not change the result.
			Iterator iterator = RESERVED_CHAR_ENCODING_RULES.entrySet().iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry)iterator.next();
				string key = (string)entry.getKey();
				string value = (string)entry.getValue();
				// A Regex is compiled for each entry on every call; the replacement strings hold
				// no '$' or backslash, so they are inserted literally.
				result = new Regex(key).replace(CharSequence.Cast(result), value);
			}
			return result;
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[LineNumberTable(new byte[]
		{
			161, 1, 133, 98, 84, 95, 4, 83, 103, 95,
			5, 63, 5, 165
		})]
		[JvmStatic]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string encodePercentSign(string text) {
			// Turns every '%' into "%25"; the map has a single entry, so the loop runs once.
			if (text == null)
			{
				return null;
			}
			string result = text;
			Iterator iterator = PERCENT_SIGN_ENCODING_RULE.entrySet().iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry)iterator.next();
				string key = (string)entry.getKey();
				string value = (string)entry.getValue();
				result = new Regex(key).replace(CharSequence.Cast(result), value);
			}
			return result;
		}

		[LineNumberTable(new byte[]
		{
			160, 212, 99, 102, 97, 143, 95, 7, 103, 118,
			104, 148, 16, 229, 69, 95, 89, 102, 123, 97,
			227, 50, 2
		})]
		[JvmStatic]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static string encodeNestedQueryString(string queryString) {
			if (queryString == null)
			{
				return null;
			}
			try
			{
				// A leading '?' is removed before the URI constructor sees it and is put back
				// afterwards.
				bool hasQuestionMark = queryString.StartsWith("?", System.StringComparison.Ordinal);
				URI uri = new URI(null, null, null, queryString.Substring(hasQuestionMark ? 1 : 0), null);
				StringBuilder stringBuilder = new StringBuilder(hasQuestionMark ? "?" : "");
				// toASCIIString escapes spaces and characters outside ASCII; the later
				// reserved-character pass does not touch '%', so these escapes survive unchanged.
				string uriQuery = uri.toASCIIString();
				Logging.logMessage(Logging.ROOT, "APIUtils", "encodeNestedQueryString()", Logging.DEBUG, "Got Uri String from query: {0}", new string[] { uriQuery });
				stringBuilder.append(uriQuery.Substring(uriQuery.IndexOf('?') + 1));
				// The pass encodes the restored '?' and every '&' and '=', turning the whole query
				// into one opaque value. Example: "?a=x y&b=2" becomes "%3Fa%3Dx%20y%26b%3D2".
				return percentEncodeReservedChars(stringBuilder.toString());
			}
			catch (URISyntaxException)
			{
				return null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 234, 99, 162, 103
		})]
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[JvmStatic]
		public static string percentEncodeReservedCharsAndPercent(string text) {
			if (text == null)
			{
				return null;
			}
			// The percent sign must be encoded first: "a,b%" becomes "a,b%25" and then "a%2Cb%25".
			// In the other order, the '%' in "%2C" would itself be encoded, giving "%252C".
			string encoded = encodePercentSign(text);
			return percentEncodeReservedChars(encoded);
		}

		[LineNumberTable(new byte[] { 161, 62, 79, 98, 162, 102, 72, 142, 95, 19, 95, 13, 6, 203 })]
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[JvmStatic]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string bytesToHexString(byte[] bytes) {
			// Null and zero-length arrays both return null instead of an empty string.
			if (bytes == null || bytes.Length == 0)
			{
				return null;
			}
			StringBuffer stringBuffer = new StringBuffer();
			for (int i = 0; i < bytes.Length; i++)
			{
				// Adding 256 to the unsigned byte value forces a three-digit hex string whose
				// leading '1' is dropped, giving two lowercase digits with zero padding. Example:
				// 0x0A gives 266, "10a", then "0a"; -1 gives 511, "1ff", then "ff".
				string hex = Integer.toString((bytes[i] & 0xFF) + 256, 16);
				stringBuffer.append(hex.Substring(1));
			}
			return stringBuffer.toString();
		}

		[LineNumberTable(26)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private APIUtils() {
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[LineNumberTable(175)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		public static string validUriPathAscii(string path) {
			return validUriPath(path, true);
		}

		[LineNumberTable(203)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static string validQueryParamArg(APIRequestParam inputParam) {
			return validQueryParamArg(inputParam, true, false);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[LineNumberTable(208)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		public static string validQueryParamArg(APIRequestParam inputParam, bool preservePercentEncoding) {
			return validQueryParamArg(inputParam, preservePercentEncoding, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[LineNumberTable(213)]
		[JvmStatic]
		public static string validQueryParamArgAscii(APIRequestParam inputParam) {
			return validQueryParamArg(inputParam, true, true);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[LineNumberTable(218)]
		public static string validQueryParamArgAscii(APIRequestParam inputParam, bool preservePercentEncoding) {
			return validQueryParamArg(inputParam, preservePercentEncoding, true);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[LineNumberTable(247)]
		public static string validQueryParamArgPart(string inputArgPart) {
			return validQueryParamArgPart(inputArgPart, true, false);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[LineNumberTable(252)]
		public static string validQueryParamArgPart(string inputArgPart, bool preservePercentEncoding) {
			return validQueryParamArgPart(inputArgPart, preservePercentEncoding, false);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[LineNumberTable(257)]
		public static string validQueryParamArgPartAscii(string inputArgPart) {
			return validQueryParamArgPart(inputArgPart, true, true);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[LineNumberTable(262)]
		public static string validQueryParamArgPartAscii(string inputArgPart, bool preservePercentEncoding) {
			return validQueryParamArgPart(inputArgPart, preservePercentEncoding, true);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[Signature("(Ljava/util/List<Lcom/calvolio/api/APIRequestParam;>;)Ljava/lang/String;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[LineNumberTable(294)]
		public static string validQueryParamsFromList(List inputParams) {
			return validQueryParamsFromList(inputParams, false);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[Signature("(Ljava/util/List<Lcom/calvolio/api/APIRequestParam;>;)Ljava/lang/String;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[LineNumberTable(299)]
		public static string validQueryParamsFromListAscii(List inputParams) {
			return validQueryParamsFromList(inputParams, true);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[LineNumberTable(new byte[]
		{
			159, 47, 139, 98, 84, 95, 4, 83, 103, 95,
			5, 63, 5, 165
		})]
		[JvmStatic]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string unencodePercentSign(string text) {
			// Kotlin's parameter check throws when text is null, unlike the encoding methods,
			// which return null.
			Intrinsics.checkNotNullParameter(text, "text");
			string result = text;
			Iterator iterator = PERCENT_SIGN_DECODING_RULE.entrySet().iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry)iterator.next();
				string key = (string)entry.getKey();
				string value = (string)entry.getValue();
				// Turns every "%25" back into "%"; validQueryParamArg and validQueryParamArgPart
				// call this to undo the URI constructor's escaping of existing escapes.
				result = new Regex(key).replace(CharSequence.Cast(result), value);
			}
			return result;
		}

		[LineNumberTable(new byte[]
		{
			159, 168, 236, 76, 111, 111, 111, 143, 207, 84,
			170, 84, 170, 104, 119, 119, 119, 119, 119, 119,
			119, 119, 119, 120, 120, 120, 247, 51
		})]
		static APIUtils() {
			SharedInstance = new APIUtils();
			// Matches text such as "Tue, 15 Nov 1994 08:12:31 GMT": a word, a comma, then day,
			// month and year separated by whitespace, then anything.
			IETF_1123_MATCH_STRING = new Regex("^[A-Za-z]+,\\s+\\d+\\s+[A-Za-z]+\\s+\\d+.+");
			// Digits and colons, exactly one whitespace character, then digits and colons again,
			// with nothing after.
			EXIF_MATCH_STRING = new Regex("^[:\\d]+\\s[:\\d]+$");
			// Digits and dashes, a 'T', then digits and colons to the end, so any zone suffix
			// rules it out.
			ISO_8601_NO_TZ_MATCH_STRING = new Regex("^[-\\d]+T[\\d:]+$");
			// Groups are date and time, sign, offset hours, offset minutes and the rest; the
			// replacement string keeps all five and drops only the colon between groups three and
			// four.
			ISO_8601_TZ_MATCH_STRING = new Regex("^([-\\d]+T[\\d:]+)([-\\+])(\\d\\d):(\\d\\d)(.*$)");
			// All offset-free dates are read in this zone by dateFromString.
			DEFAULT_TZ = TimeZone.getTimeZone("America/Los_Angeles");
			PERCENT_SIGN_ENCODING_RULE = MapsKt.mapOf(TuplesKt.to(Pattern.quote("%"), "%25"));
			PERCENT_SIGN_DECODING_RULE = MapsKt.mapOf(TuplesKt.to(Pattern.quote("%25"), "%"));
			// Covers thirteen reserved characters; '%' is absent and is handled by the separate
			// encoding map.
			RESERVED_CHAR_ENCODING_RULES = MapsKt.mapOf(new Pair[13]
			{
				TuplesKt.to(Pattern.quote(","), "%2C"),
				TuplesKt.to(Pattern.quote(";"), "%3B"),
				TuplesKt.to(Pattern.quote(":"), "%3A"),
				TuplesKt.to(Pattern.quote("$"), "%24"),
				TuplesKt.to(Pattern.quote("&"), "%26"),
				TuplesKt.to(Pattern.quote("+"), "%2B"),
				TuplesKt.to(Pattern.quote("="), "%3D"),
				TuplesKt.to(Pattern.quote("?"), "%3F"),
				TuplesKt.to(Pattern.quote("/"), "%2F"),
				TuplesKt.to(Pattern.quote("["), "%5B"),
				TuplesKt.to(Pattern.quote("]"), "%5D"),
				TuplesKt.to(Pattern.quote("@"), "%40"),
				TuplesKt.to(Pattern.quote("#"), "%23")
			});
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[LineNumberTable(396)]
		public static string getEncodedHeaderVal(string headerValue) {
			Intrinsics.checkNotNullParameter(headerValue, "headerValue");
			// The encoding itself is done by the Scribe OAuthEncoder, after Kotlin's check rejects
			// a null value.
			return OAuthEncoder.encode(headerValue);
		}

		[Throws(new string[] { "java.io.IOException" })]
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JvmStatic]
		[LineNumberTable(403)]
		public static string getGZIPDecodedStream(InputStream @is) {
			// The GZIPInputStream wraps the caller's stream, and the decompressed contents come
			// from StreamUtils.getStreamContents; I/O errors propagate as IOException.
			return StreamUtils.getStreamContents(new GZIPInputStream(@is));
		}

		[LineNumberTable(new byte[]
		{
			161, 39, 107, 130, 98, 98, 97, 103, 127, 9,
			97, 98, 97, 98, 139, 98, 239, 84, 226, 44,
			68, 100, 42, 162
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.io.IOException" })]
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		[JvmStatic]
		public static string getMD5SumForFile(File f) {
			// A null or missing file yields null, so callers cannot tell it apart from an
			// unavailable MD5 algorithm.
			if (f == null || !f.exists())
			{
				return null;
			}
			FileInputStream fileInputStream;
			MessageDigest messageDigest;
			try
			{
				fileInputStream = new FileInputStream(f);
				messageDigest = MessageDigest.getInstance("MD5");
			}
			catch (FileNotFoundException)
			{
				return null;
			}
			catch (NoSuchAlgorithmException)
			{
				return null;
			}
			try
			{
				// Reads in 8192-byte chunks so the file is never held in memory whole; read
				// returns -1 at end of stream, which ends the loop.
				byte[] buffer = new byte[8192];
				while (true)
				{
					int read = fileInputStream.read(buffer);
					if (read <= 0)
					{
						break;
					}
					messageDigest.update(buffer, 0, read);
				}
			}
			finally
			{
				// The stream is closed even when a read throws; the IOException still reaches the
				// caller.
				fileInputStream.close();
			}
			// An MD5 digest is always 16 bytes, so this gives 32 lowercase hex digits even for an
			// empty file.
			return bytesToHexString(messageDigest.digest());
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static APIUtils INSTANCE
		{
			[HideFromJava]
			get
			{
				return SharedInstance;
			}
		}
	}
}
