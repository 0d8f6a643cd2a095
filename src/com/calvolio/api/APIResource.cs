using System;

namespace com.calvolio.api
{
    /// <summary>Base class for all CalvoLio API resources.
    ///
    /// Provides common functionality for the API's various resource types,
    /// and maintains a common set of JSON data for data fields that are
    /// accessed by other, more derived resource classes.
    ///
    /// Resource instances maintain data retrieved from the CalvoLio API in an
    /// internal JSON data set. Data is retrieved in an initial GET operation,
    /// and (for Resource instances that support POST/PATCH) can also be saved
    /// back to the server: new Resources are saved via POST, existing ones
    /// with changes via PATCH.
    /// </summary>
    public class APIResource : java.lang.Object, com.calvolio.api.resource.Resource
    {
        private Config mConfig;

        /// <summary>{@link java.util.Map} that contains any HTTP request headers
        /// most recently passed to this Resource (or which is the default set
        /// used by this Resource instance) in a request to the CalvoLio API.</summary>
        private java.util.Map mRequestHeaders;

        /// <summary>{@link java.util.List} containing the most recent default set of
        /// {@link APIRequestParam}s used by this resource instance to
        /// perform requests against the CalvoLio API.</summary>
        private java.util.List mRequestParameters;

        /// <summary>Set to true by initializers when this Resource doesn't
        /// already exist on the server. This impacts both what may be
        /// retrieved from the resource (e.g. there's no server-generated
        /// Uri until the Resource is saved) and built (via save()).</summary>
        private bool mIsNew;

        /// <summary>Cached result of canSaveNew().</summary>
        private java.lang.Boolean mCanSaveNew;

        /// <summary>Cached result of isEditable().</summary>
        private java.lang.Boolean mEditableResource;

        /// <summary>Cached {@link APIResourceSaveException} for retrieval from
        /// the {@link #getLastSaveException()} accessor when a call to
        /// {@link #save()} fails. The exception is cleared when
        /// {@link #save()} begins a (new) save attempt.</summary>
        private com.calvolio.api.exceptions.APIResourceSaveException lastSaveException;

        /// <summary>The APIUri used to construct this resource. May be null. Used
        /// to automatically refresh data via {@link #refetch()}.</summary>
        protected internal APIUri mUri;

        /// <summary>The POST APIUri to use for this instance if this is a new Resource-
        /// see isNew().</summary>
        private APIUri mPOSTUri;

        /// <summary>JSON {@link org.json.JSONObject} containing "Metadata" for this resource,
        /// where applicable.</summary>
        private org.json.JSONObject metaJson;

        /// <summary>JSON {@link org.json.JSONObject} containing "Response" data for this Resource.</summary>
        private org.json.JSONObject responseJson;

        /// <summary>JSON {@link org.json.JSONObject} containing the data for the URI or
        /// other request that initialized this Resource.
        /// This is the main source of data for derived classes which provide data
        /// accessors. When data is written to a Resource to modify its attributes
        /// on the server, it is written to a separate JSON data store, named
        /// {@link #mUpdatedDataJson}.</summary>
        private org.json.JSONObject dataJson;

        /// <summary>JSON {@link org.json.JSONObject} containing "Options" (i.e supported API
        /// endpoints) data for this Resource.</summary>
        private org.json.JSONObject mOptionsJson;

        /// <summary>{@link ResourceFieldValidator} used to validate new values added
        /// to this Resource via set() methods.</summary>
        private com.calvolio.api.util.ResourceFieldValidator mFieldValidator;

        /// <summary>JSON {@link org.json.JSONObject} containing data updates to be sent
        /// to the CalvoLio API. Data from the server is stored in this Resource
        /// instance's dataJson; modified attributes are stored here to preserve
        /// the original data with which the Resource was constructed.</summary>
        protected internal org.json.JSONObject mUpdatedDataJson;

        /// <summary>JSON {@link org.json.JSONObject} containing "Local" data for this Resource
        /// instance. Local data is never sent or returned from the server,
        /// but allows clients to store un-typed data with resource data.</summary>
        private org.json.JSONObject mLocalDataJson;

        /// <summary>Custom constructor data key that, if provided for a new Resource
        /// via newResourceOfType, allows a username/NickName to be
        /// specified for the Resource.</summary>
        public const string NEW_RESOURCE_USER_NICKNAME_KEY = "_userNickName";

        /// <summary>Custom constructor data key that, if provided for a new Resource
        /// via newResourceOfType, allows a folder path to be specified.</summary>
        public const string NEW_RESOURCE_FOLDER_PATH_KEY = "_folderPath";

        /// <summary>Custom constructor data key that, if provided while constructing a
        /// new Image via newResourceOfType, allows a file name to be
        /// specified for the uploaded photo.</summary>
        public const string NEW_RESOURCE_FILE_NAME_KEY = "_fileName";

        /// <summary>Custom constructor data key that allows an Album URI to be
        /// specified for a new Image instance being constructed.</summary>
        public const string NEW_RESOURCE_ALBUM_URI_KEY = "_albumUri";

        /// <summary>CalvoLio RESTful API Resource Description response field name,
        /// e.g. in {@link AlbumResource#getDescription}.</summary>
        public const string RESOURCE_DESCRIPTION_FIELD = "Description";

        /// <summary>CalvoLio RESTful API Resource External field name.</summary>
        public const string RESOURCE_EXTERNAL_FIELD = "External";

        /// <summary>CalvoLio RESTful API Resource Name response field name,
        /// e.g. in {@link AlbumResource#getName}.</summary>
        public const string RESOURCE_NAME_FIELD = "Name";

        /// <summary>CalvoLio RESTful API Resource NiceName field name.</summary>
        public const string RESOURCE_NICE_NAME_FIELD = "NiceName";

        /// <summary>CalvoLio RESTful API Resource Password Hint response field name,
        /// e.g. for Album resources protected by password.</summary>
        public const string RESOURCE_PASSWORD_HINT_FIELD = "PasswordHint";

        /// <summary>CalvoLio RESTful API Resource Privacy response field name,
        /// e.g. in AlbumImages, Albums and Users.</summary>
        public const string RESOURCE_PRIVACY_FIELD = "Privacy";

        /// <summary>CalvoLio RESTful API Resource Title response field name,
        /// e.g. in {@link AlbumResource#getTitle}.</summary>
        public const string RESOURCE_TITLE_FIELD = "Title";

        /// <summary>CalvoLio RESTful API Resource URL name response field name.</summary>
        public const string RESOURCE_URL_NAME_FIELD = "UrlName";

        /// <summary>CalvoLio RESTful API Resource SmugSearchable field name.</summary>
        public const string RESOURCE_SMUG_SEARCHABLE_FIELD = "SmugSearchable";

        /// <summary>CalvoLio RESTful API Resource WorldSearchable field name.</summary>
        public const string RESOURCE_WORLD_SEARCHABLE_FIELD = "WorldSearchable";

        /// <summary>Privacy value for Resources: "Private"</summary>
        public const string PRIVACY_VALUE_PRIVATE = "Private";

        /// <summary>Privacy value for Resources: "Unlisted"</summary>
        public const string PRIVACY_VALUE_UNLISTED = "Unlisted";

        /// <summary>Privacy value for Resources: "Public"</summary>
        public const string PRIVACY_VALUE_PUBLIC = "Public";

        /// <summary>CalvoLio RESTful API Resource Uri response field name,
        /// e.g. in {@link AlbumResource#getUri}.</summary>
        protected internal const string RESOURCE_URI_FIELD = "Uri";

        private const int SERIALIZATION_VERSION = 1;

        /// <summary>{@link Map} of HTTP header name/values shared by all
        /// {@link APIResource}s.</summary>
        private static java.util.Map DEFAULT_HEADERS;

        private static bool sFailOnSetExisting;

        private static java.util.logging.Level sLogLevelForSetExistingVal;

        /// <summary>{@link java.util.List} of {@link APIRequestParam}s that are to be included in all
        /// {@link APIRequest}s made by any {@link APIResource}s unless the
        /// instance's default request parameters are overridden.</summary>
        private static java.util.List DEFAULT_PARAMETERS;

        internal static APIResource.ResourceDefaults companionInstance;

        public static void InitializeStatics()
        {
        }

        /// <summary>Mutator for this instance's {@link java.util.Map} of request headers.</summary>
        protected internal void setMRequestHeaders(java.util.Map a)
        {
            mRequestHeaders = a;
        }

        /// <summary>Mutator for this instance's {@link java.util.List} of request parameters.</summary>
        protected internal void setMRequestParameters(java.util.List a)
        {
            mRequestParameters = a;
        }

        /// <summary>
        /// Bare-bones constructor; not intended for use outside this class.
        /// </summary>
        protected internal APIResource(Config config)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
            this.mIsNew = true;
            this.mUpdatedDataJson = new org.json.JSONObject();
            this.mLocalDataJson = new org.json.JSONObject();
            this.mConfig = config;
            this.mIsNew = true;
            this.dataJson = new org.json.JSONObject();
        }

        /// <summary>Create an {@link APIRequest.Builder} for a relative URI using
        /// the resource's default method.</summary>
        protected internal APIRequest.Builder getRequestBuilderByUri(string uri)
        {
            return getRequestBuilderByUri(uri, false);
        }

