/*
 * Checks proposed field values for a resource against a JSON options description made of a
 * "Methods" array and an optional "Parameters" object that maps HTTP method names to arrays of
 * field descriptors. The constructor stores both parts, and validation is enabled only when both
 * are present. Each checkParamValue overload first picks a descriptor list from whether the
 * resource is new (POST, falling back to PUT) or existing (PATCH). It then finds the descriptor by
 * its Name and rejects read-only fields before applying rules for the value's type. Every
 * rejection logs a warning and returns false. When no descriptor list applies, every value is
 * accepted, and getRequiredFieldNames uses that same list.
 */
using System.ComponentModel;
using com.calvolio.api.resource;
using java.lang;
using java.util;
using kotlin.jvm.@internal;
using org.json;

namespace com.calvolio.api.util
{
    public sealed class ResourceFieldValidator : Object
    {
        /// <summary>
        /// Methods array from the options; it is only tested for non-null and feeds mCanValidate.
        /// </summary>
        private JSONArray mMethods;

        /// <summary>
        /// Parameters object keyed by POST, PUT or PATCH; it stays null when the options have no
        /// "Parameters" key.
        /// </summary>
        private JSONObject mParameters;

        /// <summary>
        /// True only when both Methods and Parameters were read; while false,
        /// getParametersForResource returns null and every check passes.
        /// </summary>
        private bool mCanValidate;

        /// <summary>
        /// Top-level key names of the options object the constructor expects; keys are matched
        /// exactly, so case matters.
        /// </summary>
        public const string OPTIONS = "Options";

        public const string PARAMETERS = "Parameters";

        public const string METHODS = "Methods";

        /// <summary>
        /// Descriptor keys. They are matched case-sensitively and mix casings, so "OPTIONS" (select
        /// choices) is a different key from the top-level "Options".
        /// </summary>
        private const string FIELD_ITEM_TYPE = "ITEM_TYPE";

        private const string FIELD_NAME = "Name";

        private const string FIELD_TYPE = "Type";

        private const string FIELD_MIN_CHARS = "MIN_CHARS";

        private const string FIELD_MAX_CHARS = "MAX_CHARS";

        private const string FIELD_MIN_COUNT = "MIN_COUNT";

        private const string FIELD_MAX_COUNT = "MAX_COUNT";

        private const string FIELD_MIN_VALUE = "MIN_VALUE";

        private const string FIELD_MAX_VALUE = "MAX_VALUE";

        private const string FIELD_DEFAULT = "Default";

        private const string FIELD_OPTIONS = "OPTIONS";

        private const string FIELD_READONLY = "ReadOnly";

        private const string FIELD_REQUIRED = "Required";

        private const string FIELD_SIGNED = "SIGNED";

        /// <summary>
        /// Type values compared exactly against a descriptor's Type or ITEM_TYPE.
        /// </summary>
        private const string VALUE_ARRAY = "Array";

        private const string VALUE_TEXT = "Text";

        private const string VALUE_VARCHAR = "Varchar";

        private const string VALUE_BOOLEAN = "Boolean";

        private const string VALUE_CHECKBOX = "Checkbox";

        private const string VALUE_DECIMAL = "DECIMAL";

        private const string VALUE_INTEGER = "Integer";

        private const string VALUE_SELECT = "Select";

        private const string DEFAULT_EMPTYVAL = "";

        /// <summary>
        /// Fallback for descriptors without a Name, so a nameless descriptor matches only a field
        /// passed with exactly this string.
        /// </summary>
        private const string DEFAULT_NONAME = "__xNONAME";

        /// <summary>
        /// Keys inside Parameters; the one used depends on Resource.isNew().
        /// </summary>
        private const string METHOD_POST = "POST";

        private const string METHOD_PUT = "PUT";

        private const string METHOD_PATCH = "PATCH";

        internal static ResourceFieldValidatorCompanion CompanionInstance = new ResourceFieldValidatorCompanion((DefaultConstructorMarker)null);

