/*
 * Models one request parameter as a name and value that are normalized and encoded once at
 * construction, with the caller's raw inputs kept beside them. Each public constructor maps a
 * known name to its canonical spelling through a lowercase lookup table and encodes both parts
 * with APIUtils. It then hands them to a private constructor that rejects nulls and flags control
 * parameters. The forms built by toQueryString and asUrlEncodedPair are made on first use and
 * cached until setName clears them. A nested helper class, reached through the static Statics
 * field, holds the list lookups and the builders that join several values or parameters into one
 * comma-separated value; the static constructor must create it before the table and the preset
 * parameters.
 */
using com.calvolio.api.util;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using java.util;
using java.util.regex;
using kotlin;
using kotlin.collections;
using kotlin.jvm;
using kotlin.jvm.@internal;
using kotlin.text;
using org.scribe.model;
using org.scribe.utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace com
{
	namespace calvolio
	{
		namespace api
		{
			/// <summary>
			/// Parameter whose stored name and value are already encoded; the getters return those
			/// encoded forms, while getNameNoEncoding and getValueNoEncoding give back what the
			/// caller passed in.
			/// </summary>
			[SourceFile("APIRequestParam.kt")]
			[MetadataAttribute(new object[] {
				64,
				"Lkotlin/Metadata;",
				"mv",
				new object[] {
					91,
					1,
					4,
					2
				},
				"bv",
				new object[] {
					91,
					1,
					0,
					3
				},
				"k",
				1,
				"d1",
				new object[] {
					91,
					""
				},
				"d2",
				new object[] {
					91,
					"Lcom/calvolio/api/APIRequestParam;",
					"Lorg/scribe/model/Parameter;",
					"name",
					"",
					"value",
					"(Ljava/lang/String;Ljava/lang/String;)V",
					"valuesWithQueryStrings",
					"",
					"",
					"(Ljava/lang/String;Ljava/util/Map;)V",
					"normalizedName",
					"internalMethodSignature",
					"",
					"(Ljava/lang/String;Ljava/lang/String;Z)V",
					"isControlParam",
					"()Z",
					"setControlParam",
					"(Z)V",
					"isPasswordParam",
					"loggableValue",
					"getLoggableValue",
					"()Ljava/lang/String;",
					"mAsQuotedQueryString",
					"mAsValidQueryString",
					"mForceAsQueryParam",
					"mValOrig",
					"getName",
					"setName",
					"(Ljava/lang/String;)V",
					"<set-?>",
					"nameNoEncoding",
					"getNameNoEncoding",
					"getValue",
					"valueNoEncoding",
					"getValueNoEncoding",
					"alwaysQueryParam",
					"asUrlEncodedPair",
					"setAlwaysQueryParam",
					"",
					"forceAsQueryParam",
					"toQueryString",
					"toString",
					"Companion",
					"CalvoLioApi"
				}
			})]
			public sealed class APIRequestParam : Parameter
			{
				// Holds the shared helper logic; its single instance lives in Statics, and the
				// outer class's static methods forward to it, mostly through the static bridge
				// methods below that take the instance as an explicit argument.
				public sealed class ParamStatics : java.lang.Object
				{
					/// <summary>
					/// Removes every parameter in the list whose name matches by the rules of
					/// namedRequestParamFromList, changing the list in place and returning that
					/// same list.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[Signature("(Ljava/util/List<Lcom/calvolio/api/APIRequestParam;>;Ljava/lang/String;)Ljava/uti" + "l/List<Lcom/calvolio/api/APIRequestParam;>;")]
					[LineNumberTable(new byte[] {
						160,
						138,
						110,
						162,
						98,
						142,
						99,
						136,
						131
					})]
					[JvmStatic(new object[] {
						64,
						"Lkotlin/jvm/JvmStatic;"
					})]
					public List removeNamedParamFromParamList(List paramList, string paramName)
					{
						// A null name, a null list or an empty list leaves the input untouched and
						// returns it as is.
						if (paramName == null || paramList == null || paramList.isEmpty()) {
							return paramList;
						}
						APIRequestParam found;
						// Each pass rescans from the start and removes only the first match, so
						// the loop ends on the first pass that finds nothing; with k matching
						// entries it makes k + 1 scans.
						do {
							found = namedRequestParamFromList(paramList, paramName);
							if (found != null) {
								paramList.remove(found);
							}
						}
						while (found != null);
						return paramList;
					}

					/// <summary>
					/// Returns the first parameter in list order whose stored name matches
					/// paramName, or null when none does, when either argument is null or when the
					/// list is empty.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[Signature("(Ljava/util/List<Lcom/calvolio/api/APIRequestParam;>;Ljava/lang/String;)Lcom/s" + "mugmug/api/APIRequestParam;")]
					[LineNumberTable(new byte[] {
						160,
						100,
						110,
						162,
						85,
						129,
						109,
						113,
						71,
						119,
						110,
						2,
						226,
						70,
						72,
						119,
						95,
						24,
						103,
						3,
						226,
						69
					})]
					[JvmStatic(new object[] {
						64,
						"Lkotlin/jvm/JvmStatic;"
					})]
					public APIRequestParam namedRequestParamFromList(List paramList, string paramName)
					{
						if (paramName == null || paramList == null || paramList.isEmpty()) {
							return null;
						}
						string normalizedName = paramName;
						// The lowercased name is the key into the normalization table, so
						// "_RESPONSELEVEL" and "_responselevel" reach the same entry.
						string lowerName = java.lang.String.instancehelper_toLowerCase(normalizedName);
						Intrinsics.checkNotNullExpressionValue(lowerName, "(this as java.lang.String).toLowerCase()");
						// For a known name the match is exact against the canonical spelling:
						// "_RESPONSELEVEL" maps to "_responseLevel", and only a parameter stored
						// under exactly that name is returned. This relies on the public
						// constructors storing known names in canonical form.
						if (APIRequestParam.GetNormalizedMap().containsKey(lowerName)) {
							normalizedName = (string) APIRequestParam.GetNormalizedMap().get(lowerName);
							Iterator iterator = paramList.iterator();
							while (iterator.hasNext()) {
								APIRequestParam current = (APIRequestParam) iterator.next();
								if (Intrinsics.areEqual(normalizedName, current.getName())) {
									return current;
								}
							}
						}
						else {
							// For a name outside the table the comparison is case-insensitive on
							// both sides, so asking for "ID" finds a parameter named "id"; a
							// parameter with a null name fails the checkNotNull here.
							Iterator iterator2 = paramList.iterator();
							while (iterator2.hasNext()) {
								APIRequestParam current2 = (APIRequestParam) iterator2.next();
								string name = current2.getName();
								Intrinsics.checkNotNull(name);
								string lowerCurrentName = java.lang.String.instancehelper_toLowerCase(name);
								Intrinsics.checkNotNullExpressionValue(lowerCurrentName, "(this as java.lang.String).toLowerCase()");
								if (Intrinsics.areEqual(lowerName, lowerCurrentName)) {
									return current2;
								}
							}
						}
						return null;
					}

					/// <summary>
					/// Looks up by the same rules and returns the found parameter's stored, encoded
					/// value, or null when nothing matches.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[Signature("(Ljava/util/List<Lcom/calvolio/api/APIRequestParam;>;Ljava/lang/String;)Ljava/la" + "ng/String;")]
					[LineNumberTable(new byte[] {
						160,
						126,
						82,
						100
					})]
					[JvmStatic(new object[] {
						64,
						"Lkotlin/jvm/JvmStatic;"
					})]
					public string namedParamValueFromParamList(List paramList, string paramName)
					{
						APIRequestParam found = namedRequestParamFromList(paramList, paramName);
						if (found == null) {
							return null;
						}
						return found.getValue();
					}

					/// <summary>
					/// Static bridge into the private getPlusPattern, so the outer class can read
					/// the cached pattern through the Statics instance.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Synthetic)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					[LineNumberTable(24)]
					public static string ReadPlusPattern(ParamStatics statics)
					{
						return statics.getPlusPattern();
					}

					/// <summary>
					/// Static bridge to normalizedParamName; the outer constructors call it while
					/// chaining, before any instance exists.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Synthetic)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					[LineNumberTable(24)]
					public static string NormalizeName(ParamStatics statics, string origParamName)
					{
						return statics.normalizedParamName(origParamName);
					}

					/// <summary>
					/// Static bridge to isControlParamName; the two-string constructor passes its
					/// result as the flag argument of validQueryParamArgPartAscii.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Synthetic)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					[LineNumberTable(24)]
					public static bool IsControlName(ParamStatics statics, string paramName)
					{
						return statics.isControlParamName(paramName);
					}

					/// <summary>
					/// Static bridge to the map-only consolidatedValueList, used by the map
					/// constructor.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Synthetic)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					[LineNumberTable(24)]
					public static string ConsolidateValues(ParamStatics statics, Map valueQueries)
					{
						return statics.consolidatedValueList(valueQueries);
					}

					/// <summary>
					/// The value has its reserved characters percent-encoded here and then passes
					/// through the two-string constructor, which encodes it again;
					/// getValueNoEncoding on the result returns this once-encoded string, not the
					/// caller's value.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[JvmStatic(new object[] {
						64,
						"Lkotlin/jvm/JvmStatic;"
					})]
					[LineNumberTable(96)]
					public APIRequestParam newNestedRequestParam(string name, string value)
					{
						// Touching a static member makes sure the static constructor has run, so
						// Statics and the name table exist before the constructor uses them.
						APIRequestParam.EnsureInitialized();
						return new APIRequestParam(name, APIUtils.percentEncodeReservedChars(value));
					}

					/// <summary>
					/// Static bridges to the private overloads; the params arrays are passed
					/// straight through.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					[LineNumberTable(24)]
					public static string ConsolidateNvpList(ParamStatics statics, params APIRequestParam[] @params)
					{
						return statics.consolidatedNVPList(@params);
					}

					[MethodImpl(MethodImplOptions.NoInlining)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					[LineNumberTable(24)]
					public static string ConsolidateValues(ParamStatics statics, params string[] valueNames)
					{
						return statics.consolidatedValueList(valueNames);
					}

					[MethodImpl(MethodImplOptions.NoInlining)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					[LineNumberTable(24)]
					public static string ConsolidateValues(ParamStatics statics, Map valueQueries, params string[] valueNames)
					{
						return statics.consolidatedValueList(valueQueries, valueNames);
					}

					/// <summary>
					/// Only the static constructor calls this, passing null, to create the single
					/// instance.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[ModifiersAttribute(Modifiers.Public | Modifiers.Synthetic)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					[LineNumberTable(24)]
					public ParamStatics(DefaultConstructorMarker defaultConstructorMarker) : this()
					{
					}

					/// <summary>
					/// Returns the canonical spelling of a known name, matched case-insensitively,
					/// so "apikey" gives "APIKey"; unknown names and null come back unchanged.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[Modifiers(Modifiers.Private | Modifiers.Final)]
					[JvmStatic(new object[] {
						64,
						"Lkotlin/jvm/JvmStatic;"
					})]
					[LineNumberTable(new byte[] {
						60,
						99,
						85,
						97,
						109,
						177
					})]
					private string normalizedParamName(string origParamName)
					{
						if (origParamName != null) {
							string lowerName = java.lang.String.instancehelper_toLowerCase(origParamName);
							Intrinsics.checkNotNullExpressionValue(lowerName, "(this as java.lang.String).toLowerCase()");
							if (APIRequestParam.GetNormalizedMap().containsKey(lowerName)) {
								return (string) APIRequestParam.GetNormalizedMap().get(lowerName);
							}
						}
						return origParamName;
					}

					/// <summary>
					/// Joins the named values with commas. A name that is a key in valueQueries is
					/// written with percentEncodeReservedChars and, when its list yields a query
					/// string, is followed by that string as an encoded nested query that starts
					/// with "?". Any other name is encoded with
					/// percentEncodeReservedCharsAndPercent.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[Signature("(Ljava/util/Map<Ljava/lang/String;+Ljava/util/List<Lcom/calvolio/api/APIReque" + "stParam;>;>;[Ljava/lang/String;)Ljava/lang/String;")]
					[LineNumberTable(new byte[] {
						116,
						76,
						98,
						130,
						102,
						72,
						110,
						103,
						100,
						172,
						115,
						110,
						111,
						103,
						137,
						100,
						133,
						101,
						101,
						101,
						108,
						228,
						58,
						229,
						72,
						223,
						7,
						110,
						171,
						115,
						133,
						101,
						101,
						101,
						108,
						228,
						58,
						229,
						73
					})]
					[JvmStatic(new object[] {
						64,
						"Lkotlin/jvm/JvmStatic;"
					})]
					private string consolidatedValueList(Map valueQueries, params string[] valueNames)
					{
						// Zero names yield null, not an empty string; the single-array overload
						// below turns this into a checkNotNull failure.
						if (valueNames.Length == 0) {
							return null;
						}
						StringBuilder stringBuilder = new StringBuilder();
						int i = 0;
						int num = valueNames.Length;
						while (i < num) {
							string valueName = valueNames[i];
							// Commas go only between entries, so three names give three encoded
							// parts separated by two commas.
							if (i > 0) {
								stringBuilder.append(",");
							}
							// For names ["a", "b"] with valueQueries mapping "a" to a list whose
							// query string is "x=1", the result is the encoded "a", then the
							// nested encoding of "?x=1", then a comma and the encoded "b".
							if (valueQueries != null && valueQueries.containsKey(valueName)) {
								stringBuilder.append(APIUtils.percentEncodeReservedChars(valueName));
								List list = (List) valueQueries.get(valueName);
								// A key whose list is null, or whose list yields no query string,
								// still contributes its encoded name, only without a nested query.
								if (list != null) {
									string queryString = APIUtils.validQueryParamsFromListAscii(list);
									if (queryString != null) {
										Logging.logMessage(Logging.NET, "APIRequestParam", "consolidatedValueList()", Logging.VERBOSE, "consolidatedValueList got pre-encoded queryString: {0}", new string[1] {
											queryString
										});
										stringBuilder.append(APIUtils.encodeNestedQueryString(new StringBuilder().append('?').append(queryString).toString()));
									}
								}
							}
							else {
								// Names missing from the map, and every name when valueQueries is
								// null, take percentEncodeReservedCharsAndPercent instead of the
								// encoding used for map keys.
								stringBuilder.append(APIUtils.percentEncodeReservedCharsAndPercent(valueName));
							}
							i++;
						}
						string result = stringBuilder.toString();
						Intrinsics.checkNotNullExpressionValue(result, "sb.toString()");
						Logging.logMessage(Logging.NET, "APIRequestParam", "consolidatedValueList()", Logging.VERBOSE, "returning: {0}", new string[1] {
							result
						});
						return result;
					}

					/// <summary>
					/// Builds the quoted regex for a literal plus on first use and caches it in the
					/// outer class's static field, so later calls reuse the same string.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[Modifiers(Modifiers.Private | Modifiers.Final)]
					[LineNumberTable(new byte[] {
						52,
						103,
						143
					})]
					private string getPlusPattern()
					{
						// Pattern.quote wraps the plus so the regex matches the character itself
						// rather than treating it as a repetition operator.
						if (APIRequestParam.GetPlusPattern() == null) {
							APIRequestParam.SetPlusPattern(Pattern.quote("+"));
						}
						string text = APIRequestParam.GetPlusPattern();
						Intrinsics.checkNotNull(text);
						return text;
					}

					/// <summary>
					/// True only when the canonical spelling starts with an underscore, so "_QUIET"
					/// counts and "APIKey" does not, unlike the private constructor's rule, which
					/// also flags "APIKey"; null gives false.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[Modifiers(Modifiers.Private | Modifiers.Final)]
					[LineNumberTable(121)]
					[JvmStatic(new object[] {
						64,
						"Lkotlin/jvm/JvmStatic;"
					})]
					private bool isControlParamName(string paramName)
					{
						if (paramName != null) {
							string normalizedName = normalizedParamName(paramName);
							Intrinsics.checkNotNull(normalizedName);
							return java.lang.String.instancehelper_startsWith(normalizedName, "_");
						}
						return false;
					}

					/// <summary>
					/// Uses every key of valueQueries as a value name, in the map's key iteration
					/// order, and defers to the two-argument overload; a null map gives null, and
					/// an empty map also gives null through the zero-name check.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[Modifiers(Modifiers.Private | Modifiers.Final)]
					[Signature("(Ljava/util/Map<Ljava/lang/String;+Ljava/util/List<Lcom/calvolio/api/APIRequest" + "Param;>;>;)Ljava/lang/String;")]
					[LineNumberTable(new byte[] {
						104,
						99,
						99,
						245,
						160,
						255,
						98,
						255,
						17,
						159,
						0,
						7
					})]
					[JvmStatic(new object[] {
						64,
						"Lkotlin/jvm/JvmStatic;"
					})]
					private string consolidatedValueList(Map valueQueries)
					{
						string result;
						if (valueQueries == null) {
							result = null;
						}
						else {
							Collection collection = valueQueries.keySet();
							object[] array = collection.toArray(new string[0]);
							string[] source = (string[]) array;
							result = consolidatedValueList(valueQueries, (string[]) java.util.Arrays.copyOf(source, source.Length));
						}
						return result;
					}

					/// <summary>
					/// Joins each parameter's name=value string, nested-encoded, with commas, so
					/// params p1 and p2 give the encoded p1.toQueryString(), a comma, then the
					/// encoded p2.toQueryString(); zero params give null.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[Signature("([Lcom/calvolio/api/APIRequestParam;)Ljava/lang/String;")]
					[LineNumberTable(new byte[] {
						76,
						76,
						98,
						162,
						102,
						72,
						107,
						103,
						100,
						140,
						243,
						59,
						232,
						72,
						115,
						133,
						101,
						101,
						101,
						108,
						228,
						58,
						229,
						73
					})]
					[JvmStatic(new object[] {
						64,
						"Lkotlin/jvm/JvmStatic;"
					})]
					private string consolidatedNVPList(params APIRequestParam[] @params)
					{
						if (@params.Length == 0) {
							return null;
						}
						StringBuilder stringBuilder = new StringBuilder();
						int i = 0;
						int num = @params.Length;
						while (i < num) {
							APIRequestParam param = @params[i];
							if (i > 0) {
								stringBuilder.append(",");
							}
							stringBuilder.append(APIUtils.encodeNestedQueryString(param.toQueryString()));
							i++;
						}
						string result = stringBuilder.toString();
						Intrinsics.checkNotNullExpressionValue(result, "sb.toString()");
						Logging.logMessage(Logging.NET, "APIRequestParam", "consolidatedNVPList()", Logging.VERBOSE, "returning: {0}", new string[1] {
							result
						});
						return result;
					}

					/// <summary>
					/// Same as the two-argument overload without a map, so every name takes the
					/// non-map encoding; since zero names yield null, calling this with no names
					/// fails in checkNotNull.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[Signature("([Ljava/lang/String;)Ljava/lang/String;")]
					[LineNumberTable(161)]
					[JvmStatic(new object[] {
						64,
						"Lkotlin/jvm/JvmStatic;"
					})]
					private string consolidatedValueList(params string[] valueNames)
					{
						string text = consolidatedValueList((Map) null, (string[]) java.util.Arrays.copyOf(valueNames, valueNames.Length));
						Intrinsics.checkNotNull(text);
						return text;
					}

					[MethodImpl(MethodImplOptions.NoInlining)]
					[LineNumberTable(24)]
					private ParamStatics()
					{
					}
				}

				// Flag parameters such as QuietParam carry this empty value, because the private
				// constructor rejects a null value.
				public const string EMPTY_PARAM_VALUE = "";

				public const string ACCEPT_HEADER_AS_PARAM_NAME = "_accept";

				public const string COUNT_PARAM_NAME = "count";

				public const string EXPAND_PARAM_NAME = "_expand";

				public const string EXPAND_METHOD_PARAM_NAME = "_expandmethod";

				public const string FILTER_PARAM_NAME = "_filter";

				public const string FILTER_URI_PARAM_NAME = "_filteruri";

				// Not in the normalization table, so lookups for "id" are case-insensitive rather
				// than exact against a canonical spelling.
				public const string ID_PARAM_NAME = "id";

				public const string METHOD_PARAM_NAME = "_method";

				public const string RESPONSE_LEVEL_PARAM_NAME = "_responseLevel";

				public const string START_PARAM_NAME = "start";

				public const string QUERY_PARAM_NAME = "q";

				public const string QUIET_PARAM_NAME = "_quiet";

				public const string VERBOSE_PARAM_NAME = "_verbose";

				public const string SHORT_URIS_PARAM_NAME = "_shorturis";

				public const string NOREDIRECT_PARAM_NAME = "_noredirect";

				public const string PRETTY_PARAM_NAME = "_pretty";

				// Apart from names that start with an underscore, this exact name is the only one
				// the private constructor flags as a control parameter.
				public const string API_KEY_PARAM_NAME = "APIKey";

				// Maps each lowercased known name to its canonical spelling; it is filled once in
				// the static constructor from 16 names, and every lookup lowercases its input
				// first.
				[ModifiersAttribute(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
				[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
				private static Map NORMALIZED_PARAMETER_NAME_MAP;

				public const string APPLICATION_JSON_PARAM_VALUE = "application/json";

				public const string IMAGE_ANY_PARAM_VALUE = "image/*";

				public const string VIDEO_MP4_PARAM_VALUE = "video/mp4";

				// Preset parameters built once in the static constructor and shared by every
				// caller, so setName or setControlParam on one of them changes it for all users.
				internal static APIRequestParam AcceptJsonParam;

				internal static APIRequestParam AcceptImageAnyParam;

				internal static APIRequestParam AcceptVideoMp4Param;

				internal static APIRequestParam QuietParam;

				internal static APIRequestParam VerboseParam;

				internal static APIRequestParam ShortUrisParam;

				internal static APIRequestParam NoRedirectParam;

				internal static APIRequestParam PrettyParam;

				internal static APIRequestParam ExpandMethodInlineParam;

				// Cached quoted plus pattern, filled on first use by ParamStatics.getPlusPattern.
				private static string sPlusPattern;

				// The single helper instance; it must be assigned before any parameter is
				// constructed, because the constructors read it.
				internal static ParamStatics Statics;

				// Set by the private constructor from the name and afterwards only by
				// setControlParam; setName does not recompute it.
				private bool mIsControlParam;

				// Only stored and returned, through setAlwaysQueryParam and alwaysQueryParam;
				// nothing in this class's encoding reads it.
				private bool mForceAsQueryParam;

				// Normalized and encoded name; getName returns it, and the list helpers match
				// against it.
				private string name;

				[Modifiers(Modifiers.Private | Modifiers.Final)]
				private string value;

				// Name exactly as passed to a public constructor, before normalization and
				// encoding.
				private string nameNoEncoding;

				// Raw value from the two-string constructor; the map constructor sets it to null,
				// which makes getValueNoEncoding throw.
				private string mValOrig;

				// Cached "name=value" from toQueryString; setName clears it.
				private string mAsValidQueryString;

				// Cached result of asUrlEncodedPair; setName clears it.
				private string mAsQuotedQueryString;

				// Has no body; calling it only forces the static constructor to run first.
				[MethodImpl(MethodImplOptions.NoInlining)]
				[SpecialName]
				public static void EnsureInitialized()
				{
				}

				// Normalizes and encodes the name, encodes the value with the raw name's
				// control-name result as the encoder flag, and then records both raw inputs.
				[MethodImpl(MethodImplOptions.NoInlining)]
				[LineNumberTable(new byte[] {
					160,
					181,
					127,
					12,
					103
				})]
				public APIRequestParam(string name, string value)
					: this(APIUtils.validQueryParamArgPart(ParamStatics.NormalizeName(Statics, name), false), APIUtils.validQueryParamArgPartAscii(value, ParamStatics.IsControlName(Statics, name)), true)
				{
					nameNoEncoding = name;
					mValOrig = value;
				}

				// Builds name=value with OAuthEncoder on both sides and caches it; the value is
				// decoded and then encoded again, so a value that is already percent-encoded does
				// not get encoded twice.
				[MethodImpl(MethodImplOptions.NoInlining)]
				[LineNumberTable(new byte[] {
					161,
					18,
					235,
					70,
					95,
					41,
					95,
					7,
					153,
					148,
					20,
					229,
					70
				})]
				public override string asUrlEncodedPair()
				{
					if (mAsQuotedQueryString == null) {
						java.lang.StringBuilder stringBuilder = new java.lang.StringBuilder().append(OAuthEncoder.encode(name)).append("=");
						string text = value;
						Intrinsics.checkNotNull(text);
						// A plus in the stored value becomes "%2B" before decoding, because
						// form-style URL decoding reads a bare plus as a space; "a+b" turns into
						// "a%2Bb", decodes back to "a+b" and is then encoded again, instead of
						// ending up as "a b".
						Regex regex = new Regex(ParamStatics.ReadPlusPattern(Statics));
						string replaced = regex.replace(CharSequence.Cast(text), "%2B");
						mAsQuotedQueryString = stringBuilder.append(OAuthEncoder.encode(OAuthEncoder.decode(replaced))).toString();
						Logging.logMessage(Logging.NET, "APIRequestParam", "asUrlEncodedPair()", Logging.VERBOSE, "created quotedQueryStringPair {0}", new string[1] {
							mAsQuotedQueryString
						});
					}
					string result = mAsQuotedQueryString;
					Intrinsics.checkNotNull(result);
					return result;
				}

				public string getName()
				{
					return name;
				}

				public string getValue()
				{
					return value;
				}

				// Returns the flag set by setAlwaysQueryParam; it stays false until that method is
				// called.
				public bool alwaysQueryParam()
				{
					return mForceAsQueryParam;
				}

				public void setAlwaysQueryParam(bool forceAsQueryParam)
				{
					mForceAsQueryParam = forceAsQueryParam;
				}

				// For a parameter named "password" in any letter case, every character of the
				// value becomes an asterisk, so "secret" logs as "******"; other parameters return
				// the encoded value unchanged.
				[MethodImpl(MethodImplOptions.NoInlining)]
				[LineNumberTable(new byte[] {
					161,
					0,
					104,
					95,
					4,
					127,
					9,
					6
				})]
				public string getLoggableValue()
				{
					return (!isPasswordParam()) ? value : new Regex(".").replace(CharSequence.Cast(value), "*");
				}

				// Joins the already encoded name and value without encoding them further and
				// caches the result.
				[MethodImpl(MethodImplOptions.NoInlining)]
				[LineNumberTable(new byte[] {
					161,
					11,
					104,
					159,
					14
				})]
				public string toQueryString()
				{
					if (mAsValidQueryString == null) {
						mAsValidQueryString = new java.lang.StringBuilder().append(name).append('=').append(value).toString();
					}
					string text = mAsValidQueryString;
					Intrinsics.checkNotNull(text);
					return text;
				}

				public bool isControlParam()
				{
					return mIsControlParam;
				}

				// Password parameters print their name with the masked value inside braces, so a
				// value of "secret" shows six asterisks; all other parameters print "{" +
				// toQueryString() + "}".
				[MethodImpl(MethodImplOptions.NoInlining)]
				[LineNumberTable(new byte[] {
					161,
					36,
					104,
					127,
					24,
					31,
					12
				})]
				public override string toString()
				{
					return isPasswordParam() ? new java.lang.StringBuilder().append('{').append(name).append('=')
						.append(getLoggableValue())
						.append('}')
						.toString() : new java.lang.StringBuilder().append("{").append(toQueryString()).append("}").toString();
				}

				public string getNameNoEncoding()
				{
					return nameNoEncoding;
				}

				// Only the two-string constructor keeps a raw value; parameters built from a map
				// throw IllegalArgumentException here.
				[MethodImpl(MethodImplOptions.NoInlining)]
				[LineNumberTable(new byte[] {
					160,
					251,
					238,
					110,
					226,
					18,
					69,
					119
				})]
				public string getValueNoEncoding()
				{
					if (mValOrig == null) {
						throw new IllegalArgumentException("Parameter value of this type cannot be returned unencoded.");
					}
					string result = mValOrig;
					Intrinsics.checkNotNull(result);
					return result;
				}

				// Compares the stored name with "password" regardless of letter case; a null name
				// gives false.
				[MethodImpl(MethodImplOptions.NoInlining)]
				[Modifiers(Modifiers.Private | Modifiers.Final)]
				[LineNumberTable(new byte[] { 161, 5, 95, 44 })]
				private bool isPasswordParam()
				{
					if (name != null) {
						string lowerName = java.lang.String.instancehelper_toLowerCase(name);
						Intrinsics.checkNotNullExpressionValue(lowerName, "(this as java.lang.String).toLowerCase()");
						return Intrinsics.areEqual(lowerName, "password");
					}
					return false;
				}

				// Every public constructor ends up here with a name and value that are already
				// normalized and encoded; the boolean only keeps this signature apart from the
				// public two-string one and is never read.
				[MethodImpl(MethodImplOptions.NoInlining)]
				[LineNumberTable(new byte[] {
					159,
					165,
					234,
					161,
					64,
					129,
					231,
					160,
					66,
					226,
					159,
					190,
					69,
					119,
					231,
					160,
					65,
					226,
					159,
					191,
					69,
					151,
					103,
					103,
					125,
					135
				})]
				private APIRequestParam(string name, string value, bool internalMethodSignature)
					: base(name, value)
				{
					// These checks see the results of the APIUtils encoders, not the caller's raw
					// arguments.
					if (name == null) {
						throw new IllegalArgumentException("APIRequestParam can't have null parameter name");
					}
					if (value == null) {
						throw new IllegalArgumentException("APIRequestParam can't have null parameter value-- use empty string instead");
					}
					this.name = name;
					this.value = value;
					// A name that begins with an underscore, such as "_method", or that is exactly
					// "APIKey" marks a control parameter; this check is case-sensitive.
					if (java.lang.String.instancehelper_startsWith(name, "_") || Intrinsics.areEqual(name, API_KEY_PARAM_NAME)) {
						mIsControlParam = true;
					}
				}

				// Overrides the flag computed at construction; nothing else in the class updates
				// it.
				public void setControlParam(bool value)
				{
					mIsControlParam = value;
				}

				// Stores the new name as given, without normalization or encoding, and leaves
				// nameNoEncoding and the control flag as they were; clearing both caches makes the
				// next toQueryString or asUrlEncodedPair rebuild from the new name.
				public void setName(string value)
				{
					name = value;
					mAsValidQueryString = null;
					mAsQuotedQueryString = null;
				}

				// The value is the comma-joined list of the map's keys and their nested queries
				// from consolidatedValueList, always encoded with the flag set to true, and no raw
				// value is kept.
				[MethodImpl(MethodImplOptions.NoInlining)]
				[Signature("(Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;+Ljava/util/List<Lcom/smug" + "mug/api/APIRequestParam;>;>;)V")]
				[LineNumberTable(new byte[] {
					160,
					221,
					97,
					127,
					11,
					167
				})]
				public APIRequestParam(string name, Map valuesWithQueryStrings)
					: this(APIUtils.validQueryParamArgPart(ParamStatics.NormalizeName(Statics, name), false), APIUtils.validQueryParamArgPartAscii(ParamStatics.ConsolidateValues(Statics, valuesWithQueryStrings), true), true)
				{
					nameNoEncoding = name;
					mValOrig = null;
				}

				[LineNumberTable(new byte[] {
					159,
					131,
					107,
					104,
					90,
					108,
					90,
					108,
					90,
					108,
					90,
					108,
					90,
					108,
					90,
					108,
					90,
					108,
					90,
					108,
					90,
					108,
					91,
					108,
					91,
					108,
					91,
					108,
					91,
					108,
					91,
					108,
					91,
					108,
					91,
					235,
					48,
					234,
					88,
					148,
					148,
					148,
					148,
					148,
					148,
					148,
					148
				})]
				static APIRequestParam()
				{
					// Must come first, because the preset parameters below call the constructors,
					// which reach ParamStatics through this field.
					Statics = new ParamStatics(null);
					string[] knownNames = new string[16] {
						ACCEPT_HEADER_AS_PARAM_NAME,
						COUNT_PARAM_NAME,
						EXPAND_PARAM_NAME,
						EXPAND_METHOD_PARAM_NAME,
						FILTER_PARAM_NAME,
						FILTER_URI_PARAM_NAME,
						METHOD_PARAM_NAME,
						RESPONSE_LEVEL_PARAM_NAME,
						START_PARAM_NAME,
						QUERY_PARAM_NAME,
						QUIET_PARAM_NAME,
						VERBOSE_PARAM_NAME,
						SHORT_URIS_PARAM_NAME,
						NOREDIRECT_PARAM_NAME,
						PRETTY_PARAM_NAME,
						API_KEY_PARAM_NAME
					};
					// Each entry maps a lowercased name to its canonical one, such as
					// "_responselevel" to "_responseLevel" and "apikey" to "APIKey"; the table has
					// to be assigned before the presets, because their constructors normalize
					// through it.
					Map normalizedMap = new LinkedHashMap();
					foreach (string knownName in knownNames) {
						string lowerName = java.lang.String.instancehelper_toLowerCase(knownName);
						Intrinsics.checkNotNullExpressionValue(lowerName, "(this as java.lang.String).toLowerCase()");
						normalizedMap.put(lowerName, knownName);
					}
					NORMALIZED_PARAMETER_NAME_MAP = normalizedMap;
					// These go through the public constructor, so their names are normalized and
					// encoded, and the underscore names come out as control parameters.
					AcceptJsonParam = new APIRequestParam("_accept", "application/json");
					AcceptImageAnyParam = new APIRequestParam("_accept", "image/*");
					AcceptVideoMp4Param = new APIRequestParam("_accept", "video/mp4");
					QuietParam = new APIRequestParam("_quiet", "");
					VerboseParam = new APIRequestParam("_verbose", "");
					ShortUrisParam = new APIRequestParam("_shorturis", "");
					NoRedirectParam = new APIRequestParam("_noredirect", "");
					PrettyParam = new APIRequestParam("_pretty", "");
					ExpandMethodInlineParam = new APIRequestParam("_expandmethod", "inline");
				}

				// Static accessors for the private fields, used by ParamStatics.
				[ModifiersAttribute(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static string GetPlusPattern()
				{
					return sPlusPattern;
				}

				[ModifiersAttribute(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static void SetPlusPattern(string value)
				{
					sPlusPattern = value;
				}

				[ModifiersAttribute(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public static Map GetNormalizedMap()
				{
					return NORMALIZED_PARAMETER_NAME_MAP;
				}

				// Public static entry point that forwards to the Statics instance.
				[MethodImpl(MethodImplOptions.NoInlining)]
				[Modifiers(Modifiers.Public | Modifiers.Static)]
				[JvmStatic(new object[] {
					64,
					"Lkotlin/jvm/JvmStatic;"
				})]
				public static APIRequestParam newNestedRequestParam(string name, string value)
				{
					return Statics.newNestedRequestParam(name, value);
				}

				// Static forwarders that send the outer class's private helpers to the matching
				// ParamStatics methods through the bridge methods.
				[MethodImpl(MethodImplOptions.NoInlining)]
				[ModifiersAttribute(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
				[JvmStatic(new object[] {
					64,
					"Lkotlin/jvm/JvmStatic;"
				})]
				private static string normalizedParamName(string origParamName)
				{
					return ParamStatics.NormalizeName(Statics, origParamName);
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
				[JvmStatic(new object[] {
					64,
					"Lkotlin/jvm/JvmStatic;"
				})]
				private static bool isControlParamName(string paramName)
				{
					return ParamStatics.IsControlName(Statics, paramName);
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.VarArgs)]
				[JvmStatic(new object[] {
					64,
					"Lkotlin/jvm/JvmStatic;"
				})]
				private static string consolidatedNVPList(params APIRequestParam[] @params)
				{
					return ParamStatics.ConsolidateNvpList(Statics, @params);
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
				[Signature("(Ljava/util/Map<Ljava/lang/String;+Ljava/util/List<Lcom/calvolio/api/APIReque" + "stParam;>;>;)Ljava/lang/String;")]
				[JvmStatic(new object[] {
					64,
					"Lkotlin/jvm/JvmStatic;"
				})]
				private static string consolidatedValueList(Map valueQueries)
				{
					return ParamStatics.ConsolidateValues(Statics, valueQueries);
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.VarArgs)]
				[JvmStatic(new object[] {
					64,
					"Lkotlin/jvm/JvmStatic;"
				})]
				private static string consolidatedValueList(params string[] valueNames)
				{
					return ParamStatics.ConsolidateValues(Statics, valueNames);
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.VarArgs)]
				[Signature("(Ljava/util/Map<Ljava/lang/String;+Ljava/util/List<Lcom/calvolio/api/APIReque" + "stParam;>;>;[Ljava/lang/String;)Ljava/lang/String;")]
				[JvmStatic(new object[] {
					64,
					"Lkotlin/jvm/JvmStatic;"
				})]
				private static string consolidatedValueList(Map valueQueries, params string[] valueNames)
				{
					return ParamStatics.ConsolidateValues(Statics, valueQueries, valueNames);
				}

				// Public static forwarders to the list helpers on Statics, with the same handling
				// of null and empty input.
				[MethodImpl(MethodImplOptions.NoInlining)]
				[ModifiersAttribute(Modifiers.Public | Modifiers.Static)]
				[Signature("(Ljava/util/List<Lcom/calvolio/api/APIRequestParam;>;Ljava/lang/String;)Lcom/s" + "mugmug/api/APIRequestParam;")]
				[JvmStatic(new object[] {
					64,
					"Lkotlin/jvm/JvmStatic;"
				})]
				public static APIRequestParam namedRequestParamFromList(List paramList, string paramName)
				{
					return Statics.namedRequestParamFromList(paramList, paramName);
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[ModifiersAttribute(Modifiers.Public | Modifiers.Static)]
				[Signature("(Ljava/util/List<Lcom/calvolio/api/APIRequestParam;>;Ljava/lang/String;)Ljava/la" + "ng/String;")]
				[JvmStatic(new object[] {
					64,
					"Lkotlin/jvm/JvmStatic;"
				})]
				public static string namedParamValueFromParamList(List paramList, string paramName)
				{
					return Statics.namedParamValueFromParamList(paramList, paramName);
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[ModifiersAttribute(Modifiers.Public | Modifiers.Static)]
				[Signature("(Ljava/util/List<Lcom/calvolio/api/APIRequestParam;>;Ljava/lang/String;)Ljava/uti" + "l/List<Lcom/calvolio/api/APIRequestParam;>;")]
				[JvmStatic(new object[] {
					64,
					"Lkotlin/jvm/JvmStatic;"
				})]
				public static List removeNamedParamFromParamList(List paramList, string paramName)
				{
					return Statics.removeNamedParamFromParamList(paramList, paramName);
				}

				// Read-only views of the shared presets; each property returns the same instance
				// on every call.
				public static APIRequestParam ACCEPT_JSON
				{
					[HideFromJava]
					get { return AcceptJsonParam; }
				}

				public static APIRequestParam ACCEPT_IMAGE_ANY
				{
					[HideFromJava]
					get { return AcceptImageAnyParam; }
				}

				public static APIRequestParam ACCEPT_VIDEO_MP4
				{
					[HideFromJava]
					get { return AcceptVideoMp4Param; }
				}

				public static APIRequestParam QUIET
				{
					[HideFromJava]
					get { return QuietParam; }
				}

				public static APIRequestParam VERBOSE
				{
					[HideFromJava]
					get { return VerboseParam; }
				}

				public static APIRequestParam SHORTURIS
				{
					[HideFromJava]
					get { return ShortUrisParam; }
				}

				public static APIRequestParam NOREDIRECT
				{
					[HideFromJava]
					get { return NoRedirectParam; }
				}

				public static APIRequestParam PRETTY
				{
					[HideFromJava]
					get { return PrettyParam; }
				}

				public static APIRequestParam EXPANDMETHOD_INLINE
				{
					[HideFromJava]
					get { return ExpandMethodInlineParam; }
				}

				// Exposes the helper instance that holds the list lookups and joining helpers.
				public static ParamStatics Companion
				{
					[HideFromJava]
					get { return Statics; }
				}
			}
		}
	}
}