        /// <summary>Returns the list of default {@link APIRequestParam}s for
        /// this {@link APIResource} type with any custom params appended,
        /// less any parameters whose names match the names returned by
        /// getParamNamesToRemove.</summary>
        /// <returns>A copy list of request {@link APIRequestParam}s.</returns>
        public java.util.List getParameterList(java.util.List customParams)
        {
            java.util.List list = new java.util.ArrayList(getDefaultParameters());

            if (customParams != null)
            {
                // Custom (e.g. per-request) parameters are appended after the defaults.
                // Duplicate values are allowed.
                java.util.Iterator iterator = customParams.iterator();

                while (iterator.hasNext())
                {
                    APIRequestParam param = (APIRequestParam)iterator.next();
                    list.add(param);
                }
            }

            java.util.List paramsToRemove = getParamNamesToRemove();

            if (paramsToRemove != null)
            {
                if (!paramsToRemove.isEmpty())
                {
                    // Remove any parameters named in the list of items to remove.
                    java.util.Iterator iterator = paramsToRemove.iterator();

                    while (iterator.hasNext())
                    {
                        APIRequestParam apiRequestParam = APIRequestParam.Statics.namedRequestParamFromList(list, (string)iterator.next());

                        if (apiRequestParam != null)
                        {
                            list.remove(apiRequestParam);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>Performs a synchronous request to the API.</summary>
        private APIResponse execute(APIRequest request)
        {
            return request.execute();
        }

        /// <summary>Build and execute an {@link APIRequest} from a passed {@link APIRequest.Builder},
        /// optional HTTP request headers and optional parameters, combined with
        /// the {@link APIResource}'s default request params.
        /// @return The {@link APIResponse} of the request, or null if no builder was passed.</summary>
        protected internal APIResponse responseForRequestBuilder(APIRequest.Builder reqBuilder, java.util.Map customHeaders, java.util.List customParams)
        {
            if (reqBuilder == null)
                return null;

            Config config = this.mConfig;

            if (config == null)
                kotlin.jvm.@internal.Intrinsics.throwUninitializedPropertyAccessException("mConfig");

            reqBuilder.setConfig(config);
            reqBuilder.addParameters(this.getParameterList(customParams));

            if (customHeaders != null)
                reqBuilder.addHeaders(customHeaders);

            return this.execute(reqBuilder.build());
        }

        /// <summary>Tells whether a specific field exists in this APIResource's data.
        /// @param fieldName The String name of the field to check for.
        /// @return True if the field was found with a non-null value.</summary>
        public virtual bool has(string fieldName)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            return this.mUpdatedDataJson.has(fieldName) ? !this.mUpdatedDataJson.isNull(fieldName) : this.dataJson != null && this.dataJson.has(fieldName) && !this.dataJson.isNull(fieldName);
        }

        /// <summary>Retrieve a String value of a specific field from this
        /// APIResource.
        /// @param fieldName The String name of the field to retrieve.
        /// @return The String value, or null if not found.</summary>
        public virtual string get(string fieldName)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            if (!this.resourceHasData())
                return null;

            org.json.JSONObject d = this.mUpdatedDataJson.has(fieldName) ? this.mUpdatedDataJson : this.dataJson;
            string value = d.optString(fieldName);

            if (value == null || d.isNull(fieldName))
            {
                Logging.logMessage(Logging.VALIDATION, "APIResource", "get()", Logging.WARN, "Requested field ''{0}'' not present in Resource JSON data.", new string[] { fieldName });
                return null;
            }

            return value;
        }

        /// <summary>Initialize all fields necessary to create this resource from a set of
        /// dissected parts of an API response.
        /// @param uri The APIUri used to create the resource.
        /// @param metaJson The metadata json, or null if there is none.
        /// @param responseJson The response json from the original response.
        /// @param dataJson The internal data json containing data for this resource.
        /// @param optionsJson The internal options json containing calls that
        /// can be made to modify this resource.
        /// @param localDataJson The internal json containing local data for this
        /// resource, or null if none is present.</summary>
        protected internal void initFromParts(APIUri uri, org.json.JSONObject metaJson, org.json.JSONObject responseJson, org.json.JSONObject dataJson, org.json.JSONObject optionsJson, org.json.JSONObject localDataJson)
        {
            this.mUri = uri;
            this.metaJson = metaJson;
            this.responseJson = responseJson;
            this.dataJson = dataJson;
            this.mIsNew = this.dataJson == null;
            this.mOptionsJson = optionsJson;
            org.json.JSONObject jsonObject = localDataJson;
            if (jsonObject == null)
                jsonObject = new org.json.JSONObject();
            this.mLocalDataJson = jsonObject;
            this.mFieldValidator = null;

            if (optionsJson == null || !optionsJson.has("Methods"))
                return;

            this.mFieldValidator = new com.calvolio.api.util.ResourceFieldValidator(optionsJson);
        }

        /// <summary>Retrieve the single-object locator data of a specific {@link APIResponse}.
        /// @param response An {@link APIResponse} whose locator is a single object.
        /// @return The locator object.
        /// @throws APIException if the locator JSON can't be read.</summary>
        public org.json.JSONObject getSingleObjectLocator(APIResponse response)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(response, "response");
            try
            {
                object locator = response.getResponseLocator();
                if (locator == null)
                    throw new java.lang.NullPointerException("null cannot be cast to non-null type org.json.JSONObject");
                return (org.json.JSONObject)locator;
            }
            catch (org.json.JSONException ex)
            {
                com.calvolio.api.exceptions.APIException.InitializeClass();
                throw new com.calvolio.api.exceptions.APIException("Error executing endpoint", ex);
            }
        }

        /// <summary>Retrieve the type of this Resource. Subclasses should implement this.
        /// @return The {@link Resource.Type} of this Resource instance.</summary>
        public virtual com.calvolio.api.resource.Resource.Type getResourceType()
        {
            return null;
        }

        /// <summary>Returns the default {@link java.util.List} of {@link APIRequestParam}s.
        /// Sub-classes may override this to modify the default request
        /// parameters.</summary>
        protected internal virtual java.util.List getDefaultParameters()
        {
            return DEFAULT_PARAMETERS;
        }

        /// <summary>Return the names of {@link APIRequestParam}s to remove from
        /// any default list of params; see getDefaultParameters.</summary>
        protected internal java.util.List getParamNamesToRemove()
        {
            return null;
        }

        /// <summary>Tells whether this {@link APIResource} contains any data.
        /// If no non-null data is present, this method returns false.
        /// @return True if this {@link APIResource} has internal JSON data.</summary>
        public bool resourceHasData()
        {
            if (this.dataJson == null)
            {
                Logging.logMessage(Logging.VALIDATION, "APIResource", "resourceHasData()", Logging.ERROR, "No JSON data in Resource.", new string[0]);
                return false;
            }

            if (this.mUpdatedDataJson.length() > 0)
                return true;

            if (this.dataJson != null && this.dataJson.length() > 0)
            {
                org.json.JSONArray jsonArray = this.dataJson.names();

                int i = 0;

                for (int length = jsonArray.length(); i < length; ++i)
                {
                    if (!this.dataJson.isNull(jsonArray.getString(i)))
                        return true;
                }
            }

            return false;
        }

        /// <summary>Retrieve a Boolean value of a specific field from this
        /// APIResource, with a provided default value if the value is not
        /// provided.
        /// @param fieldName The String name of the field to retrieve.
        /// @param defaultValue The Boolean default value to return if not found.
        /// @return The Boolean value, or default if not found.</summary>
        public virtual java.lang.Boolean getBoolean(string fieldName, java.lang.Boolean defaultValue)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            if (!this.resourceHasData())
                return defaultValue;

            org.json.JSONObject d = this.mUpdatedDataJson.has(fieldName) ? this.mUpdatedDataJson : this.dataJson;

            try
            {
                return java.lang.Boolean.valueOf(d.getBoolean(fieldName));
            }
            catch (org.json.JSONException ex)
            {
                if (defaultValue != null)
                {
                    Logging.logMessage(Logging.VALIDATION, "APIResource", "getBoolean()", Logging.WARN, "Unable to retrieve ''{0}'' as a boolean.", new string[] { fieldName });
                }
                else
                {
                    Logging.logMessage(Logging.VALIDATION, "APIResource", "getBoolean()", Logging.ERROR, "Unable to retrieve ''{0}'' as a boolean: {1}.", new string[] { fieldName, ex.getMessage() });
                }

                return defaultValue;
            }
        }

        /// <summary>Retrieve the Locator name for this Resource instance if its type
        /// is known, otherwise returns null.
        /// @return The Resource's type's Locator string.</summary>
        public virtual string getLocatorName()
        {
            return this.getResourceType() != null ? this.getResourceType().getLocatorName() : null;
        }

        /// <summary>Whether this Resource instance permits any means of modifying
        /// it on the server.</summary>
        private bool isEditable()
        {
            if (this.mEditableResource == null)
                this.mEditableResource = java.lang.Boolean.valueOf(this.canPatch() || this.canSaveNew());

            return this.mEditableResource.booleanValue();
        }

        protected internal virtual bool canPatch()
        {
            return true;
        }

        /// <summary>Whether this Resource instance permits saving it as "new."
        /// @return Whether a POST URI is known for this resource's type.</summary>
        private bool canSaveNew()
        {
            if (this.mCanSaveNew == null)
            {
                Config apiConfig = this.mConfig;

                if (apiConfig == null)
                    kotlin.jvm.@internal.Intrinsics.throwUninitializedPropertyAccessException("mConfig");

                org.scribe.builder.api.CalvoLioApi api = apiConfig.getCalvoLioApiInstance();
                Config config = this.mConfig;

                if (config == null)
                    kotlin.jvm.@internal.Intrinsics.throwUninitializedPropertyAccessException("mConfig");

                this.mCanSaveNew = java.lang.Boolean.valueOf(api.hasResourcePOSTUri(config, this.getLocatorName()));
            }

            return this.mCanSaveNew.booleanValue();
        }

        /// <summary>Set a String value in this {@link APIResource}, to be written
        /// back to the server on the next invocation of {@link #save}.
        /// @param fieldName The name of the field to set.
        /// @param newValue The value to set for the named field. If null is
        /// passed, any existing field with the specified name is removed.
        /// @return True if the field value was updated.</summary>
        public virtual bool @set(string fieldName, string newValue)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            bool updated = this.allowSet(fieldName, newValue);
            if (updated)
            {
                if (newValue == null)
                {
                    // Specifically asking to remove an existing value, so
                    // can use a null object in the updated (PATCH) data
                    // to remove it.
                    updated = this.has(fieldName);
                    if (updated)
                    {
                        this.mUpdatedDataJson.put(fieldName, org.json.JSONObject.deo);
                    }
                    else
                    {
                        Logging.logMessage(Logging.VALIDATION, "APIResource", "set()", APIResource.sLogLevelForSetExistingVal, "Trying to remove a non-existent String value ''{0}''; no change made.", new string[] { fieldName });
                        return !APIResource.sFailOnSetExisting;
                    }
                }
                else
                {
                    string oldValue = this.get(fieldName);

                    // No data existing or new value is different from existing value
                    updated = !kotlin.jvm.@internal.Intrinsics.areEqual(newValue, oldValue);
                    if (updated)
                    {
                        this.mUpdatedDataJson.put(fieldName, newValue);
                    }
                    else
                    {
                        Logging.logMessage(Logging.VALIDATION, "APIResource", "set()", APIResource.sLogLevelForSetExistingVal, "Trying to set String value ''{0}'' to existing value; no change made.", new string[] { fieldName });
                        return !APIResource.sFailOnSetExisting;
                    }
                }
            }
            return updated;
        }

        /// <summary>Set a Boolean value in this {@link APIResource}, to be written
        /// back to the server on the next invocation of {@link #save}.
        /// @param fieldName The name of the field to set.
        /// @param newValue The {@link java.lang.Boolean} value to set for the
        /// named field.  If null is passed, any existing field with the
        /// specified name is removed.
        /// @return True if the field value was updated.</summary>
        public virtual bool setBoolean(string fieldName, java.lang.Boolean newValue)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            bool updated = this.allowSet(fieldName, newValue);
            if (updated)
            {
                if (newValue == null)
                {
                    updated = this.has(fieldName);
                    if (updated)
                    {
                        this.mUpdatedDataJson.put(fieldName, org.json.JSONObject.deo);
                    }
                    else
                    {
                        Logging.logMessage(Logging.VALIDATION, "APIResource", "setBoolean()", APIResource.sLogLevelForSetExistingVal, "Trying to remove a non-existent boolean value ''{0}''; no change made.", new string[] { fieldName });
                        return !APIResource.sFailOnSetExisting;
                    }
                }
                else if ((this.mUpdatedDataJson.has(fieldName) && !this.mUpdatedDataJson.isNull(fieldName)) || (!this.mUpdatedDataJson.has(fieldName) && this.dataJson != null && this.dataJson.has(fieldName) && !this.dataJson.isNull(fieldName)))
                {
                    java.lang.Boolean oldValue = this.getBoolean(fieldName);

                    // New value is different from existing value
                    updated = !kotlin.jvm.@internal.Intrinsics.areEqual(newValue, oldValue);
                    if (updated)
                    {
                        this.mUpdatedDataJson.put(fieldName, newValue.booleanValue());
                    }
                    else
                    {
                        Logging.logMessage(Logging.VALIDATION, "APIResource", "setBoolean()", APIResource.sLogLevelForSetExistingVal, "Trying to set boolean value ''{0}'' to existing value; no change made.", new string[] { fieldName });
                        return !APIResource.sFailOnSetExisting;
                    }
                }
                else
                {
                    this.mUpdatedDataJson.put(fieldName, newValue.booleanValue());
                }
            }