        /// <summary>
        /// Throws IllegalArgumentException when the options are null or "Methods" is missing or not
        /// an array. It also throws when "Parameters" is present but not an object. A missing
        /// "Parameters" is allowed but leaves validation disabled.
        /// </summary>
        public ResourceFieldValidator(JSONObject responseOptions)
        {
            JSONException cause = null;
            bool invalid = false;
            if (responseOptions == null)
            {
                invalid = true;
            }
            else
            {
                try
                {
                    // getJSONArray throws JSONException when the key is absent or not an array,
                    // which the catch below turns into the IllegalArgumentException.
                    mMethods = responseOptions.getJSONArray(METHODS);
                    // Testing with has() first keeps an absent Parameters from throwing, because
                    // getJSONObject would.
                    if (responseOptions.has(PARAMETERS))
                    {
                        mParameters = responseOptions.getJSONObject(PARAMETERS);
                    }
                    mCanValidate = mMethods != null && mParameters != null;
                }
                catch (JSONException e)
                {
                    invalid = true;
                    cause = e;
                }
            }
            // Throwing after the try gives null input and malformed input one exception path; the
            // cause is null in the null-input case.
            if (invalid)
            {
                throw new IllegalArgumentException("ResourceFieldValidator needs to be passed \"Options\" JSONObject containing fields \"Methods\" and (optionally) \"Parameters\"", cause);
            }
        }

        /// <summary>
        /// When this is false, every checkParamValue overload returns true and
        /// getRequiredFieldNames returns an empty set.
        /// </summary>
        public bool canValidate()
        {
            return mCanValidate;
        }

        /// <summary>
        /// String overload. Text and Varchar fields get length limits, Select fields get a choice
        /// list and DECIMAL fields must parse as numbers. Any other type accepts only a null value
        /// for a non-required field. Example: a Text field with MIN_CHARS 2 and MAX_CHARS 5 accepts
        /// "abc" (length 3), rejects "abcdef" (6), and rejects null because minChars &gt; 0 even
        /// when not required.
        /// </summary>
        public bool checkParamValue(Resource r, string fieldName, string fieldValue)
        {
            Intrinsics.checkNotNullParameter(r, "r");
            // A null name is logged and rejected here, whereas the other overloads throw through
            // checkNotNullParameter.
            if (fieldName == null)
            {
                Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Invalid field name (null).", new string[0]);
                return false;
            }
            bool isNull = fieldValue == null;
            JSONObject pvals = getParameterVals(r, fieldName);
            // No descriptor means either no list applies (accept) or the name is absent from the
            // list (reject as not settable).
            if (pvals == null)
            {
                if (getParametersForResource(r) == null)
                {
                    return true;
                }
                Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Not a settable field name (''{0}'').", new string[1]
                {
                    fieldName
                });
                return false;
            }
            if (failsReadOnly(pvals, fieldName))
            {
                return false;
            }
            // Defaults of 0 and int.MaxValue leave length limits open when the descriptor omits
            // them.
            int minChars = pvals.optInt(FIELD_MIN_CHARS, 0);
            int maxChars = pvals.optInt(FIELD_MAX_CHARS, int.MaxValue);
            bool required = pvals.optBoolean(FIELD_REQUIRED, false);
            string type = pvals.optString(FIELD_TYPE, "");
            if (Intrinsics.areEqual(type, VALUE_TEXT) || Intrinsics.areEqual(type, VALUE_VARCHAR))
            {
                if (isNull)
                {
                    if (required || minChars > 0)
                    {
                        // When a field is both required and has a minimum, the message reports
                        // only that it is required.
                        string reason = !required
                            ? new StringBuilder().append("field (requires at least ").append(minChars).append(" characters).").toString()
                            : "required field.";
                        Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Invalid value for field ''{0}'': null value not allowed for {1}.", new string[2]
                        {
                            fieldName,
                            reason
                        });
                        return false;
                    }
                    return true;
                }
                Intrinsics.checkNotNull(fieldValue);
                // Length counts UTF-16 code units, so a character outside the Basic Multilingual
                // Plane counts as 2.
                int length = fieldValue.Length;
                if (length < minChars || length > maxChars)
                {
                    Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Invalid value for field ''{0}'': value ''{1}'' length not within required size {2}-{3} characters.", new string[4]
                    {
                        fieldName,
                        fieldValue,
                        String.valueOf(minChars),
                        String.valueOf(maxChars)
                    });
                    return false;
                }
            }
            else if (Intrinsics.areEqual(type, VALUE_SELECT))
            {
                // A Select descriptor without an OPTIONS array falls through to the final return
                // true, so any value, null included, is accepted. With options present, null never
                // matches any option and is rejected even when the field is not required.
                JSONArray options = pvals.optJSONArray(FIELD_OPTIONS);
                if (options != null)
                {
                    for (int i = 0, count = options.length(); i < count; i++)
                    {
                        // Missing or null entries come back as null and are skipped; the first
                        // equal option accepts the value.
                        string option = options.optString(i, null);
                        if (option != null && Intrinsics.areEqual(option, fieldValue))
                        {
                            return true;
                        }
                    }
                    Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Invalid value for field ''{0}'': value ''{1}'' does does not match one of allowable options for this field.", new string[2]
                    {
                        fieldName,
                        fieldValue
                    });
                    return false;
                }
            }
            else if (Intrinsics.areEqual(type, VALUE_DECIMAL))
            {
                // Trims characters at or below a space from both ends, as Java's trim does.
                // Example: "  " ends with start 2 and end 1, so it counts as blank.
                bool blank = isNull;
                if (!isNull)
                {
                    int start = 0;
                    int end = fieldValue.Length - 1;
                    while (start <= end && fieldValue[start] <= ' ')
                    {
                        start++;
                    }
                    while (end >= start && fieldValue[end] <= ' ')
                    {
                        end--;
                    }
                    blank = start > end;
                }
                // A blank value that is not null and not required is not accepted here; it reaches
                // parseDouble and is rejected as non-numeric.
                if (blank && required)
                {
                    Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Invalid value for field ''{0}'': null value not allowed for field.", new string[1]
                    {
                        fieldName
                    });
                    return false;
                }
                // A null value on a field that is not required is accepted without parsing.
                if (isNull)
                {
                    return true;
                }
                // SIGNED defaults to false, so negatives are rejected unless the descriptor allows
                // them. Example: "-1.5" fails and "1e3" parses to 1000 and passes; "-0" parses to
                // -0.0, which is not < 0.0, so it passes.
                bool signed = pvals.optBoolean(FIELD_SIGNED, false);
                try
                {
                    double value = Double.parseDouble(fieldValue);
                    if (!signed && value < 0.0)
                    {
                        Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Invalid value for field ''{0}'':  passed in value ''{1}'' does not contain a positive decimal value.", new string[2]
                        {
                            fieldName,
                            fieldValue
                        });
                        return false;
                    }
                }
                catch (NumberFormatException)
                {
                    Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Invalid value for field ''{0}'': passed in value ''{1}'' could not be interpreted as decimal.", new string[2]
                    {
                        fieldName,
                        fieldValue
                    });
                    return false;
                }
            }
            else
            {
                // Number, boolean or other types cannot be set from a string. A non-null value is
                // always rejected here, and null is rejected only when the field is required.
                if (isNull && !required)
                {
                    return true;
                }
                Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Invalid value type for field ''{0}'': expected {1} type, not a String.", new string[2]
                {
                    fieldName,
                    type
                });
                return false;
            }
            return true;
        }

        /// <summary>
        /// Array overload. It accepts only Array fields whose ITEM_TYPE is Varchar and checks the
        /// element count against MIN_COUNT and MAX_COUNT. The elements themselves are not
        /// inspected.
        /// </summary>
        public bool checkParamValue(Resource r, string fieldName, string[] fieldValue)
        {
            Intrinsics.checkNotNullParameter(r, "r");
            Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            bool isNull = fieldValue == null;
            JSONObject pvals = getParameterVals(r, fieldName);
            if (pvals == null)
            {
                if (getParametersForResource(r) == null)
                {
                    return true;
                }
                Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Not a settable field name (''{0}'').", new string[1]
                {
                    fieldName
                });
                return false;
            }
            if (failsReadOnly(pvals, fieldName))
            {
                return false;
            }
            int minCount = pvals.optInt(FIELD_MIN_COUNT, 0);
            int maxCount = pvals.optInt(FIELD_MAX_COUNT, int.MaxValue);
            bool required = pvals.optBoolean(FIELD_REQUIRED, false);
            string itemType = pvals.optString(FIELD_ITEM_TYPE, "");
            string type = pvals.optString(FIELD_TYPE, "");
            if (Intrinsics.areEqual(type, VALUE_ARRAY))
            {
                if (isNull)
                {
                    // When a field is both required and has a minimum count, the message reports
                    // only that it is required.
                    if (required || minCount > 0)
                    {
                        string reason = !required
                            ? new StringBuilder().append("field (requires at least ").append(minCount).append(" values in array)").toString()
                            : "required field";
                        Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Invalid value for field ''{0}'': null value not allowed for {1}.", new string[2]
                        {
                            fieldName,
                            reason
                        });
                        return false;
                    }
                    return true;
                }
                // The item type is checked only after null handling, so a null array is accepted
                // for a non-required field of any item type.
                if (!Intrinsics.areEqual(itemType, VALUE_VARCHAR))
                {
                    Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Invalid value for field ''{0}'': expected array of type: {1}.", new string[2]
                    {
                        fieldName,
                        itemType
                    });
                    return false;
                }
                Intrinsics.checkNotNull(fieldValue);
                int count = fieldValue.Length;
                // Example: with MIN_COUNT 1 and MAX_COUNT 3, three values pass and an empty array
                // fails.
                if (count < minCount || count > maxCount)
                {
                    Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Invalid value for field ''{0}'': provided array size not within required limit of {1}-{2} values.", new string[3]
                    {
                        fieldName,
                        String.valueOf(minCount),
                        String.valueOf(maxCount)
                    });
                    return false;
                }
            }
            else
            {
                // For a non-Array field, a null array is accepted only when the field is not
                // required; any non-null array is rejected.
                if (isNull && !required)
                {
                    return true;
                }
                Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Invalid value type for field ''{0}'': expected {1} value, not Array.", new string[2]
                {
                    fieldName,
                    type
                });
                return false;
            }
            return true;
        }

        /// <summary>
        /// Integer overload. Unlike the string overloads, a null value for a field whose Type is
        /// not Integer is rejected regardless of Required.
        /// </summary>
        public bool checkParamValue(Resource r, string fieldName, Long fieldValue)
        {
            Intrinsics.checkNotNullParameter(r, "r");
            Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            JSONObject pvals = getParameterVals(r, fieldName);
            if (pvals == null)
            {
                if (getParametersForResource(r) == null)
                {
                    return true;
                }
                Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Not a settable field name (''{0}'').", new string[1]
                {
                    fieldName
                });
                return false;
            }
            if (failsReadOnly(pvals, fieldName))
            {
                return false;
            }
            string type = pvals.optString(FIELD_TYPE, "");
            if (Intrinsics.areEqual(type, VALUE_INTEGER))
            {
                // Bounds default to the int range even though values are long. Example: with no
                // MAX_VALUE, 3000000000 exceeds 2147483647 and is rejected.
                long minValue = pvals.optLong(FIELD_MIN_VALUE, int.MinValue);
                long maxValue = pvals.optLong(FIELD_MAX_VALUE, int.MaxValue);
                bool required = pvals.optBoolean(FIELD_REQUIRED, false);
                if (fieldValue == null)
                {
                    if (required)
                    {
                        Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Invalid value for field ''{0}'': field is required-- null value is not allowed.", new string[1]
                        {
                            fieldName
                        });
                        return false;
                    }
                    return true;
                }
                if (fieldValue.longValue() < minValue || fieldValue.longValue() > maxValue)
                {
                    Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Invalid value for field ''{0}'': value {1} not within required min/max range {2}-{3}.", new string[4]
                    {
                        fieldName,
                        String.valueOf(fieldValue.longValue()),
                        String.valueOf(minValue),
                        String.valueOf(maxValue)
                    });
                    return false;
                }
                return true;
            }
            Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Invalid value type for field ''{0}'': expected {1} value, not integer.", new string[2]
            {
                fieldName,
                type
            });
            return false;
        }

        /// <summary>
        /// Boolean overload. Boolean and Checkbox fields accept any value, null included, and
        /// Required is never read here.
        /// </summary>
        public bool checkParamValue(Resource r, string fieldName, Boolean fieldValue)
        {
            Intrinsics.checkNotNullParameter(r, "r");
            Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            JSONObject pvals = getParameterVals(r, fieldName);
            if (pvals == null)
            {
                if (getParametersForResource(r) == null)
                {
                    return true;
                }
                Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Not a settable field name (''{0}'').", new string[1]
                {
                    fieldName
                });
                return false;
            }
            if (failsReadOnly(pvals, fieldName))
            {
                return false;
            }
            string type = pvals.optString(FIELD_TYPE, "");
            if (Intrinsics.areEqual(type, VALUE_BOOLEAN) || Intrinsics.areEqual(type, VALUE_CHECKBOX))
            {
                return true;
            }
            Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Invalid value type for field ''{0}'': expected {1} value, not Boolean.", new string[2]
            {
                fieldName,
                type
            });
            return false;
        }

        /// <summary>
        /// Linear scan of the applicable list in which the first descriptor whose Name matches
        /// wins, so later duplicates are ignored. A non-object entry makes getJSONObject throw
        /// JSONException, which propagates to the caller.
        /// </summary>
        private JSONObject getParameterVals(Resource r, string fieldName)
        {
            JSONArray parameters = getParametersForResource(r);
            if (parameters != null)
            {
                for (int i = 0, length = parameters.length(); i < length; i++)
                {
                    JSONObject pvals = parameters.getJSONObject(i);
                    string name = pvals.optString(FIELD_NAME, DEFAULT_NONAME);
                    if (Intrinsics.areEqual(name, fieldName))
                    {
                        return pvals;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A new resource uses POST, or PUT when POST is absent; an existing resource uses only
        /// PATCH. The method returns null when validation is disabled or the key is missing. The
        /// resource must be non-null while validation is enabled.
        /// </summary>
        private JSONArray getParametersForResource(Resource r)
        {
            if (mCanValidate)
            {
                Intrinsics.checkNotNull(r);
                if (r.isNew())
                {
                    Intrinsics.checkNotNull(mParameters);
                    if (mParameters.has(METHOD_POST))
                    {
                        return mParameters.getJSONArray(METHOD_POST);
                    }
                    if (mParameters.has(METHOD_PUT))
                    {
                        return mParameters.getJSONArray(METHOD_PUT);
                    }
                }
                else
                {
                    Intrinsics.checkNotNull(mParameters);
                    if (mParameters.has(METHOD_PATCH))
                    {
                        return mParameters.getJSONArray(METHOD_PATCH);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Shared by all overloads and run before any type check, so a read-only field is rejected
        /// even for an otherwise valid value.
        /// </summary>
        private bool failsReadOnly(JSONObject pvals, string fieldName)
        {
            if (pvals.optBoolean(FIELD_READONLY, false))
            {
                Logging.logMessage(Logging.VALIDATION, "ResourceFieldValidator", null, Logging.WARN, "Field validator: Can't edit field ''{0}'': marked as read-only field.", new string[1]
                {
                    fieldName
                });
                return true;
            }
            return false;
        }

        /// <summary>
        /// Collects the names of descriptors marked Required in the applicable list and skips those
        /// without a Name. The set is empty when no list applies, holds no duplicates and has no
        /// defined order.
        /// </summary>
        public Set getRequiredFieldNames(Resource r)
        {
            Set names = new HashSet();
            JSONArray parameters = getParametersForResource(r);
            if (parameters != null)
            {
                for (int i = 0, length = parameters.length(); i < length; i++)
                {
                    JSONObject jo = parameters.getJSONObject(i);
                    if (jo.optBoolean(FIELD_REQUIRED, false) && jo.has(FIELD_NAME))
                    {
                        string name = jo.getString(FIELD_NAME);
                        Intrinsics.checkNotNullExpressionValue(name, "jo.getString(FIELD_NAME)");
                        names.add(name);
                    }
                }
            }
            return names;
        }

        /// <summary>
        /// Static accessor for the single shared companion instance, which declares nothing beyond
        /// its constructors.
        /// </summary>
        public static ResourceFieldValidatorCompanion Companion
        {
            get
            {
                return CompanionInstance;
            }
        }

        public sealed class ResourceFieldValidatorCompanion : Object
        {
            [EditorBrowsable(EditorBrowsableState.Never)]
            public ResourceFieldValidatorCompanion(DefaultConstructorMarker marker) : this()
            {
            }

            private ResourceFieldValidatorCompanion()
            {
            }
        }
    }
}