            return updated;
        }

        /// <summary>Set a Decimal value in this {@link APIResource}, to be written
        /// back to the server on the next invocation of {@link #save}.
        /// @param fieldName The name of the field to set.
        /// @param newValue The {@link java.lang.Double} value to set for the
        /// named field.  If null is passed, any existing field with the
        /// specified name is removed.
        /// @return True if the field value was updated.</summary>
        public virtual bool setDecimal(string fieldName, java.lang.Double newValue)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            // Makes no allowSet() check-- the setter to which this delegates does that.
            return this.@set(fieldName, newValue == null ? null : java.lang.String.valueOf(newValue.doubleValue()));
        }

        /// <summary>Set an Integer value in this {@link APIResource}, to be written
        /// back to the server on the next invocation of {@link #save}.
        /// @param fieldName The name of the field to set.
        /// @param newValue The {@link java.lang.Integer} value to set for the
        /// named field.  If null is passed, any existing field with the
        /// specified name is removed.
        /// @return True if the field value was updated.</summary>
        public virtual bool setInt(string fieldName, java.lang.Integer newValue)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            // Makes no allowSet() check-- the setter to which this delegates does that.
            java.lang.Long longValue;

            if (newValue == null)
            {
                longValue = null;
            }
            else
            {
                longValue = java.lang.Long.valueOf(newValue.intValue());
            }

            return this.setInt(fieldName, longValue);
        }

        /// <summary>Set an Integer value in this {@link APIResource}, to be written
        /// back to the server on the next invocation of {@link #save}.
        /// @param fieldName The name of the field to set.
        /// @param newValue The {@link java.lang.Long} value to set for the
        /// named field.  If null is passed, any existing field with the
        /// specified name is removed.
        /// @return True if the field value was updated.</summary>
        public virtual bool setInt(string fieldName, java.lang.Long newValue)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            bool updated = this.allowSet(fieldName, newValue);
            if (updated)
            {
                if (newValue == null)
                {
                    updated = this.has(fieldName);
                    if (updated)
                    {
                        this.mUpdatedDataJson.put(fieldName, org.json.JSONObject.deo);
                    }
                    else
                    {
                        Logging.logMessage(Logging.VALIDATION, "APIResource", "setInt()", APIResource.sLogLevelForSetExistingVal, "Trying to remove a non-existent int value ''{0}''; no change made.", new string[] { fieldName });
                        return !APIResource.sFailOnSetExisting;
                    }
                }
                else if ((this.mUpdatedDataJson.has(fieldName) && !this.mUpdatedDataJson.isNull(fieldName)) || (!this.mUpdatedDataJson.has(fieldName) && this.dataJson != null && this.dataJson.has(fieldName) && !this.dataJson.isNull(fieldName)))
                {
                    java.lang.Long oldValue = this.getInt(fieldName);

                    // New value is different from existing value
                    updated = !kotlin.jvm.@internal.Intrinsics.areEqual(newValue, oldValue);
                    if (updated)
                    {
                        this.mUpdatedDataJson.put(fieldName, newValue.longValue());
                    }
                    else
                    {
                        Logging.logMessage(Logging.VALIDATION, "APIResource", "setInt()", APIResource.sLogLevelForSetExistingVal, "Trying to set int value ''{0}'' to existing value; no change made.", new string[] { fieldName });
                        return !APIResource.sFailOnSetExisting;
                    }
                }
                else
                {
                    this.mUpdatedDataJson.put(fieldName, newValue.longValue());
                }
            }

            return updated;
        }

        /// <summary>Set a Date value in this {@link APIResource}, to be written
        /// back to the server on the next invocation of {@link #save}.
        /// @param fieldName The name of the field to set.
        /// @param newValue The {@link java.util.Date} value to set for the
        /// named field.  If null is passed, any existing field with the
        /// specified name is removed.
        /// @return True if the field value was updated.</summary>
        public virtual bool setDate(string fieldName, java.util.Date newValue)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            // Do not allowSet() separately, as set() will do this at the end of this
            // method.
            if (newValue != null)
            {
                java.util.Date oldValue = this.getDate(fieldName);
                if (kotlin.jvm.@internal.Intrinsics.areEqual(newValue, oldValue))
                {
                    Logging.logMessage(Logging.VALIDATION, "APIResource", "setDate()", APIResource.sLogLevelForSetExistingVal, "Trying to set Date value ''{0}'' to existing value; no change made.", new string[] { fieldName });
                    return !APIResource.sFailOnSetExisting;
                }
            }

            return this.@set(fieldName, com.calvolio.api.util.APIUtils.iso8601StringFromDate(newValue));
        }

        /// <summary>Set a string-array value in this {@link APIResource}, to be written
        /// back to the server on the next invocation of {@link #save}.
        /// @param fieldName The name of the field to set.
        /// @param arrayValues The string Array value to set on the resource.
        /// If null is passed, any existing field with the specified
        /// name is removed.
        /// @return True if the field value was updated.</summary>
        public virtual bool setStringArray(string fieldName, string[] arrayValues)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            bool updated = this.allowSet(fieldName, arrayValues);
            if (updated)
            {
                if (arrayValues == null)
                {
                    updated = this.has(fieldName);
                    if (updated)
                    {
                        this.mUpdatedDataJson.put(fieldName, org.json.JSONObject.deo);
                    }
                    else
                    {
                        Logging.logMessage(Logging.VALIDATION, "APIResource", "setStringArray()", APIResource.sLogLevelForSetExistingVal, "Trying to remove non-existent Array value ''{0}''; no change made.", new string[] { fieldName });
                        return !APIResource.sFailOnSetExisting;
                    }
                }
                else if ((this.mUpdatedDataJson.has(fieldName) && !this.mUpdatedDataJson.isNull(fieldName)) || (!this.mUpdatedDataJson.has(fieldName) && this.dataJson != null && this.dataJson.has(fieldName) && !this.dataJson.isNull(fieldName)))
                {
                    string[] oldValue = this.getArray(fieldName);

                    // New value is different from existing value
                    updated = !java.util.Arrays.equals(oldValue, arrayValues);
                    if (updated)
                    {
                        this.mUpdatedDataJson.put(fieldName, new org.json.JSONArray(arrayValues));
                    }
                    else
                    {
                        Logging.logMessage(Logging.VALIDATION, "APIResource", "setStringArray()", APIResource.sLogLevelForSetExistingVal, "Trying to set Array value ''{0}'' to existing value; no change made.", new string[] { fieldName });
                        return !APIResource.sFailOnSetExisting;
                    }
                }
                else
                {
                    this.mUpdatedDataJson.put(fieldName, new org.json.JSONArray(arrayValues));
                }
            }

            return updated;
        }

        /// <summary>Returns true if setting values on this Resource is permitted and,
        /// if a field validator is present, new values are valid.</summary>
        private bool allowSet(string fieldName, string value)
        {
            if (!this.isEditable())
            {
                Logging.logMessage(Logging.VALIDATION, "APIResource", "allowSet()", Logging.ERROR, "Can't set data on this Resource: no POST/PUT/PATCH option available!", new string[0]);
                return false;
            }

            if (this.mFieldValidator == null)
                return true;

            return !this.mFieldValidator.canValidate() || this.mFieldValidator.checkParamValue(this, fieldName, value);
        }

        /// <summary>Returns true if setting values on this Resource is permitted and,
        /// if a field validator is present, new values are valid.</summary>
        private bool allowSet(string fieldName, java.lang.Boolean value)
        {
            if (!this.isEditable())
            {
                Logging.logMessage(Logging.VALIDATION, "APIResource", "allowSet()", Logging.ERROR, "Can't set data on this Resource: no POST/PUT/PATCH option available!", new string[0]);
                return false;
            }

            if (this.mFieldValidator == null)
                return true;

            return !this.mFieldValidator.canValidate() || this.mFieldValidator.checkParamValue(this, fieldName, value);
        }

        /// <summary>Retrieve a Boolean value of a specific field from this
        /// APIResource, with null returned if the value is not present.
        /// @param fieldName The String name of the field to retrieve.
        /// @return The Boolean value, or null if not found.</summary>
        public virtual java.lang.Boolean getBoolean(string fieldName)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            return this.getBoolean(fieldName, null);
        }

        /// <summary>Returns true if setting values on this Resource is permitted and,
        /// if a field validator is present, new values are valid.</summary>
        private bool allowSet(string fieldName, java.lang.Long value)
        {
            if (!this.isEditable())
            {
                Logging.logMessage(Logging.VALIDATION, "APIResource", "allowSet()", Logging.ERROR, "Can't set data on this Resource: no POST/PUT/PATCH option available!", new string[0]);
                return false;
            }

            if (this.mFieldValidator == null)
                return true;

            return !this.mFieldValidator.canValidate() || this.mFieldValidator.checkParamValue(this, fieldName, value);
        }

        /// <summary>Retrieve an Int value of a specific field from this
        /// APIResource.
        /// @param fieldName The String name of the field to retrieve.
        /// @return The Int value, or null if not found.</summary>
        public virtual java.lang.Long getInt(string fieldName)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            if (!this.resourceHasData())
                return null;

            org.json.JSONObject d = this.mUpdatedDataJson.has(fieldName) ? this.mUpdatedDataJson : this.dataJson;

            try
            {
                return java.lang.Long.valueOf(d.getLong(fieldName));
            }
            catch (org.json.JSONException ex)
            {
                Logging.logMessage(Logging.VALIDATION, "APIResource", "getInt()", Logging.ERROR, "Unable to retrieve ''{0}'' as a integer : {1}", new string[] { fieldName, ex.getMessage() });
                return null;
            }
        }

        /// <summary>Retrieve a Date value of a specific field from this
        /// APIResource.
        /// @param fieldName The String name of the field to retrieve.
        /// @return The Date value, or null if not found.</summary>
        public virtual java.util.Date getDate(string fieldName)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            if (!this.resourceHasData())
                return null;

            org.json.JSONObject d = this.mUpdatedDataJson.has(fieldName) ? this.mUpdatedDataJson : this.dataJson;
            string value = d.optString(fieldName);

            if (value == null || d.isNull(fieldName))
            {
                Logging.logMessage(Logging.VALIDATION, "APIResource", "getDate()", Logging.WARN, "Requested date field ''{0}'' not present in Resource JSON data.", new string[] { fieldName });
                return null;
            }

            return com.calvolio.api.util.APIUtils.dateFromString(value);
        }

        /// <summary>Returns true if setting values on this Resource is permitted and,
        /// if a field validator is present, new values are valid.</summary>
        private bool allowSet(string fieldName, string[] value)
        {
            if (!this.isEditable())
            {
                Logging.logMessage(Logging.VALIDATION, "APIResource", "allowSet()", Logging.ERROR, "Can't set data on this Resource: no POST/PUT/PATCH option available!", new string[0]);
                return false;
            }

            if (this.mFieldValidator == null)
                return true;

            return !this.mFieldValidator.canValidate() || this.mFieldValidator.checkParamValue(this, fieldName, value);
        }

        /// <summary>Retrieve an array of String values of a specific field from
        /// this APIResource.
        /// @param fieldName The String name of the field to retrieve.
        /// @return The array values, or null if not found.</summary>
        public virtual string[] getArray(string fieldName)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            if (!this.resourceHasData())
                return null;

            org.json.JSONObject d = this.mUpdatedDataJson.has(fieldName) ? this.mUpdatedDataJson : this.dataJson;
            org.json.JSONArray jsonArray = d.optJSONArray(fieldName);

            if (jsonArray == null || d.isNull(fieldName))
            {
                if (d.has(fieldName) && !d.isNull(fieldName))
                {
                    Logging.logMessage(Logging.VALIDATION, "APIResource", "getArray()", Logging.WARN, "Requested array field ''{0}'' not an Array.", new string[] { fieldName });
                }
                else
                {
                    Logging.logMessage(Logging.VALIDATION, "APIResource", "getArray()", Logging.WARN, "Requested array field ''{0}'' not present in Resource JSON data.", new string[] { fieldName });
                }

                return null;
            }

            int length = jsonArray.length();
            string[] values = new string[length];
            int i = 0;

            while (i < length)
            {
                values[i] = jsonArray.optString(i);
                ++i;
            }

            return values;
        }

        /// <summary>Returns a local Boolean value previously stored in local data.
        /// @param fieldName The local data name of the Boolean value to return.
        /// @param defaultVal The value to return if the data is not present.
        /// @return The stored local Boolean value, or defaultVal.</summary>
        public java.lang.Boolean getLocalBoolean(string fieldName, java.lang.Boolean defaultVal)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            return !this.mLocalDataJson.has(fieldName) ? defaultVal : java.lang.Boolean.valueOf(this.mLocalDataJson.getBoolean(fieldName));
        }

        /// <summary>Sets a String field in the local data for this resource instance.
        /// @param fieldName The name of the field to update.
        /// @param value The new String value for the field.
        /// If null is passed, any existing field with the specified name is
        /// removed.</summary>
        public void setLocal(string fieldName, string value)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            if (value == null)
                this.mLocalDataJson.remove(fieldName);
            else
                this.mLocalDataJson.put(fieldName, value);
        }

        /// <summary>Sets an int field in the local data for this resource instance.
        /// @param fieldName The name of the field to update.
        /// @param value The new int value for the field.
        /// If null is passed, any existing field with the specified name is
        /// removed.</summary>
        public void setLocalInt(string fieldName, java.lang.Long value)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            if (value == null)
                this.mLocalDataJson.remove(fieldName);
            else
                this.mLocalDataJson.put(fieldName, value.longValue());
        }

        /// <summary>Update this resource from another response.
        /// @param response The updated APIResponse.</summary>
        private void updateFromResponse(APIResponse response)
        {
            APIResource apiResource = (APIResource)APIResource.Factory.resourceFromResponse(response);

            if (apiResource == null)
            {
                Logging.logMessage(Logging.ROOT, "APIResource", "updateFromResponse()", Logging.ERROR, "Null response trying to update Resource data- update failed.", new string[0]);
                throw new com.calvolio.api.exceptions.APIException("Error- null response when trying to get updated resource data.", (java.lang.Exception)null, 2, (kotlin.jvm.@internal.DefaultConstructorMarker)null);
            }

            this.metaJson = apiResource.metaJson;
            this.dataJson = apiResource.dataJson;
            this.mFieldValidator = apiResource.mFieldValidator;
            this.mRequestParameters = apiResource.mRequestParameters;
            this.mRequestHeaders = apiResource.mRequestHeaders;
        }

        /// <summary>Save this {@link APIResource} by sending it back to the server.
        /// New resources are POSTed; existing resources with changes are PATCHed.
        /// @param customHeaders HTTP headers to add to a request to save this
        /// resource.
        /// @param customParams Custom APIRequestParams to add to a request
        /// to save this resource.
        /// @return True if the resource was saved successfully.</summary>
        public virtual bool save(java.util.Map customHeaders, java.util.List customParams)
        {
            java.util.Map headers = customHeaders;
            java.util.List requestParams = customParams;
            bool isNewResource = this.mIsNew;
            bool saveNewAllowed = this.canSaveNew();

            if (headers == null)
                headers = this.mRequestHeaders;

            if (requestParams == null)
                requestParams = this.mRequestParameters;

            bool patchAllowed = !isNewResource && this.hasChanges() && this.canPatch();

            if (isNewResource && saveNewAllowed && this.mPOSTUri != null)
                return this.save(this.mPOSTUri, APIRequest.APIRequestMethod.PostMethod, headers, requestParams);

            if (patchAllowed)
                return this.save(this.mUri, APIRequest.APIRequestMethod.PatchMethod, headers, requestParams);

            this.clearLastSaveException();

            if (isNewResource)
            {
                if (this.mPOSTUri == null)
                {
                    com.calvolio.api.exceptions.APIResourceException.InitResourceExceptionStatics();
                    throw new com.calvolio.api.exceptions.APIResourceException("Error: can't save new Resource of type " + this.getLocatorName() + "... POSTable URI not known.", (java.lang.Exception)null, 2, (kotlin.jvm.@internal.DefaultConstructorMarker)null);
                }

                com.calvolio.api.exceptions.APIResourceException.InitResourceExceptionStatics();
                throw new com.calvolio.api.exceptions.APIResourceException("Error: trying to save new Resource of type " + this.getLocatorName() + "... does not support POST.", (java.lang.Exception)null, 2, (kotlin.jvm.@internal.DefaultConstructorMarker)null);
            }

            com.calvolio.api.exceptions.APIResourceException.InitResourceExceptionStatics();
            this.handleFailOnSave(null, new com.calvolio.api.exceptions.APIResourceException("Can't save resource of type: " + this.getLocatorName() + ".", (java.lang.Exception)null, 2, (kotlin.jvm.@internal.DefaultConstructorMarker)null));
            return false;
        }

        /// <summary>Tells whether any data of this APIResource has been modified-
        /// i.e. should be saved back to the server.</summary>
        public virtual bool hasChanges()
        {
            return this.mUpdatedDataJson.length() > 0;
        }

        /// <summary>Build and execute an APIRequest to update the attributes of a
        /// resource at a supplied URI reference with this resource's changes.
        /// @param uri The API URI to which to PATCH or POST any data
        /// for this Resource's attributes.
        /// @param method The APIRequestMethod to use.
        /// @return True if the resource was successfully updated.</summary>
        protected internal virtual bool save(APIUri uri, APIRequest.APIRequestMethod method, java.util.Map customHeaders, java.util.List customParams)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(uri, "uri");
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(method, "method");
            // Clear any cached save exception from prior save attempts.
            this.clearLastSaveException();

            try
            {
                APIRequest.BuilderWithUri builder = new APIRequest.BuilderWithUri(uri);
                Config config = this.mConfig;

                if (config == null)
                    kotlin.jvm.@internal.Intrinsics.throwUninitializedPropertyAccessException("mConfig");

                APIRequest.Builder request = builder.setConfig(config).setMethod(method).addParameters(this.getParameterList(customParams));

                if (customHeaders != null)
                    request.addHeaders(customHeaders);

                request.setPayload(this.mUpdatedDataJson);
                return this.saveInternal(request);
            }
            catch (com.calvolio.api.exceptions.APIException ex)
            {
                this.handleFailOnSave(null, ex);
                return false;
            }
            catch (org.scribe.exceptions.OAuthException ex)
            {
                this.handleFailOnSave(null, ex);
                return false;
            }
        }

        /// <summary>Clears any cached saving exception in this Resource instance.</summary>
        protected internal void clearLastSaveException()
        {
            this.lastSaveException = null;
        }

        /// <summary>Cache an exception or API response in this object due to a
        /// failed save operation, retrievable with getLastSaveException().
        /// @param response The APIResponse that was the source of the save
        /// failure, if present; preferred over the exception.
        /// @param failureException The Exception that was the source of the
        /// save failure, if the response was null.</summary>
        protected internal void handleFailOnSave(APIResponse response, java.lang.Exception failureException)
        {
            if (response != null)
                this.lastSaveException = new com.calvolio.api.exceptions.APIResourceSaveException(response);
            else
                this.lastSaveException = new com.calvolio.api.exceptions.APIResourceSaveException(failureException);
        }

        /// <summary>Executes a save request and updates this Resource from the result.
        /// @param builder The builder containing all values with which to
        /// save the Resource.
        /// @return True if the save operation was successful.</summary>
        protected internal bool saveInternal(APIRequest.Builder builder)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(builder, "builder");
            APIResponse response = builder.build().execute();
            bool saved;

            if (response.succeeded())
            {
                saved = this.updatePostSave(response);
            }
            else
            {
                saved = false;
                Logging.logMessage(Logging.ROOT, "APIResource", "saveInternal()", Logging.ERROR, "Save failed!", new string[0]);
                Logging.logMessage(Logging.ROOT, "APIResource", "saveInternal()", Logging.INFO, "Response ({0}):\n{1}", new string[] { java.lang.String.valueOf(response.getStatus()), response.getBodyString() });
            }

            if (!saved)
                this.handleFailOnSave(response, null);

            return saved;
        }

        /// <summary>After a save, update the Resource appropriately.
        /// @param response The APIResponse returned from the save operation.
        /// @return Whether the resource was saved or not.</summary>
        protected internal virtual bool updatePostSave(APIResponse response)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(response, "response");
            this.initFromResponse(response);
            this.mUpdatedDataJson = new org.json.JSONObject();
            this.mIsNew = false;
            Logging.logMessage(Logging.ROOT, "APIResource", "updatePostSave()", Logging.INFO, "Resource saved", new string[0]);
            Logging.logMessage(Logging.ROOT, "APIResource", "updatePostSave()", Logging.TRACE, "...response from save ({0}) {1}", new string[] { java.lang.String.valueOf(response.getStatus()), response.getBodyString() });
            return true;
        }

        /// <summary>Initialize internal data given an APIResponse for a
        /// specific resource's end-point.
        /// @param response The APIResponse built using a request to a
        /// CalvoLio API resource endpoint.
        /// @throws APIException Thrown if the response is null or failed.</summary>
        protected internal virtual void initFromResponse(APIResponse response)
        {
            this.dataJson = null;

            if (response == null)
                throw new com.calvolio.api.exceptions.APIException("Error: Can't initialize Resource from null response", (java.lang.Exception)null, 2, (kotlin.jvm.@internal.DefaultConstructorMarker)null);

            if (!response.succeeded())
            {
                string failureMessage = null;
                string messageRetrievalError = null;

                try
                {
                    org.json.JSONObject.deq();
                    failureMessage = new org.json.JSONObject(response.getBodyString()).getString("Message");
                }
                catch (System.Exception ex)
                {
                    messageRetrievalError = "(error retrieving message from Response, with exception: " + java.lang.Throwable.instancehelper_getMessage(ex) + ")";
                }

                if (failureMessage == null)
                {
                    Logging.logMessage(Logging.NET, "APIResource", "initFromResponse()", Logging.ERROR, "API Response failed with status {0}. {1} {2}", new string[] { java.lang.String.valueOf(response.getStatus()), "No message retrieved from Response JSON, due to failure:", messageRetrievalError });
                    com.calvolio.api.exceptions.APIException.InitializeClass();
                    throw new com.calvolio.api.exceptions.APIException("Error: response failed with status: " + response.getStatus() + ". No message retrieved from Response JSON, due to failure: " + messageRetrievalError, (java.lang.Exception)null, 2, (kotlin.jvm.@internal.DefaultConstructorMarker)null);
                }

                Logging.logMessage(Logging.NET, "APIResource", "initFromResponse()", Logging.ERROR, "API Response failed with status {0}. {1} {2}", new string[] { java.lang.String.valueOf(response.getStatus()), "Failure message:", failureMessage });
                com.calvolio.api.exceptions.APIException.InitializeClass();
                throw new com.calvolio.api.exceptions.APIException("Error: response failed with status: " + response.getStatus() + ", failure message: " + failureMessage, (java.lang.Exception)null, 2, (kotlin.jvm.@internal.DefaultConstructorMarker)null);
            }

            string bodyString = response.getBodyString();
            APIUri uri = null;
            org.json.JSONObject jsonData = null;
            org.json.JSONObject responseJson = null;
            org.json.JSONObject locatorData = null;
            org.json.JSONObject optionsJson = null;

            if (bodyString != null)
            {
                jsonData = new org.json.JSONObject(bodyString);
                responseJson = (org.json.JSONObject)jsonData.remove("Response");

                if (responseJson == null)
                {
                    Logging.logMessage(Logging.ROOT, "APIResource", "initFromResponse", Logging.WARN, "No \"Response\" element in response JSON when constructing Resource.", new string[0]);
                }
                else
                {
                    if (responseJson.has("Locator") && responseJson.has("LocatorType") && kotlin.jvm.@internal.Intrinsics.areEqual(responseJson.getString("LocatorType"), "Object"))
                    {
                        locatorData = this.getSingleObjectLocator(response);
                        responseJson.remove(responseJson.getString("Locator"));
                    }

                    Config config = this.mConfig;

                    if (config == null)
                        kotlin.jvm.@internal.Intrinsics.throwUninitializedPropertyAccessException("mConfig");

                    APIUri.Builder builder = new APIUri.Builder(config, response.getApi());
                    uri = builder.setUrl(responseJson.getString(RESOURCE_URI_FIELD)).build();
                }

                optionsJson = (org.json.JSONObject)jsonData.remove("Options");
            }

            this.initFromParts(uri, jsonData, responseJson, locatorData, optionsJson, null);
        }

        /// <summary>Returns whether this resource can be deleted via {@link #delete()}.
        /// Overridden by child classes that support deletion.</summary>
        public virtual bool canDelete()
        {
            return false;
        }

        /// <summary>Create an {@link APIRequest.Builder} for a type, key and action,
        /// using the resource's default method.</summary>
        protected internal APIRequest.Builder getRequestBuilderByTypeAndKeyWithAction(string type, string key, string action)
        {
            APIRequest.BuilderWithType builderWithType = new APIRequest.BuilderWithType(type, key, action);
            Config config = this.mConfig;

            if (config == null)
                kotlin.jvm.@internal.Intrinsics.throwUninitializedPropertyAccessException("mConfig");

            return builderWithType.setConfig(config).setMethod(this.getMethod());
        }

        /// <summary>Retrieves the APIRequestMethod to use when building any request from
        /// this kind of resource.</summary>
        protected internal APIRequest.APIRequestMethod getMethod()
        {
            return APIRequest.Factory.getDEFAULT_METHOD();
        }

        /// <summary>Create an {@link APIRequest.Builder} for a URI.
        /// @param uri The URI to which to send the resource's request.
        /// @param treatAsAbsolute Whether the passed URI should be treated as
        /// absolute, or relative to the API server's endpoint.</summary>
        protected internal APIRequest.Builder getRequestBuilderByUri(string uri, bool treatAsAbsolute)
        {
            APIRequest.BuilderWithUri builderWithUri = new APIRequest.BuilderWithUri(uri, treatAsAbsolute);
            Config config = this.mConfig;

            if (config == null)
                kotlin.jvm.@internal.Intrinsics.throwUninitializedPropertyAccessException("mConfig");

            return builderWithUri.setConfig(config).setMethod(this.getMethod());
        }

        /// <summary>Initialize internal data given a JSONObject of data about this
        /// resource, usually retrieved from the Response part of a larger
        /// API response.
        /// @param jsonData The JSONObject containing data about this resource.</summary>
        protected internal void initFromJsonData(org.json.JSONObject jsonData)
        {
            this.dataJson = null;

            if (jsonData == null)
                throw new com.calvolio.api.exceptions.APIException("Error: Can't initialize Resource from null data", (java.lang.Exception)null, 2, (kotlin.jvm.@internal.DefaultConstructorMarker)null);

            Config config = this.mConfig;

            if (config == null)
                kotlin.jvm.@internal.Intrinsics.throwUninitializedPropertyAccessException("mConfig");

            Config apiConfig = this.mConfig;

            if (apiConfig == null)
                kotlin.jvm.@internal.Intrinsics.throwUninitializedPropertyAccessException("mConfig");

            APIUri.Builder builder = new APIUri.Builder(config, apiConfig.getCalvoLioApiInstance());
            APIUri uri = builder.setUrl(jsonData.getString(RESOURCE_URI_FIELD)).build();
            this.initFromParts(uri, null, null, jsonData, null, null);
        }

        /// <summary>Construct an APIResource around data from a completed API request.
        /// @param config The SDK configuration instance used to create the resource.
        /// @param reqBuilder The request builder from which to build an APIRequest.
        /// @param customHeaders Headers to add to the built request, or null.
        /// @param customParams Parameters to add to the built request, or null.</summary>
        protected internal APIResource(Config config, APIRequest.Builder reqBuilder, java.util.Map customHeaders, java.util.List customParams)
            : this(config)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
            this.initFromResponse(this.responseForRequestBuilder(reqBuilder, customHeaders, customParams));
        }

        /// <summary>Accessor for this instance's {@link java.util.Map} of request headers.</summary>
        protected internal java.util.Map getMRequestHeaders()
        {
            return mRequestHeaders;
        }

        /// <summary>Accessor for this instance's {@link java.util.List} of request parameters.</summary>
        protected internal java.util.List getMRequestParameters()
        {
            return mRequestParameters;
        }

        /// <summary>True if this Resource doesn't exist on the server.</summary>
        public bool isNew()
        {
            return mIsNew;
        }

        protected internal void setNew(bool isNew)
        {
            mIsNew = isNew;
        }

        public com.calvolio.api.exceptions.APIResourceSaveException getLastSaveException()
        {
            return lastSaveException;
        }

        protected internal APIUri getMPOSTUri()
        {
            return mPOSTUri;
        }

        protected internal void setMPOSTUri(APIUri a)
        {
            mPOSTUri = a;
        }

        public org.json.JSONObject getMetaJson()
        {
            return metaJson;
        }

        public org.json.JSONObject getResponseJson()
        {
            return responseJson;
        }

        public org.json.JSONObject getDataJson()
        {
            return dataJson;
        }

        protected internal void setDataJson(org.json.JSONObject a)
        {
            dataJson = a;
        }

        protected internal org.json.JSONObject getMOptionsJson()
        {
            return mOptionsJson;
        }

        protected internal void setMOptionsJson(org.json.JSONObject a)
        {
            mOptionsJson = a;
        }

        protected internal org.json.JSONObject getMLocalDataJson()
        {
            return mLocalDataJson;
        }

        protected internal void setMLocalDataJson(org.json.JSONObject a)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(a, "<set-?>");
            mLocalDataJson = a;
        }

        public Config getConfig()
        {
            Config config = mConfig;
            if (config == null)
                kotlin.jvm.@internal.Intrinsics.throwUninitializedPropertyAccessException("mConfig");
            return config;
        }

        public void setConfig(Config config)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
            mConfig = config;
        }

        public static APIResponse responseForRequestBuilderDefaults(APIResource resource, APIRequest.Builder reqBuilder, java.util.Map customHeaders, java.util.List customParams, int mask, object marker)
        {
            if (marker != null)
                throw new java.lang.UnsupportedOperationException("Super calls with default arguments not supported in this target, function: responseForRequestBuilder");

            if ((mask & 2) != 0)
                customHeaders = null;

            if ((mask & 4) != 0)
                customParams = null;

            return resource.responseForRequestBuilder(reqBuilder, customHeaders, customParams);
        }

        /// <summary>The APIUri from this Resource's "Uri" field, or null if absent.</summary>
        public virtual APIUri getUri()
        {
            if (this.has(RESOURCE_URI_FIELD))
            {
                APIUri.UriFactory uriFactory = APIUri.Factory;
                Config config = this.mConfig;

                if (config == null)
                    kotlin.jvm.@internal.Intrinsics.throwUninitializedPropertyAccessException("mConfig");

                return uriFactory.fromString(config, this.get(RESOURCE_URI_FIELD));
            }

            Logging.logMessage(Logging.ROOT, "APIResource", "getUri()", Logging.WARN, "Resource without 'Uri' field.", new string[0]);
            return null;
        }

        /// <summary>The names of the entries in this Resource's "Uris" data, or null.</summary>
        public virtual java.util.List getUriNames()
        {
            try
            {
                if (this.dataJson != null)
                {
                    org.json.JSONObject uris = this.dataJson.optJSONObject("Uris");

                    if (uris != null)
                    {
                        java.util.ArrayList names = new java.util.ArrayList();
                        java.util.Iterator keys = uris.keys();

                        while (keys != null && keys.hasNext())
                        {
                            names.add(java.lang.String.valueOf(keys.next()));
                        }

                        return names;
                    }
                }
            }
            catch (org.json.JSONException ex)
            {
                Logging.logMessage(Logging.ROOT, "APIResource", "getUriNames()", Logging.WARN, "Invalid JSON data reading \"Uris\" from Resource data: {0}", new string[] { ex.getLocalizedMessage() });
                return null;
            }

            return null;
        }

        /// <summary>The APIUri of a named entry in this Resource's "Uris" data, or null.</summary>
        public virtual APIUri getUriByName(string uriName)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(uriName, "uriName");
            string uri = null;

            try
            {
                if (this.dataJson != null)
                {
                    org.json.JSONObject uris = this.dataJson.optJSONObject("Uris");

                    if (uris != null)
                    {
                        org.json.JSONObject entry = uris.optJSONObject(uriName);
                        uri = entry == null ? uris.optString(uriName, null) : entry.getString(RESOURCE_URI_FIELD);
                    }
                }
            }
            catch (org.json.JSONException ex)
            {
                Logging.logMessage(Logging.ROOT, "APIResource", "getUriByName()", Logging.WARN, "Invalid JSON data reading \"Uris\" or specific \"Uri\" value from Resource data: {0}", new string[] { ex.getLocalizedMessage() });
                return null;
            }

            if (uri != null)
            {
                Config config = this.mConfig;

                if (config == null)
                    kotlin.jvm.@internal.Intrinsics.throwUninitializedPropertyAccessException("mConfig");

                APIUri.Builder builder = new APIUri.Builder(config, (org.scribe.builder.api.CalvoLioApi)null, 2, (kotlin.jvm.@internal.DefaultConstructorMarker)null);
                return builder.setRelativeUrl(uri).build();
            }

            return null;
        }

        /// <summary>Retrieve a Decimal value of a specific field from this
        /// APIResource, or null if not found or not a number.</summary>
        public virtual java.lang.Double getDecimal(string fieldName)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            if (!this.resourceHasData())
                return null;

            string value = this.get(fieldName);

            if (value != null)
            {
                try
                {
                    return java.lang.Double.valueOf(value);
                }
                catch (java.lang.NumberFormatException)
                {
                    Logging.logMessage(Logging.VALIDATION, "APIResource", "getDecimal()", Logging.ERROR, "For field ''{0}'' unable to convert value {1} to Decimal.", new string[] { fieldName, value });
                }
            }

            return null;
        }

        /// <summary>Determine the POST URI used to save this Resource as new.</summary>
        protected internal void setPOSTUri(Config config, java.util.Map replacements)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
            this.mPOSTUri = org.scribe.builder.api.CalvoLioApi.Settings.getResourcePOSTUri(config, this.getLocatorName(), replacements);

            if (this.mPOSTUri == null)
                throw new java.lang.IllegalArgumentException("Error- Couldn't determine POST URI for new " + this.getLocatorName() + " Resource.");
        }

        public virtual bool canSave()
        {
            return this.isEditable();
        }

        /// <summary>Set several values at once, dispatching on the type of each value.
        /// @return True if all values were set.</summary>
        public virtual bool setAll(java.util.Map newValueMap)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(newValueMap, "newValueMap");
            if (newValueMap.isEmpty())
                return false;

            bool allSet = true;
            java.util.Iterator iterator = newValueMap.keySet().iterator();

            while (iterator.hasNext())
            {
                string key = (string)iterator.next();
                object value = newValueMap.get(key);

                if (value is string)
                {
                    allSet = this.@set(key, (string)value) && allSet;
                }
                else if (value is java.lang.Boolean)
                {
                    allSet = this.setBoolean(key, (java.lang.Boolean)value) && allSet;
                }
                else if (value is java.lang.Double)
                {
                    allSet = this.setDecimal(key, (java.lang.Double)value) && allSet;
                }
                else if (value is java.lang.Integer)
                {
                    allSet = this.setInt(key, (java.lang.Integer)value) && allSet;
                }
                else if (value is java.lang.Long)
                {
                    allSet = this.setInt(key, (java.lang.Long)value) && allSet;
                }
                else if (value is java.util.Date)
                {
                    allSet = this.setDate(key, (java.util.Date)value) && allSet;
                }
                else if (value is object[])
                {
                    allSet = this.setStringArray(key, (string[])value) && allSet;
                }
                else
                {
                    kotlin.jvm.@internal.Intrinsics.checkNotNull(value);
                    Logging.logMessage(Logging.VALIDATION, "APIResource", "setAll()", Logging.ERROR, "Resource setAll called with unhandled object value type: {0}", new string[] { java.lang.Object.instancehelper_getClass(value).getName() });
                    allSet = false;
                }
            }

            return allSet;
        }

        public virtual bool setDecimal(string fieldName, string newValueAsString)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            return this.@set(fieldName, newValueAsString);
        }

        /// <summary>Returns a local String value, or null if not present.</summary>
        public string getLocal(string fieldName)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            return this.mLocalDataJson.optString(fieldName, null);
        }

        public java.lang.Boolean getLocalBoolean(string fieldName)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            return this.getLocalBoolean(fieldName, null);
        }

        public java.lang.Long getLocalInt(string fieldName)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            return !this.mLocalDataJson.has(fieldName) ? null : java.lang.Long.valueOf(this.mLocalDataJson.getLong(fieldName));
        }

        public java.util.Date getLocalDate(string fieldName)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            string value = this.mLocalDataJson.optString(fieldName);

            if (value == null)
                return null;

            return com.calvolio.api.util.APIUtils.dateFromString(value);
        }

        public void setLocalBoolean(string fieldName, java.lang.Boolean value)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            if (value == null)
                this.mLocalDataJson.remove(fieldName);
            else
                this.mLocalDataJson.put(fieldName, value.booleanValue());
        }

        public void setLocalDate(string fieldName, java.util.Date value)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            this.setLocal(fieldName, com.calvolio.api.util.APIUtils.iso8601StringFromDate(value));
        }

        public void setLocalInt(string fieldName, java.lang.Integer value)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(fieldName, "fieldName");
            java.lang.Long longValue;

            if (value != null)
                longValue = java.lang.Long.valueOf(value.intValue());
            else
                longValue = null;

            this.setLocalInt(fieldName, longValue);
        }

        /// <summary>The pending changes that will be sent on the next save.</summary>
        public virtual org.json.JSONObject changes()
        {
            return this.mUpdatedDataJson;
        }

        /// <summary>Re-read this Resource's data from its URI.
        /// @return False if this Resource has no URI.</summary>
        public virtual bool refetch()
        {
            if (this.mUri == null)
                return false;

            APIRequest.Builder builder = this.getRequestBuilderByUri(this.mUri.uriString());
            Config config = this.mConfig;

            if (config == null)
                kotlin.jvm.@internal.Intrinsics.throwUninitializedPropertyAccessException("mConfig");

            APIRequest request = builder.setConfig(config).addHeaders(this.mRequestHeaders).addParameters(this.mRequestParameters).build();
            this.updateFromResponse(this.execute(request));
            return true;
        }

        public virtual bool save()
        {
            return this.save(this.mRequestHeaders, this.mRequestParameters);
        }

        public bool hasSaveException()
        {
            return this.lastSaveException != null;
        }

        /// <summary>Delete this Resource on the server, if it can be deleted.
        /// @return True if the resource was deleted.</summary>
        public virtual bool delete()
        {
            if (this.canDelete())
            {
                APIRequest.BuilderWithUri builderWithUri = new APIRequest.BuilderWithUri(this.mUri);
                Config config = this.mConfig;

                if (config == null)
                    kotlin.jvm.@internal.Intrinsics.throwUninitializedPropertyAccessException("mConfig");

                APIRequest.Builder builder = builderWithUri.setConfig(config).setMethod(APIRequest.APIRequestMethod.DeleteMethod).addParameters(this.getParameterList(null));
                APIResponse response = builder.build().execute();

                if (response.succeeded())
                {
                    this.dataJson = null;
                    this.metaJson = null;
                    this.responseJson = null;
                    this.mUpdatedDataJson = new org.json.JSONObject();
                    this.mIsNew = true;
                    Logging.logMessage(Logging.ROOT, "APIResource", "delete()", Logging.INFO, "Resource deleted", new string[0]);
                    Logging.logMessage(Logging.ROOT, "APIResource", "delete()", Logging.TRACE, "...response from delete ({0}) {1}", new string[] { java.lang.String.valueOf(response.getStatus()), response.getBodyString() });
                    return true;
                }

                Logging.logMessage(Logging.ROOT, "APIResource", "delete()", Logging.ERROR, "DELETE failed!", new string[0]);
                Logging.logMessage(Logging.ROOT, "APIResource", "delete()", Logging.INFO, "Response ({0}):\n{1}", new string[] { java.lang.String.valueOf(response.getStatus()), response.getBodyString() });
            }

            return false;
        }

        /// <summary>Retrieve the multi-object locator data of a specific {@link APIResponse}.</summary>
        public org.json.JSONArray getMultiObjectLocator(APIResponse response)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(response, "response");
            try
            {
                object locator = response.getResponseLocator();
                if (locator == null)
                    throw new java.lang.NullPointerException("null cannot be cast to non-null type org.json.JSONArray");
                return (org.json.JSONArray)locator;
            }
            catch (org.json.JSONException ex)
            {
                com.calvolio.api.exceptions.APIException.InitializeClass();
                throw new com.calvolio.api.exceptions.APIException("Error executing endpoint", ex);
            }
        }

        protected internal APIRequest.Builder getRequestBuilderByType(string type)
        {
            return this.getRequestBuilderByTypeAndKeyWithAction(type, null, null);
        }

        protected internal APIRequest.Builder getRequestBuilderByTypeAndKey(string type, string key)
        {
            return this.getRequestBuilderByTypeAndKeyWithAction(type, key, null);
        }

        protected internal APIRequest.Builder getRequestBuilderByTypeWithAction(string type, string action)
        {
            return this.getRequestBuilderByTypeAndKeyWithAction(type, null, action);
        }

        protected internal APIRequest.Builder getRequestBuilderWithAction(string action)
        {
            return this.getRequestBuilderByTypeAndKeyWithAction(null, null, action);
        }

        /// <summary>Write this Resource's data to a serialization stream.</summary>
        protected internal void resourceWriteObject(java.io.ObjectOutputStream @out)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(@out, "out");
            try
            {
                @out.writeObject(java.lang.String.valueOf(SERIALIZATION_VERSION));
                @out.writeObject(java.lang.String.valueOf(this.mUri));
                @out.writeObject(this.metaJson == null ? null : this.metaJson.toString(0));
                @out.writeObject(this.responseJson == null ? null : this.responseJson.toString(0));
                @out.writeObject(this.dataJson == null ? null : this.dataJson.toString(0));
                @out.writeObject(this.mOptionsJson == null ? null : this.mOptionsJson.toString(0));
                @out.writeObject(this.mLocalDataJson.toString(0));
            }
            catch (java.io.IOException ex)
            {
                Logging.logMessage(Logging.ROOT, "APIResource", "resourceWriteObject()", Logging.ERROR, "Error serializing Resource object {0}", new string[] { ex.getLocalizedMessage() });
                throw;
            }
        }

        /// <summary>Read this Resource's data from a serialization stream.</summary>
        protected internal void resourceReadObject(java.io.ObjectInputStream @in)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(@in, "in");
            try
            {
                int version = 0;
                string first = readRequiredString(@in);
                string uriString;

                try
                {
                    version = java.lang.Integer.parseInt(first);
                    uriString = readRequiredString(@in);
                }
                catch (java.lang.NumberFormatException)
                {
                    // Data written without a version starts with the URI.
                    uriString = first;
                }

                string metaString = (string)@in.readObject();
                string responseString = (string)@in.readObject();
                string dataString = (string)@in.readObject();
                string optionsString = (string)@in.readObject();
                string localString = null;

                if (version >= 1)
                    localString = readRequiredString(@in);

                this.initFromParts(APIUri.Factory.fromString(uriString), metaString != null ? new org.json.JSONObject(metaString) : null,
                    responseString != null ? new org.json.JSONObject(responseString) : null, dataString != null ? new org.json.JSONObject(dataString) : null,
                    optionsString != null ? new org.json.JSONObject(optionsString) : null, localString != null ? new org.json.JSONObject(localString) : null);
            }
            catch (java.io.IOException ex)
            {
                Logging.logMessage(Logging.ROOT, "APIResource", "resourceReadObject()", Logging.ERROR, "Error deserializing Resource object {0}", new string[] { ex.getLocalizedMessage() });
                throw;
            }
        }

        private static string readRequiredString(java.io.ObjectInputStream @in)
        {
            object value = @in.readObject();
            if (value == null)
                throw new java.lang.NullPointerException("null cannot be cast to non-null type kotlin.String");
            return (string)value;
        }

        protected internal APIResource()
        {
            this.mIsNew = true;
            this.mUpdatedDataJson = new org.json.JSONObject();
            this.mLocalDataJson = new org.json.JSONObject();
        }

        /// <summary>Create an APIResource subclass around a completed API response.
        /// @param config The SDK configuration instance used to create the resource.
        /// @param response The APIResponse completed by a request for a valid CalvoLio
        /// API endpoint.</summary>
        protected internal APIResource(Config config, APIResponse response)
            : this(config)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
            this.initFromResponse(response);
        }

        /// <summary>Create an APIResource subclass around a data section from a valid
        /// API response (e.g. the "Response.Album" section from a valid album request).
        /// @param config The SDK configuration instance used to create the resource.
        /// @param dataJson The JSON data from which to populate the API resource.</summary>
        protected internal APIResource(Config config, org.json.JSONObject dataJson)
            : this(config)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
            this.initFromJsonData(dataJson);
        }

        static APIResource()
        {
            APIResource.companionInstance = new APIResource.ResourceDefaults((kotlin.jvm.@internal.DefaultConstructorMarker)null);
            APIResource.DEFAULT_HEADERS = new java.util.HashMap();
            APIResource.sLogLevelForSetExistingVal = Logging.INFO;
            APIResource.DEFAULT_PARAMETERS = new java.util.ArrayList();
            APIResource.DEFAULT_PARAMETERS.add(APIRequestParam.AcceptJsonParam);
            APIResource.DEFAULT_PARAMETERS.add(APIRequestParam.ShortUrisParam);
            APIResource.DEFAULT_PARAMETERS.add(APIRequestParam.VerboseParam);
            java.util.List unmodifiableList = java.util.Collections.unmodifiableList(APIResource.DEFAULT_PARAMETERS);
            kotlin.jvm.@internal.Intrinsics.checkNotNullExpressionValue(unmodifiableList, "Collections.unmodifiableList(DEFAULT_PARAMETERS)");
            APIResource.DEFAULT_PARAMETERS = unmodifiableList;
        }

        public static java.util.Map GetSharedDefaultHeaders()
        {
            return APIResource.DEFAULT_HEADERS;
        }

        public static void SetSharedDefaultHeaders(java.util.Map a)
        {
            APIResource.DEFAULT_HEADERS = a;
        }

        public static java.util.List GetSharedDefaultParameters()
        {
            return APIResource.DEFAULT_PARAMETERS;
        }

        public static void SetSharedDefaultParameters(java.util.List a)
        {
            APIResource.DEFAULT_PARAMETERS = a;
        }

        public static bool GetSharedFailOnSetExisting()
        {
            return APIResource.sFailOnSetExisting;
        }

        public static void SetSharedFailOnSetExisting(bool a)
        {
            APIResource.sFailOnSetExisting = a;
        }

        public static java.util.logging.Level GetSharedLogLevel()
        {
            return APIResource.sLogLevelForSetExistingVal;
        }

        public static void SetSharedLogLevel(java.util.logging.Level a)
        {
            APIResource.sLogLevelForSetExistingVal = a;
        }

        /// <summary>Companion object holding the shared default headers, parameters
        /// and set-existing-value behaviour for all {@link APIResource}s.</summary>
        public static APIResource.ResourceDefaults Companion
        {
            get
            {
                return APIResource.companionInstance;
            }
        }

        public sealed class Factory : java.lang.Object
        {
            private const string OBJECT_LOCATOR_TYPE = "Object";

            private const string OBJECTS_LOCATOR_TYPE = "Objects";

            private const string LIST_LOCATOR_TYPE = "List";

            /// <summary>Logging class name.</summary>
            private const string LOGGING_CLASS = "APIResource.Factory";

            internal static APIResource.Factory sharedInstance;

            public static void InitializeFactory()
            {
            }

            /// <summary>Construct Resources from a JSON array of resource data.</summary>
            public static APIResource[] resourcesFromJsonArray(Config config, org.json.JSONArray locatorArray, string locatorName)
            {
                kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
                if (locatorArray == null)
                {
                    Logging.logMessage(Logging.ROOT, LOGGING_CLASS, "resourcesFromJsonArray()", Logging.ERROR, "Multi-resource construction failed- no JSON array of Resource-type objects found in response.", new string[0]);
                    throw new com.calvolio.api.exceptions.APIResourceException("Error constructing multiple Resources- missing array of Resource data for Locator type", (java.lang.Exception)null, 2, (kotlin.jvm.@internal.DefaultConstructorMarker)null);
                }

                kotlin.jvm.@internal.Intrinsics.checkNotNull(locatorName);
                com.calvolio.api.resource.Resource.Type type = com.calvolio.api.resource.Resource.Type.CompanionInstance.typeForName(locatorName);
                APIResource[] resources = new APIResource[locatorArray.length()];

                int i = 0;
                int length = locatorArray.length();

                while (i < length)
                {
                    APIResource apiResource = null;
                    org.json.JSONObject dataJson;

                    try
                    {
                        dataJson = locatorArray.getJSONObject(i);
                        kotlin.jvm.@internal.Intrinsics.checkNotNullExpressionValue(dataJson, "locatorArray.getJSONObject(i)");
                    }
                    catch (org.json.JSONException ex)
                    {
                        Logging.logMessage(Logging.ROOT, LOGGING_CLASS, "resourcesFromJsonArray()", Logging.ERROR, "Unable to construct individual Resource object in Resource array-- failure parsing JSON data at position {0}: {1}", new string[] { java.lang.String.valueOf(i), ex.getLocalizedMessage() });
                        com.calvolio.api.exceptions.APIResourceException.InitResourceExceptionStatics();
                        throw new com.calvolio.api.exceptions.APIResourceException("Error constructing Resource(s)- missing valid \"Locator\" or \"LocatorType\" field in Response data.", ex);
                    }

                    if (type != null)
                    {
                        switch (ResourceTypeMap.dom[type.ordinal()])
                        {
                            case 1:
                                apiResource = new com.calvolio.api.resource.AlbumResource(config, dataJson);
                                break;

                            case 2:
                                apiResource = new com.calvolio.api.resource.AlbumImageResource(config, dataJson);
                                break;

                            case 3:
                                apiResource = new com.calvolio.api.resource.FolderResource(config, dataJson);
                                break;

                            case 4:
                                apiResource = new com.calvolio.api.resource.ImageResource(config, dataJson);
                                break;

                            case 5:
                                apiResource = new com.calvolio.api.resource.UserResource(config, dataJson);
                                break;

                            case 6:
                                apiResource = new com.calvolio.api.resource.PageResource(config, dataJson);
                                break;

                            case 7:
                                apiResource = new com.calvolio.api.resource.BioImageResource(config, dataJson);
                                break;

                            case 8:
                                apiResource = new com.calvolio.api.resource.AssetResource(config, dataJson);
                                break;
                        }
                    }

                    if (type == null || apiResource == null)
                    {
                        Logging.logMessage(Logging.ROOT, LOGGING_CLASS, "resourcesFromJsonArray()", Logging.ERROR, "Unable to construct individual Resource object in Resource array-- unknown Locator type value at position {0}: {1}.", new string[] { java.lang.String.valueOf(i), locatorName });
                        throw new com.calvolio.api.exceptions.APIResourceException("Error constructing Resource(s)- missing valid \"Locator\" or \"LocatorType\" field in Response data.", (java.lang.Exception)null, 2, (kotlin.jvm.@internal.DefaultConstructorMarker)null);
                    }

                    resources[i] = apiResource;
                    ++i;
                }

                return resources;
            }

            /// <summary>Construct a single Resource from a successful response whose
            /// LocatorType is "Object".</summary>
            public static com.calvolio.api.resource.Resource resourceFromResponse(APIResponse response)
            {
                if (response == null || !response.succeeded())
                {
                    Logging.logMessage(Logging.NET, LOGGING_CLASS, "resourceFromResponse()", Logging.ERROR, "Resource construction requires successful Response ({0})", new string[] { response != null ? java.lang.String.valueOf(response.getStatus()) : "null" });
                    com.calvolio.api.exceptions.HttpProblemException.InitHttpProblemStatics();
                    throw new com.calvolio.api.exceptions.HttpProblemException("Resource construction requires successful Response.", response != null ? response.getStatus() : com.calvolio.api.exceptions.HttpProblemException.UNKNOWN_RESPONSE_STATUS, (java.lang.Exception)null, 4, (kotlin.jvm.@internal.DefaultConstructorMarker)null);
                }

                Config config = response.getConfig();

                org.json.JSONObject jsonData;

                try
                {
                    jsonData = response.getResponseJSON();
                }
                catch (org.json.JSONException ex)
                {
                    Logging.logMessage(Logging.ROOT, LOGGING_CLASS, "resourceFromResponse()", Logging.ERROR, "Invalid JSON while constructing Resource object-- construction failed.", new string[0]);
                    com.calvolio.api.exceptions.APIResourceException.InitResourceExceptionStatics();

                    com.calvolio.api.exceptions.APIResourceException exception = new com.calvolio.api.exceptions.APIResourceException("Error constructing Resource(s) from response- invalid or incomplete JSON data returned from server.", ex);
                    exception.setResponseBody(response.getBodyString());
                    throw exception;
                }

                if (jsonData == null)
                {
                    Logging.logMessage(Logging.ROOT, LOGGING_CLASS, "resourceFromResponse()", Logging.ERROR, "Unable to construct Resource object-- no \"Response\" field in response JSON data.", new string[0]);
                    com.calvolio.api.exceptions.APIResourceException exception = new com.calvolio.api.exceptions.APIResourceException("Error constructing Resource- no \"Response\" field in JSON response.", (java.lang.Exception)null, 2, (kotlin.jvm.@internal.DefaultConstructorMarker)null);
                    exception.setResponseBody(response.getBodyString());
                    throw exception;
                }

                string locator, locatorType;
                try
                {
                    locator = jsonData.getString("Locator");
                    locatorType = jsonData.getString("LocatorType");
                }
                catch (org.json.JSONException ex)
                {
                    Logging.logMessage(Logging.ROOT, LOGGING_CLASS, "resourceFromResponse()", Logging.ERROR, "Unable to construct Resource object-- missing \"Locator\" or \"LocatorType\" field in response JSON data.", new string[0]);
                    com.calvolio.api.exceptions.APIResourceException.InitResourceExceptionStatics();

                    com.calvolio.api.exceptions.APIResourceException exception = new com.calvolio.api.exceptions.APIResourceException("Error constructing Resource(s)- missing valid \"Locator\" or \"LocatorType\" field in Response data.", ex);
                    exception.setResponseBody(response.getBodyString());
                    throw exception;
                }

                APIResource resource = null;

                if (locator != null && locatorType != null && kotlin.jvm.@internal.Intrinsics.areEqual(locatorType, OBJECT_LOCATOR_TYPE))
                {
                    if (kotlin.jvm.@internal.Intrinsics.areEqual(locator, "Album"))
                    {
                        resource = new com.calvolio.api.resource.AlbumResource(config, response);
                    }
                    else if (kotlin.jvm.@internal.Intrinsics.areEqual(locator, "AlbumImage"))
                    {
                        resource = new com.calvolio.api.resource.AlbumImageResource(config, response);
                    }
                    else if (kotlin.jvm.@internal.Intrinsics.areEqual(locator, "Folder"))
                    {
                        resource = new com.calvolio.api.resource.FolderResource(config, response);
                    }
                    else if (kotlin.jvm.@internal.Intrinsics.areEqual(locator, "Node"))
                    {
                        resource = new com.calvolio.api.resource.NodeResource(config, response);
                    }
                    else if (kotlin.jvm.@internal.Intrinsics.areEqual(locator, "Image"))
                    {
                        resource = new com.calvolio.api.resource.ImageResource(config, response);
                    }
                    else if (kotlin.jvm.@internal.Intrinsics.areEqual(locator, "User"))
                    {
                        resource = new com.calvolio.api.resource.UserResource(config, response);
                    }
                    else if (kotlin.jvm.@internal.Intrinsics.areEqual(locator, "Page"))
                    {
                        resource = new com.calvolio.api.resource.PageResource(config, response);
                    }
                    else if (kotlin.jvm.@internal.Intrinsics.areEqual(locator, "BioImage"))
                    {
                        resource = new com.calvolio.api.resource.BioImageResource(config, response);
                    }
                    else if (kotlin.jvm.@internal.Intrinsics.areEqual(locator, "Story"))
                    {
                        resource = new com.calvolio.api.resource.StoryResource(config, response);
                    }
                    else if (kotlin.jvm.@internal.Intrinsics.areEqual(locator, "Asset"))
                    {
                        resource = new com.calvolio.api.resource.AssetResource(config, response);
                    }

                    if (resource != null)
                    {
                        resource.setMRequestHeaders(response.getMRequestHeaders());
                        resource.setMRequestParameters(response.getMRequestParams());
                    }

                    return resource;
                }

                Logging.logMessage(Logging.ROOT, LOGGING_CLASS, "resourceFromResponse()", Logging.ERROR, "Unable to construct Resource object-- unknown Locator type: {0}", new string[] { locator });

                throw new java.lang.IllegalArgumentException("Resource construction requires LocatorType=\"Object\" with a Resource-type Locator in the Response.");
            }

            /// <summary>Construct a single Resource by requesting a URI.</summary>
            public com.calvolio.api.resource.Resource resourceFromUri(Config config, string uri, java.util.Map customHeaders, java.util.List customParams)
            {
                kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
                APIResource apiResource = new APIResource(config);

                APIRequest apiRequest = apiResource.getRequestBuilderByUri(uri).setConfig(config).addHeaders(customHeaders).addParameters(apiResource.getParameterList(customParams)).build();

                try
                {
                    return resourceFromResponse(apiRequest.execute());
                }
                catch (System.Exception ex)
                {
                    java.lang.Exception exception = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);

                    if (exception == null)
                        throw;

                    Logging.logMessage(Logging.ROOT, LOGGING_CLASS, "resourceFromUri()", Logging.ERROR, "Unable to construct Resource object from URI {0}: {1}", new string[] { uri, exception.getLocalizedMessage() });
                    com.calvolio.api.exceptions.APIResourceException.InitResourceExceptionStatics();
                    throw new com.calvolio.api.exceptions.APIResourceException("Error: Resource construction failed with Exception executing request: " + exception.getMessage(), exception);
                }
            }

            public static com.calvolio.api.resource.Resource resourceFromUriDefaults(APIResource.Factory factory, Config config, string uri, java.util.Map customHeaders, java.util.List customParams, int a, object obj)
            {
                if ((a & 4) != 0)
                    customHeaders = null;

                if ((a & 8) != 0)
                    customParams = null;

                return factory.resourceFromUri(config, uri, customHeaders, customParams);
            }

            /// <summary>Construct Resources from a successful response whose
            /// LocatorType is "Objects".</summary>
            public static APIResource[] resourcesFromResponse(APIResponse response)
            {
                if (response == null || !response.succeeded())
                {
                    Logging.logMessage(Logging.NET, LOGGING_CLASS, "resourcesFromResponse()", Logging.ERROR, "Resource construction requires successful Response ({0})", new string[] { response != null ? java.lang.String.valueOf(response.getStatus()) : "null" });
                    com.calvolio.api.exceptions.HttpProblemException.InitHttpProblemStatics();
                    throw new com.calvolio.api.exceptions.HttpProblemException("Resource construction requires successful Response.", response != null ? response.getStatus() : com.calvolio.api.exceptions.HttpProblemException.UNKNOWN_RESPONSE_STATUS, (java.lang.Exception)null, 4, (kotlin.jvm.@internal.DefaultConstructorMarker)null);
                }

                Config config = response.getConfig();

                org.json.JSONObject jsonData;

                try
                {
                    jsonData = response.getResponseJSON();
                }
                catch (org.json.JSONException ex)
                {
                    Logging.logMessage(Logging.ROOT, LOGGING_CLASS, "resourcesFromResponse()", Logging.ERROR, "Invalid JSON while constructing multiple Resource objects-- construction failed: {0}.", new string[] { ex.getLocalizedMessage() });
                    com.calvolio.api.exceptions.APIResourceException.InitResourceExceptionStatics();

                    com.calvolio.api.exceptions.APIResourceException exception = new com.calvolio.api.exceptions.APIResourceException("Error constructing Resource(s) from response- invalid or incomplete JSON data returned from server.", ex);
                    exception.setResponseBody(response.getBodyString());
                    throw exception;
                }

                if (jsonData == null)
                {
                    Logging.logMessage(Logging.ROOT, LOGGING_CLASS, "resourcesFromResponse()", Logging.ERROR, "Unable to construct Resource objects-- no \"Response\" field in response JSON data.", new string[0]);
                    com.calvolio.api.exceptions.APIResourceException exception = new com.calvolio.api.exceptions.APIResourceException("Error constructing Resource- no \"Response\" field in JSON response.", (java.lang.Exception)null, 2, (kotlin.jvm.@internal.DefaultConstructorMarker)null);
                    exception.setResponseBody(response.getBodyString());
                    throw exception;
                }

                string locator;
                string locatorType;
                org.json.JSONArray jsonArray;

                try
                {
                    locator = jsonData.getString("Locator");
                    locatorType = jsonData.getString("LocatorType");

                    if (locator != null && locatorType != null && kotlin.jvm.@internal.Intrinsics.areEqual(locatorType, OBJECTS_LOCATOR_TYPE))
                    {
                        try
                        {
                            jsonArray = jsonData.getJSONArray(locator);
                            kotlin.jvm.@internal.Intrinsics.checkNotNullExpressionValue(jsonArray, "responseJson.getJSONArray(locator)");
                        }
                        catch (org.json.JSONException)
                        {
                            Logging.logMessage(Logging.ROOT, LOGGING_CLASS, "resourcesFromResponse()", Logging.INFO, "Unable to construct Resource objects-- no Array for Locator \"{0}\".", new string[] { locator });
                            return null;
                        }
                    }
                    else
                    {
                        Logging.logMessage(Logging.ROOT, LOGGING_CLASS, "resourcesFromResponse()", Logging.ERROR, "Unable to construct Resource objects-- unknown Locator type: {0}", new string[] { locator });
                        throw new java.lang.IllegalArgumentException("Multi-Resource construction requires LocatorType=\"Objects\" with an array of Resource-type Locator in the Response.");
                    }
                }
                catch (org.json.JSONException ex)
                {
                    Logging.logMessage(Logging.ROOT, LOGGING_CLASS, "resourcesFromResponse()", Logging.ERROR, "Unable to construct Resource objects-- missing \"Locator\" or \"LocatorType\" field in response JSON data.", new string[0]);
                    com.calvolio.api.exceptions.APIResourceException.InitResourceExceptionStatics();

                    com.calvolio.api.exceptions.APIResourceException exception = new com.calvolio.api.exceptions.APIResourceException("Error constructing Resource(s)- missing valid \"Locator\" or \"LocatorType\" field in Response data.", ex);
                    exception.setResponseBody(response.getBodyString());
                    throw exception;
                }

                try
                {
                    return resourcesFromJsonArray(config, jsonArray, locator);
                }
                catch (org.json.JSONException ex)
                {
                    Logging.logMessage(Logging.ROOT, LOGGING_CLASS, "resourcesFromResponse()", Logging.ERROR, "Unable to construct Resource objects-- missing \"Locator\" or \"LocatorType\" field in response JSON data.", new string[0]);
                    com.calvolio.api.exceptions.APIResourceException.InitResourceExceptionStatics();

                    com.calvolio.api.exceptions.APIResourceException exception = new com.calvolio.api.exceptions.APIResourceException("Error constructing Resource(s)- missing valid \"Locator\" or \"LocatorType\" field in Response data.", ex);
                    exception.setResponseBody(response.getBodyString());
                    throw exception;
                }
            }

            /// <summary>Construct Resources by requesting a URI.</summary>
            public APIResource[] resourcesFromUri(Config config, string uri, java.util.Map customHeaders, java.util.List customParams)
            {
                kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
                APIResource apiResource = new APIResource(config);

                APIRequest request = apiResource.getRequestBuilderByUri(uri).setConfig(config).addHeaders(customHeaders).addParameters(apiResource.getParameterList(customParams)).build();

                try
                {
                    return resourcesFromResponse(request.execute());
                }
                catch (System.Exception ex)
                {
                    java.lang.Exception exception = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);

                    if (exception == null)
                        throw;

                    Logging.logMessage(Logging.ROOT, LOGGING_CLASS, "resourcesFromUri()", Logging.ERROR, "Unable to construct Resource objects from URI {0}: {1}", new string[] { uri, exception.getLocalizedMessage() });
                    com.calvolio.api.exceptions.APIException.InitializeClass();
                    throw new com.calvolio.api.exceptions.APIException("Error: Multi-Resource construction failed with Exception executing request: " + exception.getMessage(), exception);
                }
            }

            public static APIResource[] resourcesFromUriDefaults(APIResource.Factory factory, Config config, string uri, java.util.Map customHeaders, java.util.List customParams, int a, object obj)
            {
                if ((a & 4) != 0)
                    customHeaders = null;

                if ((a & 8) != 0)
                    customParams = null;

                return factory.resourcesFromUri(config, uri, customHeaders, customParams);
            }

            private Factory()
            {
            }

            public com.calvolio.api.resource.Resource resourceFromUri(Config config, string uri, java.util.Map customHeaders)
            {
                return APIResource.Factory.resourceFromUriDefaults(this, config, uri, customHeaders, null, 8, null);
            }

            public com.calvolio.api.resource.Resource resourceFromUri(Config config, string uri)
            {
                return APIResource.Factory.resourceFromUriDefaults(this, config, uri, null, null, 12, null);
            }

            public APIResource[] resourcesFromUri(Config config, string uri, java.util.Map customHeaders)
            {
                return APIResource.Factory.resourcesFromUriDefaults(this, config, uri, customHeaders, null, 8, null);
            }

            public APIResource[] resourcesFromUri(Config config, string uri)
            {
                return APIResource.Factory.resourcesFromUriDefaults(this, config, uri, null, null, 12, null);
            }

            /// <summary>Construct a new {@link Resource} object of a required {@link String}
            /// Locator type, with supplied additional constructor data.
            /// @param locatorType The Locator type of the Resource to create- e.g. "Image".
            /// @param config The SDK configuration to which to attach the resource.
            /// @param constructorData Constructor-specific data for the Resource type,
            /// keyed by the NEW_RESOURCE_*_KEY constants.
            /// @return The new Resource.</summary>
            public static com.calvolio.api.resource.Resource newResourceOfType(string locatorType, Config config, java.util.Map constructorData)
            {
                kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(locatorType, "locatorType");
                kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");

                java.util.Map dataMap = constructorData;

                if (dataMap == null)
                    dataMap = new java.util.HashMap();

                string userNickName = (string)dataMap.get(APIResource.NEW_RESOURCE_USER_NICKNAME_KEY);
                string folderPath = (string)dataMap.get(APIResource.NEW_RESOURCE_FOLDER_PATH_KEY);
                string fileName = (string)dataMap.get(APIResource.NEW_RESOURCE_FILE_NAME_KEY);
                string albumUriString = (string)dataMap.get(APIResource.NEW_RESOURCE_ALBUM_URI_KEY);
                APIUri albumUri = null;

                if (albumUriString != null)
                    albumUri = APIUri.Factory.fromString(config, albumUriString);

                com.calvolio.api.resource.Resource resource;

                switch (locatorType)
                {
                    case "Album":
                        com.calvolio.api.resource.AlbumResource.InitializeAlbumStatics();
                        kotlin.jvm.@internal.Intrinsics.checkNotNull(userNickName);
                        resource = new com.calvolio.api.resource.AlbumResource(config, userNickName, folderPath);
                        break;

                    case "AlbumImage":
                        throw new java.lang.IllegalArgumentException("Error: can't create new instance of AlbumImage- read-only Resource type");

                    case "Folder":
                        com.calvolio.api.resource.FolderResource.InitializeFolderStatics();
                        kotlin.jvm.@internal.Intrinsics.checkNotNull(userNickName);
                        resource = new com.calvolio.api.resource.FolderResource(config, userNickName, folderPath, (string)null);
                        break;

                    case "Image":
                        resource = new com.calvolio.api.resource.ImageResource(config, albumUri, fileName);
                        break;

                    case "User":
                        throw new java.lang.IllegalArgumentException("Error: can't create new instance of User- read-only Resource type");

                    case "Page":
                        com.calvolio.api.resource.PageResource.InitializeCompanion();
                        kotlin.jvm.@internal.Intrinsics.checkNotNull(userNickName);
                        resource = new com.calvolio.api.resource.PageResource(config, userNickName, folderPath);
                        break;

                    default:
                        Logging.logMessage(Logging.ROOT, LOGGING_CLASS, "newResourceOfType()", Logging.ERROR, "Couldn't create new resource of type {0}: Resource type unknown.", new string[] { locatorType });
                        throw new java.lang.IllegalArgumentException("Error: can't construct Resource of unknown type: " + locatorType);
                }

                return resource;
            }

            static Factory()
            {
                APIResource.Factory.sharedInstance = new Factory();
            }

            public static APIResource.Factory INSTANCE
            {
                get
                {
                    return APIResource.Factory.sharedInstance;
                }
            }
        }

        public sealed class Utils : java.lang.Object
        {
            internal static APIResource.Utils sharedInstance;

            public static void InitializeUtils()
            {
            }

            private Utils()
            {
            }

            /// <summary>Returns the passed Resource, or throws an
            /// IllegalArgumentException with the given message if it is null.</summary>
            public static com.calvolio.api.resource.Resource failOnNullResource(com.calvolio.api.resource.Resource r, string errString)
            {
                kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(errString, "errString");
                if (r == null)
                    throw new java.lang.IllegalArgumentException(errString);
                return r;
            }

            static Utils()
            {
                APIResource.Utils.sharedInstance = new Utils();
            }

            public static APIResource.Utils INSTANCE
            {
                get
                {
                    return APIResource.Utils.sharedInstance;
                }
            }
        }

        public sealed class ResourceDefaults : java.lang.Object
        {
            public ResourceDefaults(kotlin.jvm.@internal.DefaultConstructorMarker a)
                : this()
            {
            }

            private ResourceDefaults()
            {
            }

            protected internal java.util.Map getDEFAULT_HEADERS()
            {
                return APIResource.GetSharedDefaultHeaders();
            }

            protected internal void setDEFAULT_HEADERS(java.util.Map a)
            {
                kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(a, "<set-?>");
                APIResource.SetSharedDefaultHeaders(a);
            }

            protected internal java.util.List getDEFAULT_PARAMETERS()
            {
                return APIResource.GetSharedDefaultParameters();
            }

            protected internal void setDEFAULT_PARAMETERS(java.util.List a)
            {
                kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(a, "<set-?>");
                APIResource.SetSharedDefaultParameters(a);
            }

            public void failIfSettingExistingValue(bool failOnSetExisting)
            {
                APIResource.SetSharedFailOnSetExisting(failOnSetExisting);
                APIResource.SetSharedLogLevel(!APIResource.GetSharedFailOnSetExisting() ? Logging.INFO : Logging.WARN);
            }
        }
    }
}
